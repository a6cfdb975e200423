/*
 * Stand-in for the setup editor host framework's SyncPoint (LANNOLOR.SetupEditorEx.Gui).
 */
namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// One named point that views subscribe to
    /// </summary>
    public class SyncPoint
    {
        public event SyncedDelegate Synced;

        internal void Run(object sender, SyncContext context)
        {
            if (Synced != null)
                Synced(sender, context);
        }
    }
}

/*
 * Stand-in for the setup editor host framework's SyncedDelegate (LANNOLOR.SetupEditorEx.Gui).
 */
namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// Handles a sync point's notification; sender is the view that ran it
    /// </summary>
    public delegate void SyncedDelegate(object sender, SyncContext context);
}

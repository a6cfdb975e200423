/*
 * Stand-in for the setup editor host framework's SyncContext (LANNOLOR.SetupEditorEx.Gui).
 */
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// What a sync notification is about
    /// </summary>
    public class SyncContext
    {
        public SyncContext(LannolorSePfsBase pfs)
        {
            Pfs = pfs;
        }

        /// <summary>
        /// Gets the section that changed
        /// </summary>
        public LannolorSePfsBase Pfs { get; private set; }
    }
}

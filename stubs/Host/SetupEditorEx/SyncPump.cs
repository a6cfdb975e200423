/*
 * Stand-in for the setup editor host framework's SyncPump (LANNOLOR.SetupEditorEx.Gui): named
 * sync points through which a page tells the other views that a section changed.
 */
using System.Collections.Generic;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// Holds the sync points of a module by name
    /// </summary>
    public class SyncPump
    {
        public SyncPump()
        {
            SyncPoints = new Dictionary<string, SyncPoint>();
        }

        /// <summary>
        /// Gets the sync points by name; a name that was never added throws
        /// </summary>
        public Dictionary<string, SyncPoint> SyncPoints { get; private set; }

        /// <summary>
        /// Raises the Synced event of the named sync point
        /// </summary>
        public void RunSynced(string name, object sender, LannolorSePfsBase pfs)
        {
            SyncPoints[name].Run(sender, new SyncContext(pfs));
        }
    }
}

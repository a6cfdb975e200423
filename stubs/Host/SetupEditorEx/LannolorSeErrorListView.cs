/*
 * Stand-in for the setup editor host's error list view (LANNOLOR.SetupEditorEx.Gui). A plain
 * stand-in: the host's validation of a setup is not rebuilt, so the list stays empty.
 */
using System.Windows.Forms;

namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// Lists the errors of the setup
    /// </summary>
    public class LannolorSeErrorListView : ListView
    {
        public LannolorSeErrorListView()
        {
            View = View.Details;
            Columns.Add("Errors", 400);
        }

        /// <summary>
        /// Refreshes the list from the setup
        /// </summary>
        public void SetData()
        {
            Items.Clear();
        }
    }
}

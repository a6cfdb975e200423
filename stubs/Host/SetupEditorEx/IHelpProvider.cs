/*
 * Stand-in for the setup editor host framework's IHelpProvider (LANNOLOR.SetupEditorEx.Gui).
 */
using System.Windows.Forms;

namespace LANNOLOR.SetupEditorEx.Gui
{
    /// <summary>
    /// A page that can tell the host its help topic
    /// </summary>
    public interface IHelpProvider
    {
        bool GetHelpID(Control ctrl, ref int helpID);
    }
}

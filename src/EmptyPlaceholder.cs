/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using System.Windows.Forms;
using LANNOLOR.SetupEditorEx.Data;
using System.Drawing.Drawing2D;
using LANNOLOR.UA.Data;

namespace LANNOLOR.UA.Gui
{
    public class EmptyPlaceholder
    {
        public EmptyPlaceholder()
        {
        }
    }

}

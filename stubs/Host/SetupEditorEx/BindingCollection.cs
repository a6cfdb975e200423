/*
 * Stand-in for the setup editor host framework's BindingCollection (LANNOLOR.SetupEditorEx.Data):
 * a bindable list of a list section's items, so a grid edits the items themselves.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LANNOLOR.SetupEditorEx.Data
{
    /// <summary>
    /// A bindable list of the items of a list section
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        public BindingCollection(IEnumerable<T> items)
            : base(new List<T>(items))
        {
        }
    }
}

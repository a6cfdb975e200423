/*
 * Stand-in for the setup editor host framework's section base class (LANNOLOR.SetupEditorEx.Data):
 * a section of the setup with a parent, a help topic and titles by slot. Every section is visible.
 */
using System.Collections.Generic;

namespace LANNOLOR.SetupEditorEx.Data
{
    /// <summary>
    /// Base class of every section of a setup document
    /// </summary>
    public class LannolorSePfsBase
    {
        private readonly Dictionary<int, string> titles = new Dictionary<int, string>();

        public LannolorSePfsBase(LannolorSePfsBase parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Gets or sets the section that holds this one; null for the root
        /// </summary>
        public LannolorSePfsBase Parent { get; set; }

        /// <summary>
        /// Gets or sets the help topic of the section
        /// </summary>
        public int HelpTopicId { get; set; }

        public virtual bool GetVisible(int index)
        {
            return true;
        }

        public string GetTitle(int index)
        {
            string title;
            return titles.TryGetValue(index, out title) ? title : string.Empty;
        }

        public void SetTitle(int index, string title)
        {
            titles[index] = title;
        }
    }
}

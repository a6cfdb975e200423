using System.Collections.Generic;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Seabed section: the layers of the seabed from the top down; it starts with one layer
    /// </summary>
    public class SeabedListPfs : LannolorSePfsBase
    {
        private readonly List<SeabedItemPfs> layers = new List<SeabedItemPfs>();

        public SeabedListPfs(LannolorSePfsRoot root)
            : base(root)
        {
            HelpTopicId = 1200;
            Add(new SeabedItemPfs(root));
            SetTitle(0, "Seabed(" + Count + ")");
        }

        public int Count
        {
            get { return layers.Count; }
        }

        public SeabedItemPfs this[int index]
        {
            get { return layers[index]; }
        }

        public void Add(SeabedItemPfs layer)
        {
            layer.Parent = this;
            layers.Add(layer);
        }

        public void RemoveAt(int index)
        {
            layers.RemoveAt(index);
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Outputs section: the mother grid resolution and the list of outputs
    /// </summary>
    public class OutputListPfs : LannolorSePfsBase, IEnumerable<OutputItemPfs>
    {
        /// <summary>
        /// Horizontal spacing [m]
        /// </summary>
        public double m_honrizontalSpacing = 10;

        /// <summary>
        /// Vertical spacing [m]
        /// </summary>
        public double m_verticalSpacing = 1;

        /// <summary>
        /// Vertical maximum [m]
        /// </summary>
        public double m_verticalMaximum = 100;

        private readonly List<OutputItemPfs> outputs = new List<OutputItemPfs>();

        public OutputListPfs(LannolorSePfsRoot root)
            : base(root)
        {
            HelpTopicId = 1300;
            SetTitle(0, "Outputs(" + Count + ")");
        }

        public int Count
        {
            get { return outputs.Count; }
        }

        public void Add(OutputItemPfs output)
        {
            output.Parent = this;
            outputs.Add(output);
        }

        public bool Remove(OutputItemPfs output)
        {
            return outputs.Remove(output);
        }

        public IEnumerator<OutputItemPfs> GetEnumerator()
        {
            return outputs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// One output: its row in the Outputs grid and what its 2D and 1D transect files hold.
    /// The int fields are 0 (off) or 1 (on).
    /// </summary>
    public class OutputItemPfs : LannolorSePfsBase
    {
        public int m_2DInclude = 1;
        public string m_2DFilePath = string.Empty;
        public int m_2DTL = 1;
        public int m_2DSEL;
        public int m_2DTLOverall;
        public int m_2DSELOverall;
        public int m_2DDelteValueSeabed;

        public int m_1DInclude;
        public string m_1DFilePath = string.Empty;
        public int m_1DTL = 1;
        public int m_1DSEL;
        public int m_1DTLOverall;
        public int m_1DDepthTLOverall;
        public int m_1DSELOverall;

        public OutputItemPfs(LannolorSePfsRoot root)
            : base(root)
        {
            HelpTopicId = 1400;
            Name = string.Empty;
            OutputNo = string.Empty;
            HorizontalInterval = 1;
            VerticalInterval = 1;
        }

        public string OutputNo { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the horizontal interval [m]
        /// </summary>
        public double HorizontalInterval { get; set; }

        /// <summary>
        /// Gets or sets the vertical interval [m]
        /// </summary>
        public double VerticalInterval { get; set; }

        public bool Include { get; set; }
    }
}

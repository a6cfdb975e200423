using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Domain section: the bathymetry file of the transects
    /// </summary>
    public class DomainPfs : LannolorSePfsBase
    {
        /// <summary>
        /// The .dfs1 file that holds the bathymetry
        /// </summary>
        public string m_DomianFile = string.Empty;

        public DomainPfs(LannolorSePfsRoot root)
            : base(root)
        {
            SetTitle(0, "Domain");
            HelpTopicId = 600;
        }

        /// <summary>
        /// Gets or sets the item numbers chosen in the file, one per item request
        /// </summary>
        public int[] SelectedItems { get; set; }
    }
}

using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Solution technique section
    /// </summary>
    public class SolutionTechniquePfs : LannolorSePfsBase
    {
        /// <summary>
        /// Transect resolution: 1 = Normal, 2 = Deep water
        /// </summary>
        public int m_type = 1;

        public SolutionTechniquePfs(LannolorSePfsRoot root)
            : base(root)
        {
            SetTitle(0, "Solution technique");
            HelpTopicId = 1000;
        }
    }
}

using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Radial transect section
    /// </summary>
    public class RadialTransectPfs : LannolorSePfsBase
    {
        /// <summary>
        /// Overall length of a transect [m]
        /// </summary>
        public double m_OverallDepth = 10000;

        /// <summary>
        /// Minimum water depth [m]
        /// </summary>
        public double m_MinDepth = 1;

        public RadialTransectPfs(LannolorSePfsRoot root)
            : base(root)
        {
            SetTitle(0, "Radial transect");
            HelpTopicId = 900;
        }
    }
}

using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// One layer of the seabed
    /// </summary>
    public class SeabedItemPfs : LannolorSePfsBase
    {
        public string m_LayerName = "Layer";

        /// <summary>
        /// Layer thickness [m]
        /// </summary>
        public double m_LayerThickness = 10;

        /// <summary>
        /// Density [kg/m3]
        /// </summary>
        public double m_Density = 1900;

        /// <summary>
        /// Compressional wave speed [m/s]
        /// </summary>
        public double m_CompressWaveSpeed = 1650;

        /// <summary>
        /// Compressional attenuation [dB/lambda]
        /// </summary>
        public double m_CompressAttenuation = 0.8;

        public SeabedItemPfs(LannolorSePfsRoot root)
            : base(root)
        {
            HelpTopicId = 1200;
        }
    }
}

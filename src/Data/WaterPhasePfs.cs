using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Water phase section: sound speed and attenuation of the water
    /// </summary>
    public class WaterPhasePfs : LannolorSePfsBase
    {
        /// <summary>
        /// Sound speed format: 0 = constant, 1 = vertical profile
        /// </summary>
        public int m_SoundSpeedFormat;

        /// <summary>
        /// Constant sound speed [m/s]
        /// </summary>
        public double m_SoundSpeed = 1500;

        public string m_VerticalProfileFile = string.Empty;

        /// <summary>
        /// Attenuation type: 0 = specified, 1 = calculated from temperature, salinity and pH
        /// </summary>
        public int m_AttenType;

        /// <summary>
        /// Attenuation format: 0 = constant, 1 = vertical profile
        /// </summary>
        public int m_AttenFormat;

        /// <summary>
        /// Constant attenuation [dB/lambda]
        /// </summary>
        public double m_Attenuation;

        /// <summary>
        /// Temperature [degree Celsius]
        /// </summary>
        public double m_Temperature = 10;

        /// <summary>
        /// Salinity [psu]
        /// </summary>
        public double m_Salinity = 35;

        public double m_pH = 8;

        public string m_AttenVerticalProfileFile = string.Empty;

        public WaterPhasePfs(LannolorSePfsRoot root)
            : base(root)
        {
            SetTitle(0, "Water phase");
            HelpTopicId = 1100;
        }

        /// <summary>
        /// Gets or sets the item numbers chosen in the sound speed profile file
        /// </summary>
        public int[] SelectedItemsSoundSpeed { get; set; }

        /// <summary>
        /// Gets or sets the item numbers chosen in the attenuation profile file
        /// </summary>
        public int[] SelectedItemsAtten { get; set; }
    }
}

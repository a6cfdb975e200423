using System;
using LANNOLOR.SetupEditorEx.Data;

namespace LANNOLOR.UA.Data
{
    /// <summary>
    /// The Spectral discretization section: the band type and the range of centre frequencies
    /// </summary>
    public class SpectralDiscretizationPfs : LannolorSePfsBase
    {
        /// <summary>
        /// Centre frequencies [Hz] of the 1 octave bands, ascending
        /// </summary>
        public double[] m_octave_1 = Bands(1);

        /// <summary>
        /// Centre frequencies [Hz] of the 1/3 octave bands, ascending
        /// </summary>
        public double[] m_octave_3 = Bands(3);

        /// <summary>
        /// Centre frequencies [Hz] of the 1/12 octave bands, ascending
        /// </summary>
        public double[] m_octave_12 = Bands(12);

        /// <summary>
        /// Band type: 1 = 1 octave, 2 = 1/3 octave, 3 = 1/12 octave
        /// </summary>
        public int m_type = 1;

        public double m_minFrequency;

        public double m_maxFrequency;

        public SpectralDiscretizationPfs(LannolorSePfsRoot root)
            : base(root)
        {
            SetTitle(0, "Spectral discretization");
            HelpTopicId = 700;
            m_minFrequency = m_octave_1[0];
            m_maxFrequency = m_octave_1[7];
        }

        /// <summary>
        /// Base-two centre frequencies 1000 * 2^(k / bandsPerOctave) from 1000/64 Hz to 16000 Hz
        /// </summary>
        private static double[] Bands(int bandsPerOctave)
        {
            double[] bands = new double[10 * bandsPerOctave + 1];
            for (int i = 0; i < bands.Length; i++)
                bands[i] = Math.Round(1000.0 * Math.Pow(2.0, (double)(i - 6 * bandsPerOctave) / bandsPerOctave), 2);
            return bands;
        }
    }
}

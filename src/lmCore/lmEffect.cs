/*
 * Holds the echo effect, which is module 2 with five EQ bands, and the reverb's plain settings.
 * The echo's HPF and LPF are indices into two lists cut from the shared frequency table.
 */
namespace renbeRen.lmCore
{
    /// <summary>
    /// The echo effect with its 5-band EQ. Its HPF and LPF are list indices: the LPF list starts at
    /// EFFECT_LPF_OFFSET in the frequency table.
    /// </summary>
    public class lmEchoEffect : lmEQModule
    {
        public const int EFFECT_LPF_OFFSET = 17;
        /// <summary>
        /// These are the first 18 table entries, 20 Hz to 1 kHz, so the default echoHPF of 5
        /// selects 63 Hz.
        /// </summary>
        public static readonly double[] EFFECT_HPFFreqs = lmEQ.lmEQ.Cut(0, 18);
        /// <summary>
        /// These are the remaining 14 entries, 1 kHz to 20 kHz; 1 kHz is in both lists.
        /// </summary>
        public static readonly double[] EFFECT_LPFFreqs = lmEQ.lmEQ.Cut(EFFECT_LPF_OFFSET, lmEQ.lmEQ.FreqTable.Length - EFFECT_LPF_OFFSET);

        /// <summary>
        /// lmEQPanel adds this to echoLPF to get a table index: the default of 10 becomes 27, which
        /// is 10 kHz.
        /// </summary>
        public int lpfIndexOffset = EFFECT_LPF_OFFSET;

        public bool echoLevelPhase;
        public bool directLevelPhase;
        public short echoLevel = 60;
        public short directLevel = 80;
        public short echoHPF = 5;
        public short echoLPF = 10;
        public short echoPreDelay = 10;
        public short echoDelayTime = 100;
        public short echoRepeat = 40;
        public short echoRChPreDelay;
        public short echoRChDelayTime;

        public lmEchoEffect() : base(2, 5)
        {
        }

        public void ResetEQs()
        {
            Reset();
        }
    }

    public class lmReverbEffect
    {
        public bool reverbMicLevelPhase;
        public bool directMicLevelPhase;
        public bool reverbMusicLevelPhase;
        public short reverbMicLevel = 50;
        public short directMicLevel = 80;
        public short reverbMusicLevel;
        public short reverbMicHPF = 5;
        public short reverbMicLPF = 10;
        public short reverbMusicHPF = 5;
        public short reverbMusicLPF = 10;
        public short reverbPreDelay = 10;
        public short reverbTime = 24;
        public short reverbBassDamp = 3;
        public short reverbTrebleDamp = 3;
    }
}

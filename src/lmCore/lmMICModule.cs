namespace renbeRen.lmCore
{
    /// <summary>
    /// MIC group A: its bands and HPF, plus the frequency shift (FBE) and noise gate that both groups share.
    /// </summary>
    public class lmMICModule : lmEQModule
    {
        public static readonly string[] MIC_FBEs = { "OFF", "1Hz", "2Hz", "3Hz", "4Hz", "5Hz" };
        public static readonly string[] MIC_MUTEs = { "OFF", "-70dB", "-60dB", "-50dB", "-40dB" };
        public static readonly double[] MIC_HPFFreqs = lmEQ.lmEQ.Cut(0, 15);

        public int fbe;
        public int mute;
        public int hpf = 5;

        public lmMICModule() : base(0, 15)
        {
        }
    }

    /// <summary>
    /// MIC group B: its own bands and HPF.
    /// </summary>
    public class lmMICBModule : lmEQModule
    {
        public int hpf = 5;

        public lmMICBModule() : base(1, 10)
        {
        }
    }
}

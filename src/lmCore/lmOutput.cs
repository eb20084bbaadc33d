namespace renbeRen.lmCore
{
    /// <summary>
    /// One output (main or surround): its 7-band EQ, HPF/LPF (indices into the effect filter lists),
    /// channel delays and mutes, tone, and the levels kept for each work selection.
    /// </summary>
    public class lmOutput : lmEQModule
    {
        public bool leftChMute;
        public bool rightChMute;
        public int leftChDelay;
        public int rightChDelay;
        public lmTone tone;
        public int hpf;
        public int lpf = lmEchoEffect.EFFECT_LPFFreqs.Length - 1;

        /// <summary>
        /// levels[(int)lmWorkSelect][i]: 0 music, 1 MIC, 2 effect.
        /// </summary>
        public int[][] levels = { new int[] { 80, 80, 60 }, new int[] { 90, 50, 20 } };

        public lmOutput(int moduleIndex) : base(moduleIndex, 7)
        {
        }
    }

    public class lmMusicModule
    {
        public lmWorkMode _workMode;
        public lmWorkSelect _workSelect;

        public lmWorkMode workMode
        {
            get { return _workMode; }
            set { _workMode = value; }
        }

        public lmWorkSelect workSelect
        {
            get { return _workSelect; }
            set { _workSelect = value; }
        }
    }

    /// <summary>
    /// The one set of modules that every screen edits.
    /// </summary>
    public class lmModules
    {
        private static lmModules _instance;

        public lmMusicModule music = new lmMusicModule();
        public lmOutput mainOutput = new lmOutput(3);
        public lmOutput surOutput = new lmOutput(4);
        public lmMICModule mic = new lmMICModule();
        public lmMICBModule micB = new lmMICBModule();
        public lmEchoEffect echoEffect = new lmEchoEffect();
        public lmReverbEffect reverbEffect = new lmReverbEffect();

        public static lmModules GetInstance()
        {
            if (_instance == null)
            {
                _instance = new lmModules();
            }
            return _instance;
        }
    }
}

namespace renbeRen.lmCore
{
    /// <summary>
    /// A module of the audio processor that has EQ bands. The bands start spread evenly over the
    /// frequency table, flat, and Reset puts them back there.
    /// </summary>
    public class lmEQModule
    {
        public int ModuleIndex;
        public lmEQ.lmEQ[] EQs;
        public bool isPass;
        public int _currEQIndex;

        public lmEQModule(int moduleIndex, int bandCount)
        {
            ModuleIndex = moduleIndex;
            EQs = new lmEQ.lmEQ[bandCount];
            for (int i = 0; i < bandCount; i++)
            {
                EQs[i] = new lmEQ.lmEQ(i, 0);
            }
            Reset();
        }

        public int BandCount
        {
            get { return EQs.Length; }
        }

        public int EQCount
        {
            get { return EQs.Length; }
        }

        public int currEQIndex
        {
            get { return _currEQIndex; }
            set { _currEQIndex = value; }
        }

        public void Reset()
        {
            int last = lmEQ.lmEQ.FreqTable.Length - 2;
            for (int i = 0; i < EQs.Length; i++)
            {
                EQs[i].freqIndex = 1 + i * (last - 1) / (EQs.Length - 1);
                EQs[i].gain = 0;
                EQs[i].q = lmEQ.lmEQ.DefaultQ;
            }
        }
    }
}

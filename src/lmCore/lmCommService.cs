using renbeRen.Device;

namespace renbeRen.lmCore
{
    /// <summary>
    /// The link to the audio processor: every edited band is sent with the index of its module.
    /// </summary>
    public class lmCommService
    {
        private static lmCommService _instance;

        private AudioProcessor _processor = new AudioProcessor();

        public static lmCommService GetInstance()
        {
            if (_instance == null)
            {
                _instance = new lmCommService();
            }
            return _instance;
        }

        public void UpdateModuleEQ(int moduleIndex, lmEQ.lmEQ eq)
        {
            _processor.SetEQ(moduleIndex, eq.bandIndex, eq.freq, eq.gain, eq.q);
        }
    }
}

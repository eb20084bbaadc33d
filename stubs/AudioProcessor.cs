// Stand-in for the audio processor (the karaoke mixer hardware the control panel drives). It takes
// each EQ update the program sends and prints it, one line per update, so a run shows what was sent.
using System;

namespace renbeRen.Device
{
    public class AudioProcessor
    {
        public void SetEQ(int moduleIndex, int band, double freq, double gain, double q)
        {
            Console.WriteLine("EQ module {0} band {1}: {2}Hz {3}dB Q{4}", moduleIndex, band + 1, freq, gain, q);
        }
    }
}

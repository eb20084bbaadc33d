using System;

namespace lmEQ
{
    public enum lmFPointType
    {
        Highpass,
        Lowpass
    }

    /// <summary>
    /// One EQ band or filter point. The frequency is an index into FreqTable, the one table that every
    /// frequency list of the program is cut from.
    /// </summary>
    public class lmEQ
    {
        /// <summary>
        /// The ISO 1/3-octave centre frequencies from 20 Hz to 20 kHz.
        /// </summary>
        public static readonly double[] FreqTable =
        {
            20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800,
            1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000
        };

        public const double MinGain = -12;
        public const double MaxGain = 12;
        public const double MinQ = 0.5;
        public const double MaxQ = 10;
        public const double DefaultQ = 1.4;

        public int bandIndex;
        public int freqIndex;
        public double gain;
        public double q = DefaultQ;

        public lmEQ(int bandIndex, int freqIndex)
        {
            this.bandIndex = bandIndex;
            this.freqIndex = freqIndex;
        }

        public double freq
        {
            get { return FreqTable[freqIndex]; }
        }

        public static double[] Cut(int start, int count)
        {
            double[] list = new double[count];
            Array.Copy(FreqTable, start, list, 0, count);
            return list;
        }

        public static string FormatFreq(double f)
        {
            return f < 1000 ? f + "Hz" : (f / 1000) + "kHz";
        }
    }

    /// <summary>
    /// A filter point of the EQ graph: the filter's corner as an lmEQ, and the table range it may be
    /// dragged in.
    /// </summary>
    public class lmFPoint
    {
        public lmEQ EQ;
        public lmFPointType fType;
        public int minIndex;
        public int maxIndex;

        public lmFPoint(lmFPointType fType, int minIndex, int maxIndex)
        {
            this.EQ = new lmEQ(0, minIndex);
            this.fType = fType;
            this.minIndex = minIndex;
            this.maxIndex = maxIndex;
        }
    }
}

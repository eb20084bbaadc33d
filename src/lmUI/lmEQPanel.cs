/*
 * Draws and edits the EQ graph that every screen shares. A Binding method points the panel at one
 * module and gives it filter points with table-index drag ranges, plus a delegate that reads the
 * module's HPF and LPF as table indices; UpdateFilterPoint pulls those in through the delegate.
 * Painting maps frequency to x on a three-decade log scale and gain to y over ±15 dB. A left press
 * near a filter point starts a drag, each move snaps to the nearest table frequency, and
 * MoveFilterPoint reports a real change to the one registered handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace renbeRen.lmUI
{
    public class FilterChangedEventArgs : EventArgs
    {
        public lmEQ.lmFPoint _fPoint;

        public FilterChangedEventArgs(lmEQ.lmFPoint fPoint)
        {
            _fPoint = fPoint;
        }
    }

    /// <summary>
    /// The EQ graph every screen shares: the bound module's bands over a log frequency axis, and its
    /// filter points (HPF, LPF) at 0 dB, which can be dragged along the frequency axis.
    /// </summary>
    public class lmEQPanel : UserControl
    {
        private static readonly double[] GridFreqs = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        private const double MaxDB = 15;

        private lmEQModule module;
        private lmEQ.lmFPoint[] filters = new lmEQ.lmFPoint[0];
        private Func<int[]> filterSource;
        private int activeBand;
        private int activeFilter;
        private int dragIndex = -1;
        private bool _isEQPass;
        private EventHandler filterChanged;

        public lmEQPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public bool isEQPass
        {
            get { return _isEQPass; }
            set { _isEQPass = value; Invalidate(); }
        }

        public void BindingMICModule(lmMICModule mic)
        {
            // MIC groups have only an HPF, limited to table indices 0 to 14, which matches the
            // length of the MIC HPF list.
            Bind(mic, () => new[] { mic.hpf },
                new lmEQ.lmFPoint(lmEQ.lmFPointType.Highpass, 0, lmMICModule.MIC_HPFFreqs.Length - 1));
        }

        public void BindingMICBModule(lmMICBModule micB)
        {
            Bind(micB, () => new[] { micB.hpf },
                new lmEQ.lmFPoint(lmEQ.lmFPointType.Highpass, 0, lmMICModule.MIC_HPFFreqs.Length - 1));
        }

        public void BindingEffectModule(lmEchoEffect echo, lmReverbEffect reverb)
        {
            // The HPF list starts at table index 0, so echoHPF needs no offset. The LPF list index
            // gets lpfIndexOffset added: the default of 10 becomes 27.
            Bind(echo, () => new int[] { echo.echoHPF, echo.echoLPF + echo.lpfIndexOffset },
                HPFPoint(), LPFPoint(echo.lpfIndexOffset));
        }

        public void BindingOutputModule(lmOutput output)
        {
            // The default lpf of 13 is the last LPF list entry, so 13 + 17 = 30 puts the point at
            // 20 kHz.
            Bind(output, () => new[] { output.hpf, output.lpf + lmEchoEffect.EFFECT_LPF_OFFSET },
                HPFPoint(), LPFPoint(lmEchoEffect.EFFECT_LPF_OFFSET));
        }

        private static lmEQ.lmFPoint HPFPoint()
        {
            return new lmEQ.lmFPoint(lmEQ.lmFPointType.Highpass, 0, lmEchoEffect.EFFECT_HPFFreqs.Length - 1);
        }

        private static lmEQ.lmFPoint LPFPoint(int offset)
        {
            return new lmEQ.lmFPoint(lmEQ.lmFPointType.Lowpass, offset, offset + lmEchoEffect.EFFECT_LPFFreqs.Length - 1);
        }

        private void Bind(lmEQModule m, Func<int[]> source, params lmEQ.lmFPoint[] points)
        {
            module = m;
            filterSource = source;
            filters = points;
            _isEQPass = m.isPass;
            activeBand = m.currEQIndex;
            activeFilter = 0;
            dragIndex = -1;
            UpdateFilterPoint();
        }

        public void ActiveEQ(int i)
        {
            activeBand = i;
            if (module != null)
            {
                // The band is also stored in the module, so the next Bind of that module brings
                // the same band back as active.
                module.currEQIndex = i;
            }
            Invalidate();
        }

        public void ActiveFilter(int i)
        {
            activeFilter = i;
            Invalidate();
        }

        /// <summary>Re-reads the filter points' frequency indices from the bound module.</summary>
        public void UpdateFilterPoint()
        {
            if (filterSource != null)
            {
                int[] idx = filterSource();
                for (int i = 0; i < filters.Length && i < idx.Length; i++)
                {
                    // Out-of-range values are clamped for display only: for example, a MIC hpf of
                    // 20 shows at index 14 while the module keeps 20. When the counts differ, only
                    // as many points as the shorter array holds are updated.
                    filters[i].EQ.freqIndex = Math.Max(filters[i].minIndex, Math.Min(filters[i].maxIndex, idx[i]));
                }
            }
            Invalidate();
        }

        public void UpdateAllEQPoints()
        {
            Invalidate();
        }

        public void UpdateDisplay()
        {
            Invalidate();
        }

        /// <summary>Replaces the handler: only the screen shown now receives filter drags.</summary>
        public void RegisterFilterChangeEventHandler(EventHandler h)
        {
            // This is an assignment, not +=, so the screen shown before stops receiving drags.
            filterChanged = h;
        }

        public void MoveFilterPoint(int filterIndex, int freqIndex)
        {
            lmEQ.lmFPoint p = filters[filterIndex];
            freqIndex = Math.Max(p.minIndex, Math.Min(p.maxIndex, freqIndex));
            // An unchanged index returns before repainting or notifying, so the handler fires only
            // on a real move.
            if (p.EQ.freqIndex == freqIndex)
            {
                return;
            }
            p.EQ.freqIndex = freqIndex;
            Invalidate();
            // Only the panel's point has moved; writing it back to the module is left to the
            // handler. The index it receives is a table index, so an LPF's index includes the
            // offset.
            if (filterChanged != null)
            {
                filterChanged(this, new FilterChangedEventArgs(p));
            }
        }

        private Rectangle PlotRect
        {
            // This leaves 30 px on the left for the dB labels, 10 px on the right, 8 px on top and
            // 20 px below for the frequency labels. Max keeps each size at least 1 when the
            // control is tiny.
            get { return new Rectangle(30, 8, Math.Max(1, ClientSize.Width - 40), Math.Max(1, ClientSize.Height - 28)); }
        }

        private float X(double f)
        {
            Rectangle r = PlotRect;
            // log10(f/20)/3 maps 20 Hz to 0 and 20 kHz to 1; 1 kHz lands at about 0.57 of the
            // width.
            return r.Left + (float)(r.Width * Math.Log10(f / 20.0) / 3.0);
        }

        private float Y(double db)
        {
            Rectangle r = PlotRect;
            db = Math.Max(-MaxDB, Math.Min(MaxDB, db));
            // The clamped gain maps linearly: 0 dB is at mid-height, and +12 dB sits (15-12)/30 =
            // 0.1 of the height below the top.
            return r.Top + (float)(r.Height * (MaxDB - db) / (2 * MaxDB));
        }

        private PointF BandPos(lmEQ.lmEQ eq)
        {
            return new PointF(X(eq.freq), Y(_isEQPass ? 0 : eq.gain));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = PlotRect;
            using (Pen grid = new Pen(Color.Gainsboro))
            using (Pen axis = new Pen(Color.Gray))
            using (Brush text = new SolidBrush(Color.DimGray))
            {
                foreach (double f in GridFreqs)
                {
                    g.DrawLine(grid, X(f), r.Top, X(f), r.Bottom);
                }
                string[] names = { "100", "1k", "10k" };
                for (int i = 0; i < names.Length; i++)
                {
                    g.DrawString(names[i], Font, text, X(100 * Math.Pow(10, i)) - 8, r.Bottom + 3);
                }
                // This draws seven lines from -15 to +15. The steps stay whole numbers, so db == 0
                // is hit exactly and gets the axis pen.
                for (double db = -MaxDB; db <= MaxDB; db += 5)
                {
                    g.DrawLine(db == 0 ? axis : grid, r.Left, Y(db), r.Right, Y(db));
                    g.DrawString(db.ToString(), Font, text, 2, Y(db) - 6);
                }
                g.DrawRectangle(axis, r);
            }
            if (module == null)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color bandColor = _isEQPass ? Color.Gray : Color.SteelBlue;
            using (Pen line = new Pen(bandColor, 1.5f))
            using (Brush band = new SolidBrush(bandColor))
            {
                // The curve is drawn in frequency order, since array order need not follow
                // frequency. The dots below use array order, so i matches activeBand.
                PointF[] pts = module.EQs.OrderBy(q => q.freq).Select(BandPos).ToArray();
                if (pts.Length > 1)
                {
                    g.DrawLines(line, pts);
                }
                for (int i = 0; i < module.EQs.Length; i++)
                {
                    bool act = i == activeBand && !_isEQPass;
                    float rad = act ? 6 : 4;
                    PointF p = BandPos(module.EQs[i]);
                    g.FillEllipse(act ? Brushes.OrangeRed : band, p.X - rad, p.Y - rad, 2 * rad, 2 * rad);
                }
                for (int i = 0; i < filters.Length; i++)
                {
                    bool act = i == activeFilter;
                    float half = act ? 5 : 4;
                    float x = X(filters[i].EQ.freq), y = Y(0);
                    Brush fill = _isEQPass ? Brushes.Gray : act ? Brushes.OrangeRed : Brushes.SeaGreen;
                    g.FillRectangle(fill, x - half, y - half, 2 * half, 2 * half);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any press first ends an earlier drag, so a right press leaves no drag.
            dragIndex = -1;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            for (int i = 0; i < filters.Length; i++)
            {
                // The hit area is an 8 px box around the point, and the first match in array order
                // wins: with HPF and LPF both at table index 17, the HPF is grabbed.
                if (Math.Abs(X(filters[i].EQ.freq) - e.X) <= 8 && Math.Abs(Y(0) - e.Y) <= 8)
                {
                    dragIndex = i;
                    ActiveFilter(i);
                    return;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragIndex < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }
            double[] table = lmEQ.lmEQ.FreqTable;
            int best = 0;
            // This searches the whole table, not just the point's range; MoveFilterPoint clamps
            // the result. On a tie, the lower index stays.
            for (int k = 1; k < table.Length; k++)
            {
                if (Math.Abs(X(table[k]) - e.X) < Math.Abs(X(table[best]) - e.X))
                {
                    best = k;
                }
            }
            MoveFilterPoint(dragIndex, best);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragIndex = -1;
        }
    }
}

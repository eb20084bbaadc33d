using System;
using System.Drawing;
using System.Windows.Forms;

namespace renbeRen.lmUI
{
    /// <summary>
    /// Edits one EQ band: its title, then a row each for frequency, gain and Q. A user edit writes
    /// the band and raises the change event with sender = this; BindingEQ raises nothing.
    /// </summary>
    public class lmEQParam : UserControl
    {
        /// <summary>
        /// The y of the frequency, gain and Q rows; lmEQParamLabel puts its captions at the same y.
        /// </summary>
        internal static readonly int[] RowY = { 28, 68, 108 };
        internal const int RowHeight = 21;

        private static readonly double[] table = lmEQ.lmEQ.FreqTable;
        private readonly Label labelTitle = new Label { Name = "labelTitle", TextAlign = ContentAlignment.MiddleCenter };
        // Listed from high to low so that the up button raises the frequency.
        private readonly DomainUpDown updFreq = new DomainUpDown { Name = "updFreq", ReadOnly = true };
        private readonly NumericUpDown numGain = new NumericUpDown
        {
            Name = "numGain",
            Minimum = (decimal)lmEQ.lmEQ.MinGain,
            Maximum = (decimal)lmEQ.lmEQ.MaxGain,
            Increment = 0.5m,
            DecimalPlaces = 1
        };
        private readonly NumericUpDown numQ = new NumericUpDown
        {
            Name = "numQ",
            Minimum = (decimal)lmEQ.lmEQ.MinQ,
            Maximum = (decimal)lmEQ.lmEQ.MaxQ,
            Increment = 0.1m,
            DecimalPlaces = 1
        };
        private lmEQ.lmEQ eq;
        private bool binding;
        private EventHandler valueChanged;

        public lmEQParam()
        {
            for (int i = table.Length - 1; i >= 0; i--)
            {
                // The unit is in the caption ("Freq(Hz)"): "1.25k" fits the 50 px editor.
                updFreq.Items.Add(lmEQ.lmEQ.FormatFreq(table[i]).Replace("Hz", ""));
            }
            labelTitle.SetBounds(0, 4, 50, 20);
            Control[] editors = { updFreq, numGain, numQ };
            for (int i = 0; i < editors.Length; i++)
            {
                editors[i].SetBounds(0, RowY[i], 50, RowHeight);
                Controls.Add(editors[i]);
            }
            Controls.Add(labelTitle);
            updFreq.SelectedItemChanged += Edited;
            numGain.ValueChanged += Edited;
            numQ.ValueChanged += Edited;
            // A click anywhere focuses the band, so the screen's Enter handler makes it active.
            labelTitle.Click += (s, e) => updFreq.Focus();
            Click += (s, e) => updFreq.Focus();
            Size = new Size(50, 166);
        }

        public lmEQ.lmEQ EQ
        {
            get { return eq; }
        }

        public void BindingEQ(lmEQ.lmEQ eq)
        {
            this.eq = eq;
            binding = true;
            labelTitle.Text = "EQ" + (eq.bandIndex + 1);
            updFreq.SelectedIndex = table.Length - 1 - eq.freqIndex;
            numGain.Value = Fit(numGain, eq.gain);
            numQ.Value = Fit(numQ, eq.q);
            binding = false;
        }

        public void RegisterValueChanged(EventHandler h)
        {
            valueChanged -= h;
            valueChanged += h;
        }

        private void Edited(object sender, EventArgs e)
        {
            if (binding || eq == null || updFreq.SelectedIndex < 0)
            {
                return;
            }
            eq.freqIndex = table.Length - 1 - updFreq.SelectedIndex;
            eq.gain = (double)numGain.Value;
            eq.q = (double)numQ.Value;
            valueChanged?.Invoke(this, EventArgs.Empty);
        }

        private static decimal Fit(NumericUpDown n, double v)
        {
            return Math.Max(n.Minimum, Math.Min(n.Maximum, (decimal)v));
        }
    }

    /// <summary>
    /// The row captions beside the lmEQParams, right-aligned at the same y as their rows.
    /// </summary>
    public class lmEQParamLabel : UserControl
    {
        public lmEQParamLabel()
        {
            Size = new Size(60, 186);
            string[] names = { "labelFreq", "labelGain", "labelQ" };
            string[] texts = { "Freq(Hz)", "Gain(dB)", "Q" };
            for (int i = 0; i < names.Length; i++)
            {
                Controls.Add(new Label
                {
                    Name = names[i],
                    Text = texts[i],
                    TextAlign = ContentAlignment.MiddleRight,
                    Bounds = new Rectangle(0, lmEQParam.RowY[i], Width, lmEQParam.RowHeight),
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                });
            }
        }
    }
}

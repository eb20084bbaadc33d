/*
 * Slider controls built on one base that pairs a TrackBar with a value label. lmSlider keeps a
 * position, mirrors it into the bar and the label, and raises its change event whenever the
 * position changes. Derived sliders set the range through SetRange and the text through
 * FormatValue: lmSliderFreq maps positions to a frequency list and lmSliderTime to multiples of a
 * millisecond step. lmSliderPNP and lmCHDelay combine sliders with a phase button or channel
 * captions and pass the events on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace renbeRen.lmUI
{
    public class lmSliderValueEventArgs : EventArgs
    {
        public int _value;

        public lmSliderValueEventArgs(int value)
        {
            _value = value;
        }
    }

    public class lmPhaseValueEventArgs : EventArgs
    {
        public bool _phase;

        public lmPhaseValueEventArgs(bool phase)
        {
            _phase = phase;
        }
    }

    /// <summary>
    /// The one slider of the program: a bar with its value shown on the right. currIndex and value
    /// are the same position. A position outside the range (the designers' -1) shows nothing.
    /// Every change, from code or from the user, raises the change event with sender = this.
    /// </summary>
    public class lmSlider : UserControl
    {
        protected readonly TrackBar bar = new TrackBar();
        private readonly Label labelValue = new Label();
        /// <summary>
        /// -1 lies outside the 0-based ranges, so a new slider there shows no value until one is
        /// set. In lmSliderP's default -100..100, -1 is a valid position.
        /// </summary>
        private int pos = -1;
        /// <summary>
        /// True while code moves the bar itself, so the bar's ValueChanged does not feed that value
        /// back into currIndex.
        /// </summary>
        private bool updating;
        private EventHandler valueChanged;

        public lmSlider()
        {
            bar.AutoSize = false;
            bar.TickStyle = TickStyle.None;
            bar.Dock = DockStyle.Fill;
            bar.ValueChanged += (s, e) =>
            {
                if (!updating)
                {
                    // A user move of the bar goes through currIndex, which stores it and raises
                    // the change event.
                    currIndex = bar.Value;
                }
            };
            labelValue.Name = "labelValue";
            labelValue.Dock = DockStyle.Right;
            labelValue.TextAlign = ContentAlignment.MiddleLeft;
            labelValue.FontChanged += (s, e) => FitLabel();
            Controls.Add(bar);
            // The Fill bar is added before the right-docked label. WinForms docks the later-added
            // label first, and the bar fills what is left.
            Controls.Add(labelValue);
            Size = new Size(200, 22);
            // This calls the virtual FormatValue from the base constructor. Derived field
            // initializers have already run, so lmSliderTime's step is 1. Derived bindings have
            // not run yet, so lmSliderFreq has no list.
            SetRange(0, 100);
        }

        public int currIndex
        {
            get { return pos; }
            set
            {
                if (value == pos)
                {
                    return;
                }
                // A position outside the range is still stored and reported; it just isn't shown.
                pos = value;
                UpdateView();
                valueChanged?.Invoke(this, new lmSliderValueEventArgs(pos));
            }
        }

        public int value
        {
            get { return currIndex; }
            set { currIndex = value; }
        }

        public void RegisterValueChanged(EventHandler h)
        {
            valueChanged -= h;
            valueChanged += h;
        }

        public void RemoveValueChanged(EventHandler h)
        {
            valueChanged -= h;
        }

        protected void SetRange(int min, int max)
        {
            updating = true;
            // TrackBar.SetRange may move the bar's value into the new range, and the flag keeps
            // that from changing pos. pos itself is kept and no event is raised, even if it now
            // falls outside.
            bar.SetRange(min, max);
            updating = false;
            FitLabel();
            UpdateView();
        }

        /// <summary>
        /// The value label is as wide as the widest value of the range; the bar takes the rest.
        /// </summary>
        private void FitLabel()
        {
            int width = 0;
            // Every value in the range is measured, so -100..100 measures 201 strings.
            for (int v = bar.Minimum; v <= bar.Maximum; v++)
            {
                width = Math.Max(width, TextRenderer.MeasureText(FormatValue(v), labelValue.Font).Width);
            }
            labelValue.Width = width + labelValue.Padding.Horizontal;
        }

        protected virtual string FormatValue(int v)
        {
            return v.ToString();
        }

        private void UpdateView()
        {
            bool shown = pos >= bar.Minimum && pos <= bar.Maximum;
            updating = true;
            // Out of range, the bar rests at its minimum and the label is blank: pos -1 with range
            // 0..100 puts the bar at 0.
            bar.Value = shown ? pos : bar.Minimum;
            updating = false;
            labelValue.Text = shown ? FormatValue(pos) : "";
        }
    }

    /// <summary>
    /// Picks an index of a frequency list.
    /// </summary>
    public class lmSliderFreq : lmSlider
    {
        private double[] freqs;

        public event EventHandler GotFocusHandler;

        public lmSliderFreq()
        {
            // Raised again with this control as sender, so handlers can compare it with their
            // slider fields.
            bar.GotFocus += (s, e) => GotFocusHandler?.Invoke(this, e);
        }

        public void BindingList(double[] freqs)
        {
            this.freqs = freqs;
            // Positions become list indexes, so a 5-entry list gives 0..4.
            SetRange(0, freqs.Length - 1);
        }

        /// <summary>
        /// Get: the bar has the focus. Set true: give the bar the focus.
        /// </summary>
        public new bool Focused
        {
            // Reports the inner bar's focus rather than this control's; setting false does
            // nothing.
            get { return bar.Focused; }
            set
            {
                if (value)
                {
                    bar.Focus();
                }
            }
        }

        protected override string FormatValue(int v)
        {
            // With no list yet, as during the base constructor, the plain number is shown.
            return freqs != null && v < freqs.Length ? lmEQ.lmEQ.FormatFreq(freqs[v]) : v.ToString();
        }
    }

    /// <summary>
    /// A time in steps: position x step milliseconds.
    /// </summary>
    public class lmSliderTime : lmSlider
    {
        private float step = 1;
        private int maxTime = 100;

        public void SetStep(float ms)
        {
            step = ms;
            // The range counts whole steps up to maxTime and the cast truncates: maxTime 10 with
            // step 3 gives 0..3, so 10 ms itself can't be reached.
            SetRange(0, (int)(maxTime / step));
        }

        public void SetMaxTime(int ms)
        {
            maxTime = ms;
            SetRange(0, (int)(maxTime / step));
        }

        protected override string FormatValue(int v)
        {
            // With step 0.5, position 3 shows "1.5ms". "0.#" drops a zero fraction, so position 4
            // shows "2ms".
            return (v * step).ToString("0.#") + "ms";
        }
    }

    /// <summary>
    /// The reverb time slider.
    /// </summary>
    public class DelayTime : lmSliderTime
    {
    }

    public class lmSliderP : lmSlider
    {
        public lmSliderP()
        {
            SetRange(-100, 100);
        }

        public void SetMinAndMax(int min, int max)
        {
            SetRange(min, max);
        }
    }

    public class lmSliderDamp : lmSlider
    {
        public lmSliderDamp()
        {
            SetRange(0, 10);
        }
    }

    /// <summary>
    /// A level 0..100 with a phase switch ("+" / "-") on its left.
    /// </summary>
    public class lmSliderPNP : UserControl
    {
        private readonly CheckBox chkPhase = new CheckBox();
        private readonly lmSliderP slider = new lmSliderP();
        private EventHandler sliderChanged;
        private EventHandler phaseChanged;

        public lmSliderPNP()
        {
            chkPhase.Name = "chkPhase";
            chkPhase.Appearance = Appearance.Button;
            chkPhase.TextAlign = ContentAlignment.MiddleCenter;
            chkPhase.Text = "+";
            chkPhase.Dock = DockStyle.Left;
            chkPhase.Width = 20;
            chkPhase.CheckedChanged += (s, e) =>
            {
                chkPhase.Text = chkPhase.Checked ? "-" : "+";
                // Fires on every change of Checked, including one made through the phase setter,
                // with this control as sender.
                phaseChanged?.Invoke(this, new lmPhaseValueEventArgs(chkPhase.Checked));
            };
            slider.Name = "slider";
            slider.Dock = DockStyle.Fill;
            slider.SetMinAndMax(0, 100);
            // Slider events go on with this control as sender and the inner lmSliderValueEventArgs
            // passed unchanged.
            slider.RegisterValueChanged((s, e) => sliderChanged?.Invoke(this, e));
            Controls.Add(slider);
            Controls.Add(chkPhase);
            Size = new Size(200, 18);
        }

        public int value
        {
            get { return slider.value; }
            set { slider.value = value; }
        }

        public bool phase
        {
            get { return chkPhase.Checked; }
            set { chkPhase.Checked = value; }
        }

        public void RegisterSliderValueChangedHandler(EventHandler h)
        {
            sliderChanged -= h;
            sliderChanged += h;
        }

        public void RegisterPhaseValueChangedHandler(EventHandler h)
        {
            phaseChanged -= h;
            phaseChanged += h;
        }
    }

    /// <summary>
    /// The left and right channel delays of an output, 0..20 ms in 0.5 ms steps, one row each.
    /// </summary>
    public class lmCHDelay : UserControl
    {
        public lmSliderTime lmSliderTime1 = new lmSliderTime { Name = "lmSliderTime1" };
        public lmSliderTime lmSliderTime2 = new lmSliderTime { Name = "lmSliderTime2" };
        private readonly Label labelLeft = new Label { Name = "labelLeft", Text = "L CH Delay", TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label labelRight = new Label { Name = "labelRight", Text = "R CH Delay", TextAlign = ContentAlignment.MiddleLeft };

        public lmCHDelay()
        {
            foreach (lmSliderTime slider in new[] { lmSliderTime1, lmSliderTime2 })
            {
                // The step is set first and then the limit: 0.5 ms with the default 100 ms gives
                // 0..200, and 20 ms then narrows it to 0..40, shown as 0ms to 20ms.
                slider.SetStep(0.5f);
                slider.SetMaxTime(20);
            }
            Controls.AddRange(new Control[] { labelLeft, lmSliderTime1, labelRight, lmSliderTime2 });
            // Setting Size runs OnResize. The fields are already built by their initializers, so
            // no null check is needed there.
            Size = new Size(294, 45);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Two rows of half the height with an 80 px caption column. At 294x45, h = 22 and each
            // slider is 214 px wide, and the last pixel row stays unused.
            int h = ClientSize.Height / 2, w = 80;
            labelLeft.SetBounds(0, 0, w, h);
            lmSliderTime1.SetBounds(w, 0, ClientSize.Width - w, h);
            labelRight.SetBounds(0, h, w, h);
            lmSliderTime2.SetBounds(w, h, ClientSize.Width - w, h);
        }
    }
}

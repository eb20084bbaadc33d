/*
 * Small controls shared by the screens: check and radio boxes drawn as buttons, a panel that
 * paints its own caption, and LeftRightBox, which steps through a bound list of texts. In
 * LeftRightBox, both arrow buttons and code go through SelectedIndex, so every change redraws the
 * label and raises one event. MuteCheckBox recolours itself on any checked change, whether it
 * comes from code or from a click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace renbeRen.lmUI.Controls
{
    /// <summary>
    /// A mute switch: checked = muted.
    /// </summary>
    public class MuteCheckBox : CheckBox
    {
        public MuteCheckBox()
        {
            // The button appearance shows Checked as a pressed toggle button.
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public bool isMute
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public void RegisterCheckedChangedHandler(EventHandler h)
        {
            CheckedChanged += h;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            BackColor = Checked ? Color.LightSteelBlue : Color.Transparent;
            base.OnCheckedChanged(e);
        }
    }

    public class lmComboBox : ComboBox
    {
    }

    public enum lmLabelLayout
    {
        TopLeft,
        TopCenter
    }

    /// <summary>
    /// A panel that draws its Text as a caption at the top left or top centre.
    /// </summary>
    public class lmPanelWithLabel : Panel
    {
        private lmLabelLayout labelLayout;

        public lmPanelWithLabel()
        {
            // A centred caption's x depends on the width, so the whole panel must repaint on
            // resize.
            ResizeRedraw = true;
        }

        public lmLabelLayout LabelLayout
        {
            get { return labelLayout; }
            set
            {
                labelLayout = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 4;
            if (labelLayout == lmLabelLayout.TopCenter)
            {
                // For a width of 200 and a 60 px caption, x = 70. A caption wider than the panel
                // gets a negative x and is clipped on both sides.
                x = (ClientSize.Width - TextRenderer.MeasureText(Text, Font).Width) / 2;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(x, 2), ForeColor);
        }
    }

    /// <summary>
    /// Steps through a list of texts with "&lt;" and "&gt;". SelectedIndex and currIndex are the same;
    /// -1 shows nothing. Every change raises SelectedIndexChanged with sender = this.
    /// </summary>
    public class LeftRightBox : UserControl
    {
        private readonly Label labelText = new Label
        {
            Name = "labelText",
            Dock = DockStyle.Fill,
            TextAlign = ContentAlignment.MiddleCenter,
            BackColor = Color.Transparent
        };
        private string[] texts;
        /// <summary>
        /// -1 means nothing is selected, which shows as an empty label.
        /// </summary>
        private int index = -1;

        public event EventHandler SelectedIndexChanged;

        public LeftRightBox()
        {
            Button btnLeft = NewArrow("btnLeft", DockStyle.Left);
            Button btnRight = NewArrow("btnRight", DockStyle.Right);
            btnLeft.Click += (s, e) =>
            {
                // Left stops at index 0 and does nothing from -1.
                if (index > 0)
                {
                    SelectedIndex = index - 1;
                }
            };
            btnRight.Click += (s, e) =>
            {
                // Nothing happens without a bound list or at its last text. From -1, a non-empty
                // list steps to 0.
                if (texts != null && index < texts.Length - 1)
                {
                    SelectedIndex = index + 1;
                }
            };
            Controls.AddRange(new Control[] { labelText, btnLeft, btnRight });
            Size = new Size(80, 21);
        }

        public void BindingTextList(string[] texts)
        {
            // The index is kept and no event is raised, so an index past the new list's end shows
            // an empty label until it is set again.
            this.texts = texts;
            ShowText();
        }

        public int SelectedIndex
        {
            get { return index; }
            set
            {
                // Setting the current value returns early, so the event fires only on a real
                // change.
                if (value == index)
                {
                    return;
                }
                // Any value is stored as given; an out-of-range one just shows an empty label.
                index = value;
                ShowText();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int currIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>
        /// A 16 px button with a painted triangle: a text arrow is clipped at this size on Mono.
        /// </summary>
        private static Button NewArrow(string name, DockStyle dock)
        {
            Button button = new Button { Name = name, Dock = dock, Width = 16 };
            // d mirrors the triangle. On a 16 px button x is 8, so the left arrow has its base at
            // x 10 and its tip at 6, and the right arrow is the reverse.
            int d = dock == DockStyle.Left ? -1 : 1;
            button.Paint += (s, e) =>
            {
                int x = button.Width / 2, y = button.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[]
                {
                    new Point(x - 2 * d, y - 4), new Point(x - 2 * d, y + 4), new Point(x + 2 * d, y)
                });
            };
            return button;
        }

        private void ShowText()
        {
            labelText.Text = texts != null && index >= 0 && index < texts.Length ? texts[index] : "";
        }
    }

    /// <summary>
    /// A radio button drawn as a button.
    /// </summary>
    public class lmRdo : RadioButton
    {
        public lmRdo()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class MICGroupARdo : lmRdo
    {
    }

    public class MICGroupBRdo : lmRdo
    {
    }
}

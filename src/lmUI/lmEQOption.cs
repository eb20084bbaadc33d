/*
 * Builds the option bar shown under an EQ and, in OutputOption, a one-column variant for the
 * output screens. Every radio, the reset button and the pass toggle report through Raise, which
 * sends one lmEQOptions value inside EQOptionEventArgs. Handlers get it as plain EventArgs and
 * must cast it to read the option. Only Click events are wired, so setting properties from code
 * changes the controls without raising anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI.Controls;

namespace renbeRen.lmUI
{
    public enum lmEQOptions
    {
        Manual,
        Auto,
        Sing,
        Disco,
        EQReset,
        EQPass
    }

    public class EQOptionEventArgs : EventArgs
    {
        public lmEQOptions option;

        public EQOptionEventArgs(lmEQOptions option)
        {
            this.option = option;
        }
    }

    /// <summary>
    /// The option bar under an EQ: Manual/Auto, Sing/Disco, EQ Reset and EQ Pass in one row. Only a
    /// user's click raises an option; setting the properties from code raises nothing.
    /// </summary>
    public class lmEQOption : UserControl
    {
        protected readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        /// <summary>
        /// Each group is its own container, so Manual/Auto and Sing/Disco form two separate sets in
        /// which checking one radio unchecks the other.
        /// </summary>
        protected readonly FlowLayoutPanel groupMode = NewGroup("groupMode");
        protected readonly FlowLayoutPanel groupSelect = NewGroup("groupSelect");
        protected readonly Button btnReset = new Button { Name = "btnReset", Text = "EQ Reset", Size = new Size(72, 25) };
        protected readonly CheckBox chkPass = new CheckBox
        {
            Name = "chkPass",
            Text = "EQ Pass",
            Appearance = Appearance.Button,
            TextAlign = ContentAlignment.MiddleCenter,
            Size = new Size(72, 25)
        };
        private readonly lmRdo rdoManual, rdoAuto, rdoSing, rdoDisco;
        private bool onlyResetAndPass;
        private EventHandler optionChanged;

        public lmEQOption()
        {
            rdoManual = AddRadio(groupMode, "rdoManual", "Manual", lmEQOptions.Manual);
            rdoAuto = AddRadio(groupMode, "rdoAuto", "Auto", lmEQOptions.Auto);
            rdoSing = AddRadio(groupSelect, "rdoSing", "Sing", lmEQOptions.Sing);
            rdoDisco = AddRadio(groupSelect, "rdoDisco", "Disco", lmEQOptions.Disco);
            btnReset.Click += (s, e) => Raise(lmEQOptions.EQReset);
            // A check box toggles before raising Click, so a handler reading isPass already sees
            // the new state.
            chkPass.Click += (s, e) => Raise(lmEQOptions.EQPass);
            flow.Controls.AddRange(new Control[] { groupMode, groupSelect, btnReset, chkPass });
            Controls.Add(flow);
            Size = new Size(434, 29);
        }

        /// <summary>
        /// True hides the Manual/Auto and Sing/Disco groups.
        /// </summary>
        public bool onlyShowResetAndPass
        {
            get { return onlyResetAndPass; }
            set
            {
                onlyResetAndPass = value;
                // The flow panel skips hidden controls, so reset and pass move to the left edge.
                groupMode.Visible = groupSelect.Visible = !value;
            }
        }

        public bool isPass
        {
            get { return chkPass.Checked; }
            set { chkPass.Checked = value; }
        }

        public lmWorkMode workMode
        {
            // No radio is checked at first, so this getter and workSelect's report Manual and Sing
            // until something is set.
            get { return rdoAuto.Checked ? lmWorkMode.Auto : lmWorkMode.Manual; }
            set
            {
                rdoManual.Checked = value == lmWorkMode.Manual;
                rdoAuto.Checked = value == lmWorkMode.Auto;
            }
        }

        public lmWorkSelect workSelect
        {
            get { return rdoDisco.Checked ? lmWorkSelect.Disco : lmWorkSelect.Sing; }
            set
            {
                rdoSing.Checked = value == lmWorkSelect.Sing;
                rdoDisco.Checked = value == lmWorkSelect.Disco;
            }
        }

        /// <summary>
        /// h is called with sender = this and an EQOptionEventArgs when the user picks an option.
        /// </summary>
        public void RegisterEvent(EventHandler h)
        {
            // Removing first makes registration idempotent: registering the same handler twice
            // still calls it once per click. Removing an absent handler is a no-op.
            optionChanged -= h;
            optionChanged += h;
        }

        private void Raise(lmEQOptions option)
        {
            // sender is this bar, so a handler can tell which bar raised the option.
            optionChanged?.Invoke(this, new EQOptionEventArgs(option));
        }

        private static FlowLayoutPanel NewGroup(string name)
        {
            return new FlowLayoutPanel
            {
                Name = name,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                Margin = new Padding(0, 0, 6, 6)
            };
        }

        private lmRdo AddRadio(FlowLayoutPanel group, string name, string text, lmEQOptions option)
        {
            lmRdo radio = new lmRdo { Name = name, Text = text, Size = new Size(58, 25), Margin = new Padding(1) };
            // Each lambda captures its own option. A click on an already checked radio still
            // raises Click, so the current choice can be raised again.
            radio.Click += (s, e) => Raise(option);
            group.Controls.Add(radio);
            return radio;
        }
    }

    /// <summary>
    /// The output screens' option column: Manual/Auto and Sing/Disco only, top to bottom.
    /// </summary>
    public class OutputOption : lmEQOption
    {
        public OutputOption()
        {
            // All three panels run top-down: the groups stack, and so do their radios, giving
            // Manual, Auto, Sing and Disco in one column.
            flow.FlowDirection = groupMode.FlowDirection = groupSelect.FlowDirection = FlowDirection.TopDown;
            // While hidden, the two controls cannot be clicked, so they raise nothing in this
            // variant.
            btnReset.Visible = chkPass.Visible = false;
            Size = new Size(63, 138);
        }

        public void RegisterEventHandler(EventHandler h)
        {
            RegisterEvent(h);
        }
    }
}

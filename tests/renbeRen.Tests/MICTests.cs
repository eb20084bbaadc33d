/*
 * Exercises the MIC screen (tab 0) through its controls and the graph, covering both MIC groups: A
 * uses the mic module and B uses micB. Each group keeps its own HPF, bands, active band and
 * bypass, and switching groups rebuilds the band panel from the chosen module.
 */
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI;
using renbeRen.lmUI.Controls;
using Xunit;

namespace renbeRen.Tests
{
    public class MICTests
    {
        private readonly lmMICModule mic = lmModules.GetInstance().mic;
        private readonly lmMICBModule micB = lmModules.GetInstance().micB;

        [Fact]
        public void FrequencyShiftAndNoiseGateStepThroughTheirListsAndStopAtTheEnds()
        {
            using (FormMain main = Screens.Open())
            {
                LeftRightBox fbe = Screens.Find<LeftRightBox>(main, "lrbFBE");
                // Starting at index 0, one right click gives 1. Two left clicks then stop at 0,
                // because the second one has nowhere lower to go.
                fbe.currIndex = 0;
                Screens.Click(Screens.Find<Button>(fbe, "btnRight"));
                Assert.Equal(1, mic.fbe);
                Screens.Click(Screens.Find<Button>(fbe, "btnLeft"));
                Screens.Click(Screens.Find<Button>(fbe, "btnLeft"));
                Assert.Equal(0, mic.fbe);

                LeftRightBox gate = Screens.Find<LeftRightBox>(main, "lrbMute");
                // This is Length + 1 clicks, more than enough to reach the end from any start. The
                // last ones must leave the gate on the final index.
                for (int i = 0; i <= lmMICModule.MIC_MUTEs.Length; i++)
                {
                    Screens.Click(Screens.Find<Button>(gate, "btnRight"));
                }
                Assert.Equal(lmMICModule.MIC_MUTEs.Length - 1, mic.mute);
            }
        }

        [Fact]
        public void TheHPFSliderAndTheGraphPointMoveTogetherAndEachGroupKeepsItsOwnHPF()
        {
            using (FormMain main = Screens.Open())
            {
                lmSliderFreq slider = Screens.Find<lmSliderFreq>(main, "lmSliderFreq");
                slider.currIndex = 7;
                Assert.Equal(7, mic.hpf);

                // Point 0 is the HPF. For the MIC its graph index is the list index itself, with
                // no offset.
                main.EQPanel.MoveFilterPoint(0, 9);
                Assert.Equal(9, mic.hpf);
                Assert.Equal(9, slider.currIndex);

                // The graph point stays within the HPF list.
                main.EQPanel.MoveFilterPoint(0, 30);
                Assert.Equal(lmMICModule.MIC_HPFFreqs.Length - 1, mic.hpf);

                // After the switch the slider shows B's HPF. Its next change goes to micB only,
                // and A keeps the clamped end value.
                Screens.Click(Screens.Find<MICGroupBRdo>(main, "radioGroupB"));
                Assert.Equal(micB.hpf, slider.currIndex);
                slider.currIndex = 2;
                Assert.Equal(2, micB.hpf);
                Assert.Equal(lmMICModule.MIC_HPFFreqs.Length - 1, mic.hpf);
            }
        }

        [Fact]
        public void SwitchingGroupsRebuildsTheBandControlsAndTheGraphFollowsTheGroupWhenComingBack()
        {
            using (FormMain main = Screens.Open())
            {
                Panel bands = Screens.Find<Panel>(main, "panelEQ");
                // The band panel holds one control per band of the shown group.
                Assert.Equal(mic.BandCount, bands.Controls.Count);
                Assert.Equal("15 band EQ", Screens.Find<Control>(main, "panelEQs").Text);

                Screens.Click(Screens.Find<MICGroupBRdo>(main, "radioGroupB"));
                Assert.Equal(micB.BandCount, bands.Controls.Count);
                Assert.Equal(micB.BandCount + " band EQ", Screens.Find<Control>(main, "panelEQs").Text);
                double gainA = mic.EQs[0].gain;
                NumericUpDown gain = Screens.Find<NumericUpDown>(Screens.Find<lmEQParam>(main, "EQ1"), "numGain");
                // The gain is toggled between 2 and 3, so the value always changes and the edit is
                // sent.
                string sent = Screens.DeviceOutput(() => gain.Value = gain.Value == 2m ? 3m : 2m);
                Assert.Equal((double)gain.Value, micB.EQs[0].gain);
                Assert.Equal(gainA, mic.EQs[0].gain);
                // Group B's band 0 goes to the device as module 1, band 1.
                Assert.Contains("module 1 band 1", sent);

                // Back on the MIC screen with group B chosen, the active band and the graph are B's.
                mic.currEQIndex = 12;
                micB.currEQIndex = 3;
                Screens.Switch(main, 1);
                Screens.Switch(main, 0);
                Assert.Equal(3, main.MICForm.activeEQIndex);
                // Band controls are named from 1, so clicking EQ3 makes index 2 active in B alone,
                // and A keeps 12.
                Screens.Click(Screens.Find<lmEQParam>(main, "EQ3"));
                Assert.Equal(2, micB.currEQIndex);
                Assert.Equal(12, mic.currEQIndex);

                Screens.Click(Screens.Find<MICGroupARdo>(main, "radioGroupA"));
                Assert.Equal(mic.BandCount, bands.Controls.Count);
            }
        }

        [Fact]
        public void AnEditedBandReachesTheModuleAndTheDeviceAndResetRestoresIt()
        {
            using (FormMain main = Screens.Open())
            {
                // Index 2 is the third band. Its control is EQ3, and the device prints it as
                // module 0, band 3.
                lmEQ.lmEQ band = mic.EQs[2];
                int freqIndex = band.freqIndex;
                NumericUpDown gain = Screens.Find<NumericUpDown>(Screens.Find<lmEQParam>(main, "EQ3"), "numGain");
                string sent = Screens.DeviceOutput(() => gain.Value = 4.5m);
                Assert.Equal(4.5, band.gain);
                Assert.Contains("module 0 band 3", sent);

                // Reset puts the gain back to 0 but leaves the band's frequency where it was, and
                // the spin box follows.
                Screens.Click(Screens.Find<Button>(main.MICForm, "btnReset"));
                Assert.Equal(0, band.gain);
                Assert.Equal(freqIndex, band.freqIndex);
                Assert.Equal(0m, gain.Value);
            }
        }

        [Fact]
        public void ClickingABandMakesItTheActiveBandOfTheGroup()
        {
            using (FormMain main = Screens.Open())
            {
                // EQ5 is index 4 in both the form and the module.
                Screens.Click(Screens.Find<lmEQParam>(main, "EQ5"));
                Assert.Equal(4, main.MICForm.activeEQIndex);
                Assert.Equal(4, mic.currEQIndex);
            }
        }

        [Fact]
        public void BypassDisablesTheBandControlsOfTheCurrentGroupOnly()
        {
            using (FormMain main = Screens.Open())
            {
                CheckBox pass = Screens.Find<CheckBox>(main.MICForm, "chkPass");
                // Bypass is per group. Turning it on for A leaves B's band panel enabled, and the
                // last click turns A's bypass off again.
                Screens.Click(pass);
                Assert.True(mic.isPass);
                Assert.False(Screens.Find<Panel>(main, "panelEQ").Enabled);

                Screens.Click(Screens.Find<MICGroupBRdo>(main, "radioGroupB"));
                Assert.False(micB.isPass);
                Assert.True(Screens.Find<Panel>(main, "panelEQ").Enabled);

                Screens.Click(Screens.Find<MICGroupARdo>(main, "radioGroupA"));
                Screens.Click(pass);
                Assert.False(mic.isPass);
            }
        }
    }
}

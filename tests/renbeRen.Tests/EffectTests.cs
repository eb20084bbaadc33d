/*
 * Drives the effect screen (tab 1) of a freshly opened FormMain and checks that slider,
 * phase-switch, graph and band edits land in the echo and reverb modules. Both modules come from
 * lmModules.GetInstance(). Some steps are therefore undone before the window closes, so that later
 * tests find the values as they were.
 */
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI;
using Xunit;

namespace renbeRen.Tests
{
    public class EffectTests
    {
        private readonly lmEchoEffect echo = lmModules.GetInstance().echoEffect;
        private readonly lmReverbEffect reverb = lmModules.GetInstance().reverbEffect;

        [Fact]
        public void EchoAndReverbSlidersAndPhaseSwitchesChangeTheEffects()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 1);
                // Setting the slider to the module's value plus 3 and then reading the slider back
                // as the module's value shows that the two move together.
                Screens.Find<lmSliderTime>(main, "lmSliderTime1").value = echo.echoPreDelay + 3;
                Assert.Equal(echo.echoPreDelay, Screens.Find<lmSliderTime>(main, "lmSliderTime1").value);
                Screens.Find<lmSliderP>(main, "lmSliderP3").currIndex = -20;
                Assert.Equal(-20, echo.echoRChDelayTime);
                Screens.Find<DelayTime>(main, "lmSliderTime4").value = 40;
                Assert.Equal(40, reverb.reverbTime);

                // The phase box sits inside the level slider, so it is found under that slider
                // rather than under the form.
                lmSliderPNP level = Screens.Find<lmSliderPNP>(main, "lmSliderPNP1");
                bool phase = echo.echoLevelPhase;
                Screens.Click(Screens.Find<CheckBox>(level, "chkPhase"));
                Assert.Equal(!phase, echo.echoLevelPhase);
                Screens.Find<lmSliderPNP>(main, "lmSliderPNP5").phase = !reverb.reverbMusicLevelPhase;
                Assert.Equal(Screens.Find<lmSliderPNP>(main, "lmSliderPNP5").phase, reverb.reverbMusicLevelPhase);
            }
        }

        [Fact]
        public void TheTimeLabelShowsPositionTimesStepAndTheFrequencyLabelTheListsValue()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 1);
                Screens.Find<lmSliderTime>(main, "lmSliderTime2").value = 50;
                // Position 50 reads as "100ms", that is 50 times a 2 ms step.
                Assert.Equal("100ms", Screens.Find<Label>(Screens.Find<lmSliderTime>(main, "lmSliderTime2"), "labelValue").Text);
                Screens.Find<lmSliderFreq>(main, "lmSliderFreq2").currIndex = 3;
                Assert.Equal("2kHz", Screens.Find<Label>(Screens.Find<lmSliderFreq>(main, "lmSliderFreq2"), "labelValue").Text);
            }
        }

        [Fact]
        public void EchoFilterSlidersAndGraphPointsFollowEachOtherThroughTheLPFOffset()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 1);
                lmSliderFreq lpf = Screens.Find<lmSliderFreq>(main, "lmSliderFreq2");
                // The target is chosen to differ from the current LPF (6 if it is 4, else 4), so
                // the move is always a real change.
                int to = echo.echoLPF == 4 ? 6 : 4;
                // Point 1 of the graph is the LPF. Its graph index is the list index plus
                // lpfIndexOffset, and the module and slider get back the plain list index.
                main.EQPanel.MoveFilterPoint(1, echo.lpfIndexOffset + to);
                Assert.Equal(to, echo.echoLPF);
                Assert.Equal(to, lpf.currIndex);

                // Touching the HPF slider makes filter 0 active, and the later LPF change makes
                // filter 1 active.
                Screens.Find<lmSliderFreq>(main, "lmSliderFreq1").currIndex = 1;
                Assert.Equal(0, main.EffectForm.activeFilterIndex);
                lpf.currIndex = to + 1;
                Assert.Equal(to + 1, echo.echoLPF);
                Assert.Equal(1, main.EffectForm.activeFilterIndex);
            }
        }

        [Fact]
        public void EchoBandEditReachesTheDeviceAndResetAndBypassWork()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 1);
                NumericUpDown q = Screens.Find<NumericUpDown>(Screens.Find<lmEQParam>(main.EffectForm, "EQ2"), "numQ");
                // EQ2 is band index 1 of the echo. The device prints it as module 2, band 2,
                // because it adds one to the band.
                string sent = Screens.DeviceOutput(() => q.Value = 3.2m);
                Assert.Equal(3.2, echo.EQs[1].q, 3);
                Assert.Contains("module 2 band 2", sent);

                Screens.Click(Screens.Find<Button>(main.EffectForm, "btnReset"));
                Assert.Equal(lmEQ.lmEQ.DefaultQ, echo.EQs[1].q);

                Screens.Click(Screens.Find<CheckBox>(main.EffectForm, "chkPass"));
                Assert.True(echo.isPass);
                Assert.False(Screens.Find<Control>(main.EffectForm, "panelEQs").Enabled);
                // The second click turns bypass off again.
                Screens.Click(Screens.Find<CheckBox>(main.EffectForm, "chkPass"));
                Assert.False(echo.isPass);
            }
        }
    }
}

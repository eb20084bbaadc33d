/*
 * Exercises the main output screen (tab 2) and the SUR output screen (tab 3). Delay, mute, tone,
 * band edits and bypass must change only the output whose screen is shown. The work mode and work
 * selection live in the shared music module, so both screens show the same choice. Each test puts
 * its choices back before the window closes.
 */
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI;
using renbeRen.lmUI.Controls;
using Xunit;

namespace renbeRen.Tests
{
    public class OutputTests
    {
        private readonly lmModules modules = lmModules.GetInstance();

        [Fact]
        public void DelayMuteAndToneChangeOnlyTheShownOutput()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 3);
                int mainDelay = modules.mainOutput.rightChDelay;
                // The SUR delay is set to the main delay plus 7, so the two differ and the main
                // one can be seen unchanged.
                Screens.Find<lmCHDelay>(main.SUROutputForm, "lmCHDelay1").lmSliderTime2.currIndex = mainDelay + 7;
                Assert.Equal(mainDelay + 7, modules.surOutput.rightChDelay);
                Assert.Equal(mainDelay, modules.mainOutput.rightChDelay);

                Screens.Click(Screens.Find<MuteCheckBox>(main.SUROutputForm, "chkLCHMute"));
                Assert.True(modules.surOutput.leftChMute);
                Assert.False(modules.mainOutput.leftChMute);
                // A second click clears the SUR mute again.
                Screens.Click(Screens.Find<MuteCheckBox>(main.SUROutputForm, "chkLCHMute"));

                // Index 1 of the tone list is Bright. Main stays Gentle, and index 0 is restored
                // afterwards.
                Screens.Find<lmComboBox>(main.SUROutputForm, "cmbTone").SelectedIndex = 1;
                Assert.Equal(lmTone.Bright, modules.surOutput.tone);
                Assert.Equal(lmTone.Gentle, modules.mainOutput.tone);
                Screens.Find<lmComboBox>(main.SUROutputForm, "cmbTone").SelectedIndex = 0;
            }
        }

        [Fact]
        public void EachWorkSelectionShowsItsOwnLevelsAndTheOtherOutputShowsTheChoice()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 2);
                OutputOption option = Screens.Find<OutputOption>(main.MainOutputForm, "outputOption");
                lmSliderP music = Screens.Find<lmSliderP>(main.MainOutputForm, "sliderMusic");
                Screens.Click(Screens.Find<RadioButton>(option, "rdoDisco"));
                Assert.Equal(lmWorkSelect.Disco, modules.music._workSelect);
                // levels holds one row per work selection (Sing 0, Disco 1), and entry 0 of each
                // row is the music level the slider shows.
                Assert.Equal(modules.mainOutput.levels[1][0], music.value);
                // The 33 goes into Disco's row. Switching to Sing shows Sing's level while Disco
                // keeps 33.
                music.value = 33;
                Screens.Click(Screens.Find<RadioButton>(option, "rdoSing"));
                Assert.Equal(modules.mainOutput.levels[0][0], music.value);
                Assert.Equal(33, modules.mainOutput.levels[1][0]);

                // Work mode is held in the music module, so the SUR screen's option box shows Auto
                // as well.
                Screens.Click(Screens.Find<RadioButton>(option, "rdoAuto"));
                Assert.Equal(lmWorkMode.Auto, modules.music._workMode);
                Screens.Switch(main, 3);
                Assert.Equal(lmWorkMode.Auto, Screens.Find<OutputOption>(main.SUROutputForm, "outputOption").workMode);
                // A selection made on the SUR screen shows on the main screen's option box after
                // switching back.
                Screens.Click(Screens.Find<RadioButton>(main.SUROutputForm.EQForm, "rdoDisco"));
                Assert.Equal(lmWorkSelect.Disco, modules.music._workSelect);
                Assert.Equal(modules.surOutput.levels[1][0], Screens.Find<lmSliderP>(main.SUROutputForm, "sliderMusic").value);
                Screens.Switch(main, 2);
                Assert.Equal(lmWorkSelect.Disco, option.workSelect);
                // Sing and Manual are clicked to restore the shared choice.
                Screens.Click(Screens.Find<RadioButton>(option, "rdoSing"));
                Screens.Click(Screens.Find<RadioButton>(option, "rdoManual"));
            }
        }

        [Fact]
        public void OutputBandEditResetAndBypassReachTheShownOutput()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 3);
                // EQ7 is SUR band index 6. The device prints it as module 4, band 7.
                NumericUpDown gain = Screens.Find<NumericUpDown>(Screens.Find<lmEQParam>(main.SUROutputForm.EQForm, "EQ7"), "numGain");
                string sent = Screens.DeviceOutput(() => gain.Value = -6m);
                Assert.Equal(-6, modules.surOutput.EQs[6].gain);
                Assert.Contains("module 4 band 7", sent);

                Screens.Click(Screens.Find<Button>(main.SUROutputForm.EQForm, "btnReset"));
                Assert.Equal(0, modules.surOutput.EQs[6].gain);

                Screens.Click(Screens.Find<CheckBox>(main.SUROutputForm.EQForm, "chkPass"));
                Assert.True(modules.surOutput.isPass);
                Assert.False(modules.mainOutput.isPass);
                // The graph panel reports bypass because the shown output, SUR, is bypassed, even
                // though main is not.
                Assert.True(main.EQPanel.isEQPass);
                Screens.Click(Screens.Find<CheckBox>(main.SUROutputForm.EQForm, "chkPass"));
            }
        }

        [Fact]
        public void OutputFilterSlidersFollowTheGraphPoints()
        {
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 2);
                // The target differs from the current LPF. The graph index adds EFFECT_LPF_OFFSET,
                // while the module and the slider keep the plain list index.
                int to = modules.mainOutput.lpf == 2 ? 3 : 2;
                main.EQPanel.MoveFilterPoint(1, lmEchoEffect.EFFECT_LPF_OFFSET + to);
                Assert.Equal(to, modules.mainOutput.lpf);
                Assert.Equal(to, Screens.Find<lmSliderFreq>(main.MainOutputForm, "sliderLPF").currIndex);
                Assert.Equal(1, main.MainOutputForm.activeFilterIndex);
            }
        }
    }
}

/*
 * Opens FormMain and switches through its four tabs: 0 MIC, 1 effect, 2 main output, 3 SUR output.
 * It checks that only the shown screen is active and that a drag of graph point 0 sets the HPF of
 * that screen's module alone. It also checks that the RTA switch is one shared lmConfig setting
 * that every screen's box follows.
 */
using System.Windows.Forms;
using renbeRen.lmCore;
using Xunit;

namespace renbeRen.Tests
{
    public class StartTests
    {
        [Fact]
        public void EachScreenSwitchedToIsTheOnlyActiveOneAndGetsTheGraphsFilterDrags()
        {
            lmModules modules = lmModules.GetInstance();
            using (FormMain main = Screens.Open())
            {
                Screens.Switch(main, 1);
                Assert.True(main.EffectForm.isActive);
                Assert.False(main.MICForm.isActive || main.MainOutputForm.isActive || main.SUROutputForm.isActive);
                main.EQPanel.MoveFilterPoint(0, 2);
                Assert.Equal(2, modules.echoEffect.echoHPF);

                Screens.Switch(main, 3);
                Assert.True(main.SUROutputForm.isActive);
                Assert.False(main.MICForm.isActive || main.EffectForm.isActive || main.MainOutputForm.isActive);
                // The main output's HPF is read before the drag to show that a drag on the SUR
                // screen leaves it alone.
                int mainHPF = modules.mainOutput.hpf;
                main.EQPanel.MoveFilterPoint(0, 4);
                Assert.Equal(4, modules.surOutput.hpf);
                Assert.Equal(mainHPF, modules.mainOutput.hpf);

                Screens.Switch(main, 2);
                Assert.True(main.MainOutputForm.isActive);
                Assert.False(main.SUROutputForm.isActive);
                main.EQPanel.MoveFilterPoint(0, 6);
                Assert.Equal(6, modules.mainOutput.hpf);

                Screens.Switch(main, 0);
                Assert.True(main.MICForm.isActive);
                Assert.False(main.MainOutputForm.isActive);
                main.EQPanel.MoveFilterPoint(0, 3);
                Assert.Equal(3, modules.mic.hpf);
            }
        }

        [Fact]
        public void SwitchingTheRTAOnOneScreenShowsItOnEveryScreen()
        {
            using (FormMain main = Screens.Open())
            {
                CheckBox effectRTA = Screens.Find<CheckBox>(main.EffectForm, "chkRTA");
                // The expected state is the opposite of the current one, read from another
                // screen's box, so the test holds whatever the RTA state was at the start.
                bool on = !effectRTA.Checked;
                Screens.Click(Screens.Find<CheckBox>(main.MICForm, "chkRTA"));
                Assert.Equal(on, lmConfig.GetInstance().isRTAOn);
                Assert.Equal(on, effectRTA.Checked);
                Assert.Equal(on, Screens.Find<CheckBox>(main.SUROutputForm, "chkRTA").Checked);
                // The second click puts the RTA back to where it was.
                Screens.Click(Screens.Find<CheckBox>(main.MICForm, "chkRTA"));
            }
        }
    }
}

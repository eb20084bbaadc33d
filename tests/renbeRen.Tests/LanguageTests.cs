/*
 * Checks that FormMain takes its texts from the language file chosen in lmConfig, and that a
 * missing language file is reported by name. The language is read when a window opens, so the
 * Chinese check opens a second window after isChinese is set.
 */
using System.IO;
using System.Windows.Forms;
using lmUtility;
using renbeRen.lmCore;
using Xunit;

namespace renbeRen.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ScreensShowTheTextsOfTheChosenLanguage()
        {
            using (FormMain main = Screens.Open())
            {
                Assert.Equal("MIC HPF", Screens.Find<Label>(main, "labelHPF").Text);
                Assert.Equal("15 band EQ", Screens.Find<Control>(main.MICForm, "panelEQs").Text);
                Assert.Equal("Gentle", Screens.Find<ComboBox>(main.MainOutputForm, "cmbTone").Items[0]);
            }

            // The finally block puts the flag back to English even if an assertion fails, so other
            // tests keep seeing English texts.
            lmConfig.GetInstance().isChinese = true;
            try
            {
                using (FormMain main = Screens.Open())
                {
                    Assert.Equal("麦克风高通", Screens.Find<Label>(main, "labelHPF").Text);
                    Assert.Equal("15段EQ", Screens.Find<Control>(main.MICForm, "panelEQs").Text);
                    Screens.Switch(main, 2);
                    Assert.Equal("柔和", Screens.Find<ComboBox>(main.MainOutputForm, "cmbTone").Items[0]);
                    Assert.Equal("回声高通", Screens.Find<Label>(main, "labelEchoHPF").Text);
                }
            }
            finally
            {
                lmConfig.GetInstance().isChinese = false;
            }
        }

        [Fact]
        public void AMissingLanguageFileIsReportedWithItsName()
        {
            // The file is moved aside to make it missing and is moved back in finally. With
            // isChinese false it is the English file, so the error must name "English.lang".
            string file = lmMultiLanguage.LanguageFile;
            File.Move(file, file + ".away");
            try
            {
                string error;
                using (Form form = new Form())
                {
                    Assert.False(lmMultiLanguage.LoadLanguage(form, out error));
                }
                Assert.Contains("English.lang", error);
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }
    }
}

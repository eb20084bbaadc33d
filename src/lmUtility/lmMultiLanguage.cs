/*
 * Sets control texts from the current language's key=value file. LoadLanguage reads the file
 * through ReadLanguageFile, which turns any exception into false plus a message naming the file,
 * and then SetTexts walks every descendant control depth first. LanguageFile is worked out again
 * from lmConfig's isChinese on each access, so a changed setting applies to the next load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace lmUtility
{
    /// <summary>
    /// Sets the texts of a screen's controls from the current language's file. A control's key is
    /// "owner.Name", where the owner is the name of the form, or the type name of the user control,
    /// that holds it.
    /// </summary>
    public static class lmMultiLanguage
    {
        public static string LanguageFile
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language",
                    lmConfig.GetInstance().isChinese ? "Chinese.lang" : "English.lang");
            }
        }

        public static bool ReadLanguageFile(out Dictionary<string, string> texts, out string error)
        {
            try
            {
                texts = lmKeyValueFile.Read(LanguageFile);
                error = "";
                return true;
            }
            catch (Exception ex)
            {
                texts = null;
                error = LanguageFile + ": " + ex.Message;
                return false;
            }
        }

        public static bool LoadLanguage(Control control, out string error)
        {
            Dictionary<string, string> texts;
            if (!ReadLanguageFile(out texts, out error))
            {
                return false;
            }
            // The root's own Text is never looked up; only its descendants are, keyed under the
            // root's owner name.
            SetTexts(control, OwnerOf(control, control.Name), texts);
            return true;
        }

        private static string OwnerOf(Control control, string owner)
        {
            // A user control starts a new owner named by its type, and a form one named by its
            // Name; any other control keeps its parent's owner, so AudioRTAPanel's chkRTA is
            // looked up as "AudioRTAPanel.chkRTA".
            return control is UserControl ? control.GetType().Name : control is Form ? control.Name : owner;
        }

        private static void SetTexts(Control parent, string owner, Dictionary<string, string> texts)
        {
            foreach (Control control in parent.Controls)
            {
                string text;
                if (texts.TryGetValue(owner + "." + control.Name, out text))
                {
                    control.Text = text;
                }
                SetTexts(control, OwnerOf(control, owner), texts);
            }
        }
    }
}

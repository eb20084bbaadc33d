using System.Collections.Generic;
using lmUtility;

namespace renbeRen.lmCore
{
    /// <summary>
    /// The strings of the current language, read from its language file, and read again when the
    /// language setting changes.
    /// </summary>
    public class lmResource
    {
        private static lmResource _instance;

        private bool _isChinese;
        public lmStringDict _strDict = new lmStringDict();

        private lmResource()
        {
            _isChinese = lmConfig.GetInstance().isChinese;
            Dictionary<string, string> texts;
            string error;
            if (lmMultiLanguage.ReadLanguageFile(out texts, out error))
            {
                foreach (KeyValuePair<string, string> text in texts)
                {
                    _strDict[text.Key] = text.Value;
                }
            }
        }

        public static lmResource GetInstance()
        {
            if (_instance == null || _instance._isChinese != lmConfig.GetInstance().isChinese)
            {
                _instance = new lmResource();
            }
            return _instance;
        }
    }

    /// <summary>
    /// A string table that answers a key it lacks with the key itself, so a missing language file
    /// still lets the screens report it.
    /// </summary>
    public class lmStringDict : Dictionary<string, string>
    {
        public new string this[string key]
        {
            get
            {
                string value;
                return TryGetValue(key, out value) ? value : key;
            }
            set { base[key] = value; }
        }
    }
}

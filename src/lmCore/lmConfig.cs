using System;
using System.Collections.Generic;
using System.IO;
using lmUtility;

namespace renbeRen.lmCore
{
    /// <summary>
    /// The program's settings, read from Settings.ini beside the program.
    /// </summary>
    public class lmConfig
    {
        private static lmConfig _instance;

        public bool isChinese;

        /// <summary>
        /// Whether the real-time analyser is switched on: one state for every screen.
        /// </summary>
        public bool isRTAOn;

        private lmConfig()
        {
            Dictionary<string, string> settings = lmKeyValueFile.Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini"));
            string value;
            isChinese = settings.TryGetValue("isChinese", out value) && bool.Parse(value);
        }

        public static lmConfig GetInstance()
        {
            if (_instance == null)
            {
                _instance = new lmConfig();
            }
            return _instance;
        }
    }
}

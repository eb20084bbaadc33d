using System.Collections.Generic;
using System.IO;
using System.Text;

namespace lmUtility
{
    /// <summary>
    /// Reads the program's plain text files of "key=value" lines; blank lines and lines starting
    /// with '#' are skipped.
    /// </summary>
    public static class lmKeyValueFile
    {
        public static Dictionary<string, string> Read(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int split = line.IndexOf('=');
                if (split > 0 && !line.StartsWith("#"))
                {
                    values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
            return values;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace Pelnomex.Utils.FileClasses
{
    /// <summary>
    /// Reads and writes entries of ini files: "[SECTION]" lines followed by "key=value" lines.
    /// Section and key names are matched without regard to case.
    /// </summary>
    public static class INIFunctions
    {
        /// <summary>
        /// Returns the value of the key in the section, or "" when either is missing. A missing
        /// file throws FileNotFoundException.
        /// </summary>
        public static string ReadIniEntry(string iniPath, string section, string key)
        {
            if (!File.Exists(iniPath))
            {
                throw new FileNotFoundException("Ini file not found.", iniPath);
            }
            string[] lines = File.ReadAllLines(iniPath);
            int end;
            int i = FindEntry(lines, section, key, out end);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Sets the key in the section to value. The file and the section are created when missing.
        /// </summary>
        public static void WriteIniEntry(string iniPath, string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(iniPath) ? File.ReadAllLines(iniPath) : new string[0]);
            int end;
            int i = FindEntry(lines, section, key, out end);
            string entry = key + "=" + value;
            if (i >= 0)
            {
                lines[i] = entry;
            }
            else if (end >= 0)
            {
                lines.Insert(end, entry);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(iniPath, lines.ToArray());
        }

        /// <summary>
        /// Returns the line index of the key inside the section (-1 when missing) and gives in end
        /// the index just after the section's last entry (-1 when the section is missing).
        /// </summary>
        private static int FindEntry(IList<string> lines, string section, string key, out int end)
        {
            end = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.IndexOf('=') > 0
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
                if (inSection && line != "")
                {
                    end = i + 1;
                }
            }
            return -1;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace _2KDSAnalyze
{
    /// <summary>
    /// INI file access in managed code, in the manner of the Windows profile functions: "key=value"
    /// lines under "[section]" headers, where an empty section name is the header "[]". Backslashes
    /// in the path are taken as folder separators on every system.
    /// </summary>
    public static class DSFunc
    {
        public static void ReadIni(string section, string key, string def, StringBuilder retVal, string filePath)
        {
            List<string> lines = ReadLines(filePath.Replace('\\', Path.DirectorySeparatorChar));
            int index = FindKey(lines, section, key);
            retVal.Length = 0;
            retVal.Append(index < 0 ? def : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim());
        }

        /// <summary>
        /// Replaces the key's value, or adds the key (and its section) when missing; creates the
        /// file's folder. Throws when the file cannot be written.
        /// </summary>
        public static void WriteIni(string section, string key, string value, string filePath)
        {
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            List<string> lines = ReadLines(filePath);
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                int header = lines.FindIndex(line => string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
                if (header < 0)
                {
                    lines.Add("[" + section + "]");
                    header = lines.Count - 1;
                }
                lines.Insert(header + 1, key + "=" + value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllLines(filePath, lines.ToArray());
        }

        private static List<string> ReadLines(string filePath)
        {
            return File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath)) : new List<string>();
        }

        /// <summary>
        /// Index of the key's line inside the section, or -1; names are compared ignoring case.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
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
            }
            return -1;
        }
    }
}

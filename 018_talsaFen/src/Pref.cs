/*
 * Reads and writes single keys of an ini-style file. Each call loads all its lines, and a write
 * saves them all back. FindKey scans line by line: each header line decides, case-insensitively,
 * whether the following lines are in the wanted section, and the first line there starting with
 * "key=" is the match. A write replaces that line, or else inserts the key right after the section
 * header, appending the header at the end when it is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace talsaFen
{
    /// <summary>
    /// The user's login preferences, kept as "key=value" lines under "[section]" headers in
    /// talsaFen.ini of the user's application data folder. A missing file, section or key reads as
    /// an empty string.
    /// </summary>
    public class Pref
    {
        private readonly string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "talsaFen.ini");

        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            // The value is everything after the first '=', trailing spaces kept; for example,
            // "user=ab=c" gives "ab=c".
            return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1);
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                // The replaced line takes the key as given, losing the old line's indentation and
                // letter case.
                lines[index] = key + "=" + value;
            }
            else
            {
                int header = lines.IndexOf("[" + section + "]");
                if (header < 0)
                {
                    lines.Add("[" + section + "]");
                    header = lines.Count - 1;
                }
                // The new key goes directly after the header, ahead of the section's other keys.
                lines.Insert(header + 1, key + "=" + value);
            }
            // Creates the application data folder if absent, so the first write can create the
            // file.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines.ToArray());
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// The line of the key inside the section, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                // Lines are trimmed before testing, so indented headers and keys are still found.
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Every header resets inSection, so a key under a later section never matches.
                    inSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}

/*
 * Reads and writes single keys of INI files, scanning all lines of the file on every call without
 * caching. One static lock serialises all calls in this process, so the read-modify-write of Write
 * cannot interleave with another Read or Write. Section and key names match with case ignored and
 * surrounding spaces trimmed, and files are read and written as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads and writes keys of INI files ([section], key=value lines).
    /// </summary>
    public static class IniFile
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// The value of <paramref name="key"/> in <paramref name="section"/>, cut to
        /// <paramref name="size"/> - 1 characters, or <paramref name="strDefault"/> when the file,
        /// section or key is missing.
        /// </summary>
        public static string Read(string file, string section, string key, string strDefault, int size)
        {
            lock (_lock)
            {
                if (!File.Exists(file))
                {
                    return strDefault;
                }
                string current = null;
                foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    // A bracketed line sets the current section. Lines before any header belong to
                    // no section and never match a named section.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    // eq > 0 skips lines without '=' and lines that start with it. The first
                    // matching key wins, and its value is trimmed.
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        string value = line.Substring(eq + 1).Trim();
                        // The length cut works like a buffer of size characters with a terminator.
                        // With size 5, both "abcde" and "abcdef" become "abcd". A size of 0 or
                        // less returns the whole value.
                        return size > 0 && value.Length >= size ? value.Substring(0, size - 1) : value;
                    }
                }
                return strDefault;
            }
        }

        /// <summary>
        /// Sets <paramref name="key"/> in <paramref name="section"/> to <paramref name="value"/>,
        /// adding the section, the key or the file where missing.
        /// </summary>
        public static void Write(string file, string section, string key, string value)
        {
            lock (_lock)
            {
                List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
                string current = null;
                // Tracks the last non-empty line inside the target section, so a new key goes
                // after the section's last entry rather than after any blank lines that follow it.
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    // Only lines inside a section with the target name are considered; the header
                    // line itself is never recorded as sectionEnd.
                    if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    if (line.Length > 0)
                    {
                        sectionEnd = i;
                    }
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the first matching line is rewritten, as key=value using the key as
                        // passed; the original spacing is dropped. The file is written at once and
                        // the call returns.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(file, lines, Encoding.UTF8);
                        return;
                    }
                }
                // Reached when the section is missing or holds only blank lines. An existing
                // header is reused, otherwise one is appended at the end of the file, and the key
                // goes right after it.
                if (sectionEnd < 0)
                {
                    int header = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
                    if (header < 0)
                    {
                        lines.Add("[" + section + "]");
                        header = lines.Count - 1;
                    }
                    sectionEnd = header;
                }
                lines.Insert(sectionEnd + 1, key + "=" + value);
                // The folder is created only for a new path with a directory part; a bare file
                // name is written to the current directory.
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllLines(file, lines, Encoding.UTF8);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace RaldaVel.Class
{
    /// <summary>
    /// Reads and writes one INI file of [Section] headers and Key=Value lines, in managed code.
    /// Section and key names compare without regard to case, as the Windows profile functions do.
    /// </summary>
    public class INIFile
    {
        private string m_path;

        public INIFile(string path)
        {
            m_path = path;
        }

        /// <summary>
        /// Returns the value of key in section, or "" when the file, the section or the key is
        /// missing.
        /// </summary>
        public string Read(string section, string key)
        {
            if (!File.Exists(m_path))
            {
                return "";
            }

            bool bInSection = false;
            foreach (string line in File.ReadAllLines(m_path))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    bInSection = IsSection(text, section);
                }
                else if (bInSection && IsKey(text, key))
                {
                    return text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Stores value under key in section, replacing the key's old line or adding the key, and
        /// the section, when missing. The file and its folder are created when missing.
        /// </summary>
        public void Write(string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(m_path))
            {
                lines.AddRange(File.ReadAllLines(m_path));
            }

            // The new line goes after the section's last key, or under a new section at the end.
            int iSection = -1;
            int iInsert = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    if (iSection >= 0)
                    {
                        break;
                    }
                    if (IsSection(text, section))
                    {
                        iSection = i;
                        iInsert = i + 1;
                    }
                }
                else if (iSection >= 0 && IsKey(text, key))
                {
                    lines[i] = key + "=" + value;
                    Save(lines);
                    return;
                }
                else if (iSection >= 0 && text != "")
                {
                    iInsert = i + 1;
                }
            }

            if (iSection < 0)
            {
                lines.Add("[" + section + "]");
                iInsert = lines.Count;
            }
            lines.Insert(iInsert, key + "=" + value);
            Save(lines);
        }

        private void Save(List<string> lines)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(m_path));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(m_path, lines);
        }

        private static bool IsSection(string text, string section)
        {
            return string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsKey(string text, string key)
        {
            int iEqual = text.IndexOf('=');
            return iEqual > 0 && string.Equals(text.Substring(0, iEqual).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}

/*
 * Reads and writes key=value lines grouped under [section] headers in BarCode.ini, beside the
 * executable, through one shared instance from GetInstance. Every ReadString and WriteString call
 * reads the whole file again, so changes made on disk between calls are seen, and WriteString
 * rewrites the whole file. Both find a key through IndexOfKey, which keeps track of the current
 * section while it scans the lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 程序目录下的设置文件 BarCode.ini
    /// </summary>
    public class IniFile
    {
        private static IniFile instance;
        /// <summary>
        /// The path is fixed when the single instance is built, so it uses the startup path in
        /// effect at the first GetInstance call.
        /// </summary>
        private readonly string path = Path.Combine(Application.StartupPath, "BarCode.ini");

        public static IniFile GetInstance
        {
            get
            {
                // The instance is created on first access, and every later access returns the same
                // object.
                if (instance == null)
                {
                    instance = new IniFile();
                }
                return instance;
            }
        }

        /// <summary>
        /// 读取一个键值，没有时返回空串
        /// </summary>
        public string ReadString(string section, string key)
        {
            // File.ReadAllLines throws if the file does not exist. WriteString instead starts from
            // an empty list in that case.
            string[] lines = File.ReadAllLines(path);
            int index = IndexOfKey(lines, section, key);
            // The value is everything after the first '=', trimmed, so "KEY = a=b " gives "a=b".
            // If the key appears on more than one matching line, the first one wins.
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入一个键值，节或键不存在时添加，其余的节和键不变
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            int index = IndexOfKey(lines.ToArray(), section, key);
            if (index >= 0)
            {
                // An existing line is rewritten as key=value with no spaces, whatever spacing it
                // had before.
                lines[index] = key + "=" + value;
            }
            else
            {
                // This finds the first header of the section. If the section has none, a new
                // header is appended at the end of the file.
                int end = lines.FindIndex(line => line.Trim() == "[" + section + "]");
                if (end < 0)
                {
                    lines.Add("[" + section + "]");
                    end = lines.Count - 1;
                }
                // The new key goes after the section's last non-blank line.
                for (int i = end + 1; i < lines.Count && !lines[i].StartsWith("["); i++)
                {
                    // Blank lines are skipped so that trailing blanks stay below the new key. For
                    // example, with "[S]", "a=1", "", "[T]", end moves to the "a=1" line and the
                    // key is inserted before the blank line.
                    if (lines[i].Trim() != "")
                    {
                        end = i;
                    }
                }
                lines.Insert(end + 1, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// 查找节中键所在的行，没有时返回 -1
        /// </summary>
        private static int IndexOfKey(string[] lines, string section, string key)
        {
            string current = "";
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                // The header text between the brackets is used exactly as written, so matching is
                // case-sensitive and "[ A ]" names the section " A ".
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                }
                else if (current == section && line.IndexOf('=') > 0 && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    // A match needs an '=' after at least one character, and the part before it is
                    // trimmed before it is compared with key.
                    return i;
                }
            }
            return -1;
        }
    }
}

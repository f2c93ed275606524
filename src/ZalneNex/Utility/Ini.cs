/*
 * Reads and writes INI files as plain lines of text. Every call loads the whole file as UTF-8
 * lines, and FindSection and FindKey locate the section header and the key line inside it. Writes
 * change that list through SetValue and then rewrite the whole file, so comments and blank lines
 * are kept. A missing file reads as empty. Lookups ignore case and skip ';' lines, and a value is
 * everything after the first '=', trimmed. ReadAll hands the joined text to MemIni for repeated
 * reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// ini 配置文件的读写(默认是程序目录下的 Config.ini)。
    /// 节名和键名不分大小写；读不到时返回给定的默认值。
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// 试用期文件的文件名前缀、节名和键名
        /// </summary>
        public const string INI_FILE_KEY = "sysini";
        public const string INI_DATE_SEC = "Date";
        public const string INI_KEY = "Value";

        public const string DEFAULT_FILE = "Config.ini";

        /// <summary>
        /// The full file path with native separators, fixed when the object is constructed.
        /// </summary>
        private readonly string m_strPath;

        /// <summary>
        /// Defaults to Config.ini in the program directory.
        /// </summary>
        public Ini()
            : this(IniAppPath() + DEFAULT_FILE)
        {
        }

        public Ini(string strPath)
        {
            // 路径按 Windows 的写法给出，换成本机的分隔符
            m_strPath = strPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 程序所在目录，末尾带分隔符
        /// </summary>
        public static string IniAppPath()
        {
            string strPath = AppDomain.CurrentDomain.BaseDirectory;
            // The check avoids doubling the separator when BaseDirectory already ends with one.
            if (!strPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                strPath += Path.DirectorySeparatorChar;
            }
            return strPath;
        }

        public string IniReadValue(string strSection, string strKey)
        {
            return IniReadValue(strSection, strKey, "");
        }

        public string IniReadValue(string strSection, string strKey, string strDefault)
        {
            List<string> lines = ReadLines();
            int nLine = FindKey(lines, strSection, strKey);
            if (nLine < 0)
            {
                // Returned both when the section is missing and when the key is missing from it.
                return strDefault;
            }
            string strLine = lines[nLine];
            // Everything after the first '=' is the value, so "Price = 12.5" gives "12.5" and
            // "Url=a=b" gives "a=b".
            return strLine.Substring(strLine.IndexOf('=') + 1).Trim();
        }

        public int IniReadInt(string strSection, string strKey)
        {
            return IniReadInt(strSection, strKey, 0);
        }

        public int IniReadInt(string strSection, string strKey, int nDefault)
        {
            int nValue;
            // An empty or non-integer text falls back to the default: " 7 " reads as 7, while
            // "7.5" gives nDefault.
            if (int.TryParse(IniReadValue(strSection, strKey, ""), out nValue))
            {
                return nValue;
            }
            return nDefault;
        }

        public long IniWriteInt(string strSection, string strKey, int nValue)
        {
            return IniWriteValue(strSection, strKey, nValue.ToString());
        }

        /// <summary>
        /// 写入一个值，成功返回非 0
        /// </summary>
        public long IniWriteValue(string strSection, string strKey, string strValue)
        {
            // A single pair goes through the batch path, so one write still reads and rewrites the
            // whole file.
            return IniWriteValues(strSection, new KeyValuePair<string, string>[] { new KeyValuePair<string, string>(strKey, strValue) });
        }

        /// <summary>
        /// 把一节的多个键值依次写入，文件只读写一次；成功返回非 0
        /// </summary>
        public long IniWriteValues(string strSection, IEnumerable<KeyValuePair<string, string>> values)
        {
            try
            {
                // Every SetValue edit happens in memory, and the file is written once afterwards.
                List<string> lines = ReadLines();
                foreach (KeyValuePair<string, string> pair in values)
                {
                    SetValue(lines, strSection, pair.Key, pair.Value);
                }
                string strDir = Path.GetDirectoryName(m_strPath);
                // GetDirectoryName gives "" for a bare file name, which needs no directory; a
                // missing folder is created before the write.
                if (strDir != "" && !Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                // Rewrites the whole file, including the untouched lines, as UTF-8.
                File.WriteAllLines(m_strPath, lines.ToArray(), Encoding.UTF8);
                return 1;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, m_strPath);
                // On failure the error is logged and 0 tells the caller that the write did not
                // complete.
                return 0;
            }
        }

        /// <summary>
        /// 整个文件读入内存，读多个键时只读一次文件
        /// </summary>
        public MemIni ReadAll()
        {
            MemIni ini = new MemIni();
            ini.LoadFromString(string.Join("\n", ReadLines().ToArray()));
            return ini;
        }

        private static void SetValue(List<string> lines, string strSection, string strKey, string strValue)
        {
            // An existing key's whole line is replaced, so its old spacing is lost and the key
            // takes the spelling given here.
            string strLine = strKey + "=" + strValue;
            int nLine = FindKey(lines, strSection, strKey);
            if (nLine >= 0)
            {
                lines[nLine] = strLine;
            }
            else
            {
                int nSection = FindSection(lines, strSection);
                if (nSection < 0)
                {
                    // A new section goes at the end of the file, with the key right after its
                    // header.
                    lines.Add("[" + strSection + "]");
                    lines.Add(strLine);
                }
                else
                {
                    // 放在本节最后一个非空行之后
                    int nInsert = nSection + 1;
                    // Example: for ["[A]", "x=1", "", "[B]"], adding y to A inserts at index 2,
                    // before the blank line that separates the sections.
                    for (int i = nSection + 1; i < lines.Count && !IsSection(lines[i]); i++)
                    {
                        if (lines[i].Trim() != "")
                        {
                            nInsert = i + 1;
                        }
                    }
                    lines.Insert(nInsert, strLine);
                }
            }
        }

        private List<string> ReadLines()
        {
            try
            {
                if (File.Exists(m_strPath))
                {
                    // ReadAllLines removes line endings; WriteAllLines adds them back.
                    return new List<string>(File.ReadAllLines(m_strPath, Encoding.UTF8));
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, m_strPath);
            }
            // A read error is logged and treated like a missing file, so reads return their
            // defaults.
            return new List<string>();
        }

        private static bool IsSection(string strLine)
        {
            strLine = strLine.Trim();
            // The line is trimmed first, so " [Date] " still counts as a header.
            return strLine.StartsWith("[") && strLine.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string strSection)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Names compare without case and without inner spaces, so "[ date ]" matches
                // "Date"; if a section appears twice, the first one wins.
                if (IsSection(lines[i]) && string.Compare(lines[i].Trim().Trim('[', ']').Trim(), strSection, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        internal static int FindKey(List<string> lines, string strSection, string strKey)
        {
            int nSection = FindSection(lines, strSection);
            if (nSection < 0)
            {
                return -1;
            }
            // The scan covers only the section's own lines and stops at the next header.
            for (int i = nSection + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int nEqual = lines[i].IndexOf('=');
                // nEqual > 0 skips lines that start with '=', and ';' lines are comments. The
                // first matching key wins.
                if (nEqual > 0 && !lines[i].TrimStart().StartsWith(";")
                    && string.Compare(lines[i].Substring(0, nEqual).Trim(), strKey, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}

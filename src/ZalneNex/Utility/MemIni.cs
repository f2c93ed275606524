/*
 * Keeps ini-style text in memory as a list of lines and looks keys up through Ini.FindKey, which
 * gets that list plus section and key; until LoadFromString runs, the list is empty.
 */
using System.Collections.Generic;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 内存中的 ini 文本(如下载的版本说明)，读法同 Ini
    /// </summary>
    public class MemIni
    {
        private List<string> m_lines = new List<string>();

        public void LoadFromString(string strText)
        {
            // Carriage returns are removed before splitting on newlines, so CRLF and LF text give
            // the same lines; a null strText throws here.
            m_lines = new List<string>(strText.Replace("\r", "").Split('\n'));
        }

        public string ReadValue(string strSection, string strKey, string strDefault)
        {
            int nLine = Ini.FindKey(m_lines, strSection, strKey);
            if (nLine < 0)
            {
                return strDefault;
            }
            // The value is everything after the first '=' on the found line, trimmed, so "Ver =
            // 1.2" gives "1.2".
            return m_lines[nLine].Substring(m_lines[nLine].IndexOf('=') + 1).Trim();
        }

        public int ReadValue(string strSection, string strKey, int nDefault)
        {
            int nValue;
            // A missing key reads back as "", which fails to parse, so nDefault is returned; text
            // like "1.5" also falls back to nDefault.
            if (int.TryParse(ReadValue(strSection, strKey, ""), out nValue))
            {
                return nValue;
            }
            return nDefault;
        }
    }
}

/*
 * Replaces each character with an initial letter. ASCII characters stay as they are. Any other
 * character is encoded in code page 936, and when its two-byte code falls within the table's
 * range, the letter comes from the last start code not above it. All other characters are kept
 * unchanged.
 */
using System;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 汉字拼音首字母(简拼)，用于商品、会员、供货商的快速查找。
    /// GB2312 一级汉字按拼音排序，故由汉字的 GB2312 编码落在哪个区间即得其首字母；
    /// 二级汉字按部首排序，无法这样得到，原样保留。
    /// </summary>
    public static class JianPin2
    {
        // 各首字母在 GB2312 中的起始编码(I、U、V 没有汉字以其开头)
        static readonly int[] ms_nCodes = {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6,
            0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        /// <summary>
        /// LETTERS[i] pairs with ms_nCodes[i]; both have 23 entries.
        /// </summary>
        const string LETTERS = "ABCDEFGHJKLMNOPQRSTWXYZ";
        /// <summary>
        /// The highest code that is still mapped; anything above it stays as it is.
        /// </summary>
        const int CODE_END = 0xD7F9;

        static Encoding ms_gb2312;

        /// <summary>
        /// 取字符串的简拼：汉字换成大写的拼音首字母，其他字符不变
        /// </summary>
        public static string GetJP(string strText)
        {
            if (string.IsNullOrEmpty(strText))
            {
                return "";
            }
            if (ms_gb2312 == null)
            {
                // The encoding is created on the first call and then reused.
                ms_gb2312 = Encoding.GetEncoding(936);
            }
            StringBuilder sb = new StringBuilder(strText.Length);
            foreach (char c in strText)
            {
                sb.Append(GetFirstLetter(c));
            }
            return sb.ToString();
        }

        static char GetFirstLetter(char c)
        {
            // ASCII is returned as is, so lower-case Latin letters stay lower-case.
            if (c < 0x80)
            {
                return c;
            }
            byte[] bytes = ms_gb2312.GetBytes(c.ToString());
            // A character that does not encode to exactly two bytes, such as an unmappable one
            // encoded as a single '?', is kept.
            if (bytes.Length != 2)
            {
                return c;
            }
            // The lead byte forms the high half of the code.
            int nCode = bytes[0] * 256 + bytes[1];
            if (nCode < ms_nCodes[0] || nCode > CODE_END)
            {
                return c;
            }
            int i = ms_nCodes.Length - 1;
            // Scans back to the last start code not greater than nCode: 0xB0C4 stops at index 0
            // ('A'), and 0xB0C5 at index 1 ('B'). The range check above guarantees the loop ends
            // by index 0.
            while (nCode < ms_nCodes[i])
            {
                i--;
            }
            return LETTERS[i];
        }
    }
}

/*
 * Reads and writes string values under HKEY_CURRENT_USER\Software\<section>. ReadItem opens the
 * key read-only; when the key or the value is missing, it leaves the caller's string as it was.
 * WriteItem creates the whole key path when needed before storing.
 */
using Microsoft.Win32;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 注册表读写：HKEY_CURRENT_USER\Software\节名 下的字符串值。
    /// 读写出错时抛出异常，由调用者处理(见 RegCommon.CanReadReg)。
    /// </summary>
    public static class Regs
    {
        const string ROOT = @"Software\";

        /// <summary>
        /// 读一个值；不存在时 strValue 保持原值
        /// </summary>
        public static void ReadItem(string strSection, string strKey, ref string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ROOT + strSection))
            {
                if (key == null)
                {
                    return;
                }
                object value = key.GetValue(strKey);
                if (value != null)
                {
                    // Any stored type is turned into text with ToString, so a DWORD of 5 comes
                    // back as "5".
                    strValue = value.ToString();
                }
            }
        }

        public static void WriteItem(string strSection, string strKey, string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ROOT + strSection))
            {
                // Passing a string makes SetValue store a REG_SZ value, replacing any earlier
                // value of that name.
                key.SetValue(strKey, strValue);
            }
        }
    }
}

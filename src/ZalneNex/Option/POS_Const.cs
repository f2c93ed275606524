/*
 * Section and key names for the cashier settings, kept in one place so code reading and writing
 * Config.ini uses the same spelling.
 */
namespace ZalneNex.Option
{
    /// <summary>
    /// 收银台在 Config.ini 中的配置项名称
    /// </summary>
    public static class POS_Const
    {
        public const string CONFIG_INI_SEC_SYSCOLOR = "SysColor";
        public const string CONFIG_INI_KEY_NOPRICETOGGLEAUTOUPDATE = "NoPriceToggleAutoUpdate";
    }
}

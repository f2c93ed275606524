/*
 * Returns an empty string for every category and ID passed in.
 */
namespace obriTro.Data
{
    /// <summary>
    /// 按类别取字符串的解码器(字符串表不在程序中，返回空串)。
    /// </summary>
    public static class SystemCfg
    {
        public static string GetCfgString(CfgType cfgType, int nID)
        {
            return string.Empty;
        }
    }
}

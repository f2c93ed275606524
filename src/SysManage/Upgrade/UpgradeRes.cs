/*
 * Holds string constants for the upgrade steps: old table and field names, version numbers and
 * numbered SQL texts. It also has a lookup that returns text by number.
 */
namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 老版本数据库的表名和字段名(VersionStatus_1_1、VersionStatus_2_0 的升级语句用)
    /// </summary>
    internal static class GlobalSet
    {
        public const string T_CURSTOCKLIST = "t_CurStockList";
        public const string T_INSTOCKORD = "t_InStockOrd";
        public const string T_CUSTOMERINFO = "t_CustomerInfo";
        public const string FIELD_CODE = "Code";
        public const string FIELD_AMT = "Amt";
        public const string FIELD_PRICE = "Price";
        public const string FIELD_CNT = "Cnt";
        public const string FIELD_AUTOID = "_AutoId";
    }

    /// <summary>
    /// 升级步骤的资源: 版本号按步骤的类名，升级语句的文字不在源码中，为空
    /// </summary>
    internal static class Resource
    {
        public const string Version_223 = "2.23";
        public const string Version_234 = "2.34";
        /// <summary>
        /// UpgradeVersion.LatestVersion is worked out by walking the step chain, not read from this
        /// constant.
        /// </summary>
        public const string EndVersion = "2.45";
        public const string Sql_Upgrade_250004 = "";
        public const string Sql_Upgrade_250005 = "";
    }

    /// <summary>
    /// 编号的升级语句资源(VersionStatus_2_28、VersionStatus_2_39)，文字不在源码中，同字符串解码一样为空
    /// </summary>
    internal static class StatusRes
    {
        /// <summary>
        /// All members are compile-time constants, so their values are embedded into the code that
        /// uses them when that code is compiled.
        /// </summary>
        public const string SQL1 = "", SQL3 = "", SQL24 = "", SQL26 = "", SQL27 = "", SQL29 = "", SQL44 = "", SQL46 = "", SQL47 = "",
            SQL48 = "", SQL52 = "", SQL54 = "", SQL56 = "", SQL58 = "", SQL62 = "", SQL65 = "", SQL66 = "", SQL70 = "", SQL73 = "",
            SQL76 = "", SQL78 = "", SQL83 = "", SQL84 = "", SQL87 = "", SQL90 = "", SQL93 = "", SQL94 = "", SQL95 = "", SQL100 = "",
            SQL102 = "", SQL104 = "", SQL110 = "", SQL112 = "", SQL116 = "";
    }
}

namespace obriTro.SysManage.Upgrade.Utility
{
    /// <summary>
    /// 字符串解码(VersionStatus_1_3)，同其他解码一样返回空字符串
    /// </summary>
    internal static class ResString
    {
        /// <summary>
        /// The id is not used; every call gets the same result.
        /// </summary>
        public static string GetString(int id)
        {
            return string.Empty;
        }
    }
}

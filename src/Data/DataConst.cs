using System;

using ZalneNex.Utility;

namespace obriTro.Data
{
    public class DataConst
    {
        public const String SYS_CONFIG_FILE = "Config.ini";           // 系统配置文件


        public const String SPECIAL_GOODS_NO = "XXXXXXXX";  // 特殊物品编号ID （取消换货的原因）
        public const Int64 ID_SPECIAL_GOODS_NO = 1;         // 特殊物品 主键(商品信息表)

        public const String SPECIAL_GOODS_NO_EXCHANGE = "XXXXXXXY";// 特殊物品编号ID (作废销售）
        public const Int64 ID_SPECIAL_GOODS_NO_EXCHANGE = 2;// 特殊物品主键（换货商品）(商品信息表)

        public static String DB_FILE = "Jxc.dll";
        public static String DB_BACKUP_FILE_EXT = ".FastB";       // 完全备份的后缀
        public static String DB_PASS = "";

        public static String 操作员 = "仓库管理员";              // 当前的库管理员名称
                                        /// <summary>
                                        /// 账户系统使用的常量
                                        /// </summary>
         public static String UNKNOWN_USER = "未知";                   // 未知用户
        public readonly static String MSG_NOT_HAS_POWER;

        public static DateTime INVALID_STOCKING_TIME     = new DateTime(2000, 1, 1);         // 无效备货时间值
        public static DateTime DEFAULT_DATETIME         = new DateTime(2000, 1, 1);         // 初始的dateTime的伏值
        public static Double INVALID_DOUBLE_VALUE = -99999;
        public static System.Decimal MAX_COUNT = 1000000000000;  // 一万亿


        public static String DbFilePath
        {
            get
            {
                return Ini.IniAppPath() + DB_FILE;
            }
        }

        public DataConst()
        {
        }



    }
}

/*
 * Holds shared settings for the data layer: the config and database file names, the backup file
 * naming pieces and labels, the table names, the reserved goods codes with their row keys, the
 * current operator name, sentinel date and number values, and a database path built from the
 * application directory. The const members are fixed at compile time, while the static fields can
 * be reassigned at run time.
 */
using System;

using ZalneNex.Utility;

namespace obriTro.Data
{
    public class DataConst
    {
        public const String SYS_CONFIG_FILE = "Config.ini";           // 系统配置文件


        /// <summary>
        /// Each reserved goods code is paired with the key on the line after it, so a code and its
        /// key must change together.
        /// </summary>
        public const String SPECIAL_GOODS_NO = "XXXXXXXX";  // 特殊物品编号ID （取消换货的原因）
        public const Int64 ID_SPECIAL_GOODS_NO = 1;         // 特殊物品 主键(商品信息表)

        public const String SPECIAL_GOODS_NO_EXCHANGE = "XXXXXXXY";// 特殊物品编号ID (作废销售）
        public const Int64 ID_SPECIAL_GOODS_NO_EXCHANGE = 2;// 特殊物品主键（换货商品）(商品信息表)

        /// <summary>
        /// These non-const statics are read when used, while the const values are compiled into
        /// each caller and need callers rebuilt when changed.
        /// </summary>
        public static String DB_FILE = "Jxc.dll";
        public static String DB_BACKUP_FILE_EXT = ".FastB";       // 完全备份的后缀
        public static String DB_PASS = "";

        public const String DATE_FORMAT = "yyyyMMddHHmmss";        // 备份文件名中的时间戳
        public const String SYS_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";    // 数据库中的时间格式
        /// <summary>
        /// Evaluated once at type initialization, after DB_BACKUP_FILE_EXT because it is declared
        /// earlier, so reassigning DB_BACKUP_FILE_EXT later does not change this format.
        /// </summary>
        public static String BACKUP_FILE_FORMAT = "{0}-{1}" + DB_BACKUP_FILE_EXT;   // 操作前备份的文件名: 类型-时间戳.FastB
        public const String BACKUP_FILE_FORMAT_BEFORE_UPDATE = "升级前";
        public const String BACKUP_FILE_FORMAT_BEFORE_IMPORT = "导入前";
        public const String BACKUP_FILE_FORMAT_BEFORE_CHECK = "检查前";
        public const String BACKUP_FILE_FORMAT_BEFORE_REPAIR = "修复前";
        public const String BACKUP_FILE_FORMAT_BEFORE_STOCKTAKING = "盘点前";
        public const String BACKUP_FILE_FORMAT_BEFORE_RESPLENISH = "补货前";
        public const String BACKUP_FILE_FORMAT_BEFORE_BUILD = "上传前";
        public const String BACKUP_FILE_FORMAT_BEFORE_INIT = "初始化前";
        public const String BACKUP_FILE_FORMAT_BEFORE_RESTORE = "还原前";

        public const String TABLE_NAME_SETTLEMENT = "交班结算";        // 交班结算表
        public const String TABLE_NAME_STOCKTAKING = "盘点单";         // 盘点单表
        public const String INFO_NAME_STOCKTAKING = TABLE_NAME_STOCKTAKING;   // 同一张表，DataCRUD.9 用此名

        public static String 操作员 = "仓库管理员";              // 当前的库管理员名称
                                        /// <summary>
                                        /// 账户系统使用的常量
                                        /// </summary>
         public static String UNKNOWN_USER = "未知";                   // 未知用户
        public readonly static String MSG_NOT_HAS_POWER;

        /// <summary>
        /// Both sentinel dates share one value, so a DateTime compared against either gives the
        /// same result.
        /// </summary>
        public static DateTime INVALID_STOCKING_TIME     = new DateTime(2000, 1, 1);         // 无效备货时间值
        public static DateTime DEFAULT_DATETIME         = new DateTime(2000, 1, 1);         // 初始的dateTime的伏值
        public static Double INVALID_DOUBLE_VALUE = -99999;
        /// <summary>
        /// 1000000000000 is 10^12.
        /// </summary>
        public static System.Decimal MAX_COUNT = 1000000000000;  // 一万亿


        public static String DbFilePath
        {
            get
            {
                // Appends DB_FILE directly to what Ini.IniAppPath returns, adding no separator,
                // and reads DB_FILE on every call, so reassigning it changes the next path.
                return Ini.IniAppPath() + DB_FILE;
            }
        }

        public DataConst()
        {
        }



    }
}

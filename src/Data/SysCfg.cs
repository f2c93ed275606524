/*
 * Holds every program setting as a public static field with a default, and moves the settings
 * between stores by reflection. LoadConfig reads the fields named in m_strIniFields from the
 * [System] section of Config.ini. LoadDbConfig reads all tblIni key/value rows in one query, then
 * sets each field chosen by GetDbFields whose name is a key, plus the backup path. SaveConfig
 * writes the ini fields first and then calls SaveDbConfig. ToText and FromText define the text
 * form used in both stores: bools as 1/0, enums as their integer, byte arrays as dash-separated
 * hex, and everything else in invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace obriTro.Data
{
    /// <summary>
    /// 系统设置。本机的几项存在程序目录的 Config.ini([System] 节)，其余存在数据库的 tblIni 表，
    /// 键名即字段名；读不到的项保持下面的默认值。
    /// </summary>
    public static class SysCfg
    {
        #region 版本与授权
        /// <summary>
        /// Listed in m_strNoSaveFields, so it is never read from or written to tblIni; ThisAppType
        /// is derived from it.
        /// </summary>
        public static bool m_bIsPos = false;                      // 前台收银模式(由命令行参数决定)
        /// <summary>
        /// Fields without the m_ prefix, this one and the next four, are skipped by GetDbFields and
        /// exist only in memory.
        /// </summary>
        public static bool ShowConsoleMessage = false;
        public static bool FreeVersion = false;                   // 免费版
        public static string BuyLinkAddr = "http://www.vendor.example/jxc/index.php";
        public static string BuyLinkAddrDog = "http://www.vendor.example/jxc/index.php";
        public static string BuyToolTip = "购买软件";
        /// <summary>
        /// Listed in m_strNoSaveFields, so it is not persisted.
        /// </summary>
        public static string m_Buy = "";                          // 购买提示

        /// <summary>
        /// As a const it is skipped by GetDbFields (IsLiteral); it serves only as the tblIni key
        /// under which m_strBackupPath is read and written.
        /// </summary>
        public const string REG_BACKUP_PATH = "BackupPath";       // 备份目录在 tblIni 中的键

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public static string AppCaptionVersionNo
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(3); }
        }

        public static string AppVersionWeb
        {
            get { return AppCaptionVersionNo; }
        }

        public static string AppCaptionVersion
        {
            get { return Application.ProductName + " V" + AppCaptionVersionNo; }
        }

        public static string MacNo
        {
            get { return Environment.MachineName; }
        }

        public static AppType ThisAppType
        {
            get { return m_bIsPos ? AppType.前台 : AppType.后台; }
        }
        #endregion

        #region 本机设置(Config.ini)
        /// <summary>
        /// These three are listed in m_strIniFields, so they are kept per machine in Config.ini
        /// rather than in tblIni.
        /// </summary>
        public static bool m_bUpdateInform = true;                // 提示新版本
        public static bool m_bImeInform = true;                   // 提示输入法补丁
        public static bool m_bAutorun = false;                    // 开机启动
        #endregion

        #region 常规
        public static bool m_bShowPosOK = true;
        public static bool m_bUseHourTip = false;
        public static bool m_bClosePage = false;
        public static bool m_bLoginMustInput = false;
        public static bool m_bShowGoodsViewOnStart = false;
        public static bool m_bShowSpecialGoods = false;
        public static bool m_bEditWhenStocktaking = false;
        public static bool m_bUseLibAlarm = false;                // 库存报警
        /// <summary>
        /// ToText writes doubles in invariant culture, so 0.5 is stored as "0.5" on any system
        /// locale.
        /// </summary>
        public static double m_dbAlarmCount = 0;
        public static bool m_bAlarmWhenGoodsNeg = true;
        public static bool m_bCanSaleWhenNegative = true;
        public static int m_nCostSettleType = 0;                  // 成本: 0 最近进价, 1 平均进价
        public static int m_nProfitRateType = 0;                  // 毛利率: 0 按售价, 1 按成本
        /// <summary>
        /// Stored as the enum's integer value and read back with Enum.ToObject.
        /// </summary>
        public static GoodsCountDemacials m_gcdType = GoodsCountDemacials.gcd_Auto;
        public static bool m_bClearWhenGoodsIn = true;
        public static bool m_bEditGoodsWhenGoodsIn = false;
        public static bool m_bUseExpirationAlarm = false;
        public static int m_nExpirationDaysAlarm = 30;
        public static bool m_bSettleOnlySeller = false;
        public static string m_bGiftGoodsDisc = "";               // dlgPos 以窗体名与之比较(同 m_IsSalebook 与列名)
        /// <summary>
        /// Listed in m_strNoSaveFields.
        /// </summary>
        public static string m_IsSalebook = "";
        /// <summary>
        /// Listed in m_strNoSaveFields, so LoadDbConfig and SaveDbConfig leave it unchanged.
        /// </summary>
        public static int m_nLastBuildID = 0;                     // 连锁上传的最后一条(tblIni 键 BuildID)
        #endregion

        #region 会员
        public static bool m_bUseMemberInPos = true;
        public static bool m_bUseMemberPwd = false;
        public static bool m_bUseBirthdayAlarm = false;
        public static int m_nBirthdayDaysAlarm = 3;
        public static bool m_bPlusPointWhenExchange = false;
        public static bool m_bCanEditRechargeDate = false;
        public static int m_nMemberPriceStratage = 0;             // MemberPriceType
        public static bool m_bIgnorePointDecimal = false;
        public static bool m_bUseUnionPay = false;
        /// <summary>
        /// After loading, LoadDbConfig parses this text into CustomPayConfig.m_sysConfig. Before
        /// saving, SaveDbConfig rebuilds the text from m_sysConfig when that object is set.
        /// </summary>
        public static string m_strCustomPay = "";                 // 自定义付款方式(CustomPayConfig.m_sysConfig)，以 # 分隔
        #endregion

        #region 前台收银
        public static bool m_bPosFullScreen = false;
        public static bool m_bPosCloseHide = false;
        public static bool m_bPosLock = false;
        public static bool m_bPosQueryImediately = true;
        public static bool m_bPosShowShoudPayMoney = true;
        public static bool m_bPosAutoCombineNo = true;
        public static bool m_bPosGuideAuteClear = false;
        public static bool m_bPosGuideEmptyConfirm = false;
        public static bool m_bAutoPay = false;
        public static bool m_bUseDiscountRateInPos = false;
        public static bool m_bUseScannerSound = true;
        public static bool m_bUsePosName = false;
        public static string m_strPosName = "";
        /// <summary>
        /// This and the next three enum settings are stored as integers.
        /// </summary>
        public static DecimalHandleType m_PosDecimalType = DecimalHandleType.四舍五入;
        public static DecimalCountType m_PosDecimalCount = DecimalCountType.二位;
        public static DecimalHandleType m_GoodsDecimalType = DecimalHandleType.四舍五入;
        public static DecimalCountType m_GoodsDecimalCount = DecimalCountType.二位;
        #endregion

        #region 小票打印
        public static bool m_bUsePrinter = false;
        public static int m_nPrinterType = 0;
        public static string m_strPrinterPort = "LPT1";
        public static bool m_bInformWhenNotPrint = true;
        public static bool m_bManualPrint = false;
        public static int m_nPrintCount = 1;
        public static int m_nPrintStyle = 0;
        public static int m_nPrintLenCharCount = 32;
        public static int m_nPrintAdditionalLines = 0;
        public static int m_nPrintAdditionalLinesCmd = 0;
        /// <summary>
        /// Decimals go through Convert.ChangeType with invariant culture, so "9.5" reads back as
        /// 9.5.
        /// </summary>
        public static decimal m_dcBill_FontSize = 9;
        public static string m_strBill_Header = "";
        public static string m_strBill_Footer = "";
        public static string m_strBill_HeaderFree = "";
        public static string m_strBill_FooterFree = "";
        public static bool m_bPrintSalerName = true;
        public static bool m_bPrintAssistantName = true;
        public static bool m_bPrintPayType = true;
        public static bool m_bPrintProductionDate = false;
        public static bool m_bPrintShelfLife = false;
        public static bool m_bPrintProductionBatch = false;
        public static bool m_bPrintMember_No = true;
        public static bool m_bPrintMember_Name = true;
        public static bool m_bPrintMember_Point = true;
        public static bool m_bPrintMember_Balance = true;
        public static bool m_bPrintDefaultFont = true;
        public static string m_strPrintFont_Title_Name = "宋体";
        public static decimal m_dcPrintFont_Title_Size = 12;
        public static bool m_bPrintFont_Title_Bold = true;
        public static string m_strPrintFont_Info_Name = "宋体";
        public static decimal m_dcPrintFont_Info_Size = 9;
        public static bool m_bPrintFont_Info_Bold = false;
        public static string m_strPrintFont_Footer_Name = "宋体";
        public static decimal m_dcPrintFont_Footer_Size = 9;
        public static bool m_bPrintFont_Footer_Bold = false;
        #endregion

        #region 客显、钱箱
        public static bool m_bUseDisplay = false;
        public static string m_strDisplayPort = "COM2";
        public static DisplayType m_dtDisplayType = DisplayType.dt8LED;
        public static bool m_bUseBox = false;
        public static string m_strBoxPort = "COM2";
        public static bool m_bUseBoxAuto = true;
        public static bool m_bUseBoxManual = true;
        public static bool m_bUseBoxVerify = false;
        #endregion

        #region 条码秤、电子秤
        public static bool m_bUseScaleBar = false;
        public static int m_nScaleBarGoodsLen = 7;
        public static bool m_bUseScaleBar_Price = false;
        public static int m_nScaleBarPricePos = 8;
        public static int m_nScaleBarPriceLen = 5;
        public static bool m_bUseScaleBar_Weight = true;
        public static int m_nScaleBarWeightPos = 8;
        public static int m_nScaleBarWeightLen = 5;
        public static bool m_bUseScaleBar_Money = false;
        public static int m_nScaleBarMoneyPos = 13;
        public static int m_nScaleBarMoneyLen = 5;
        public static bool m_bUseScaleBarPriceAsDetailPrice = false;
        public static bool m_bScaleBarCombine = false;

        public static bool m_WeightScale_Use = false;
        public static string m_WeightScale_Port = "COM1";
        public static int m_WeightScale_Bounds = 9600;
        public static int m_WeightScale_DataFirst = 0x02;
        public static int m_WeightScale_DataLast = 0x03;
        public static int m_WeightScale_DataLength = 8;
        public static int m_WeightScale_Index1 = 2;
        public static int m_WeightScale_Index2 = 3;
        public static int m_WeightScale_Index3 = 4;
        public static int m_WeightScale_Index4 = 5;
        public static int m_WeightScale_Index5 = 6;
        public static int m_WeightScale_Index6 = 7;
        public static int m_WeightScale_IndexLast = 8;
        /// <summary>
        /// A byte array is stored as dash-separated hex: the bytes 1 and 10 become "01-0A" and
        /// parse back the same way. Null is stored as "" and reads back as null.
        /// </summary>
        public static byte[] m_WeightScale_ProtocolData = null;   // 向秤请求数据时发送的命令，null 为不发送
        #endregion

        #region 备份
        /// <summary>
        /// GetDbFields skips this field (it is in m_strNoSaveFields), but LoadDbConfig and
        /// SaveDbConfig handle it separately under the key REG_BACKUP_PATH.
        /// </summary>
        public static string m_strBackupPath = Ini.IniAppPath();               // 备份目录，末尾带分隔符
        public static bool m_bAutoBackup = true;
        public static bool m_bAlarmBackup = true;
        public static bool m_bUseBackupTiming = false;
        public static int m_nBackupTimingInterval = 60;
        public static bool m_bAutoCleanBackupFile = false;
        public static int m_nCleanBackupFileDays = 30;
        #endregion

        // 存在 Config.ini 的字段，其余 m_ 字段存数据库；这几个不保存
        static readonly string[] m_strIniFields = { "m_bUpdateInform", "m_bImeInform", "m_bAutorun" };
        /// <summary>
        /// Both arrays are readonly, so GetDbFields would skip them through IsInitOnly even though
        /// their names start with m_.
        /// </summary>
        static readonly string[] m_strNoSaveFields = { "m_bIsPos", "m_Buy", "m_IsSalebook", "m_nLastBuildID", "m_strBackupPath" };
        const string INI_SECTION = "System";

        public static string Bill_Header
        {
            get { return m_strBill_Header; }
        }

        public static string Bill_Footer
        {
            get { return m_strBill_Footer; }
        }

        /// <summary>
        /// SetBillTitle and SetBillFooter change only the field in memory; the new text reaches
        /// tblIni on the next SaveDbConfig.
        /// </summary>
        public static void SetBillTitle(string strTitle)
        {
            m_strBill_Header = strTitle;
        }

        public static void SetBillFooter(string strFooter)
        {
            m_strBill_Footer = strFooter;
        }

        /// <summary>
        /// 金额保留两位小数
        /// </summary>
        public static double RoundEx(double dbValue)
        {
            return DlMath.Round(dbValue, 2);
        }

        /// <summary>
        /// 抹零: 轮流抹到元和抹到角，返回应抹去的金额
        /// </summary>
        public static double GetMaLing(double dbSS, double dbMaLing)
        {
            // Example: for dbSS = 3.75, dbYuan is 0.75 and dbJiao is 3.75 − 3.7, rounded to 0.05.
            // Passing 0 returns 0.75, passing 0.75 returns 0.05, and passing 0.05 returns 0.75
            // again. Feeding back the last result therefore alternates between the two amounts.
            double dbYuan = RoundEx(dbSS - Math.Floor(dbSS));
            double dbJiao = RoundEx(dbSS - Math.Floor(dbSS * 10) / 10.0);
            return dbMaLing == dbYuan ? dbJiao : dbYuan;
        }

        public static Image GetAppImage_Main()
        {
            return obriTro.Properties.Resources.RegLogo;
        }

        #region 读写
        public static void LoadConfig()
        {
            MemIni ini = new Ini().ReadAll();
            foreach (string strName in m_strIniFields)
            {
                FieldInfo field = typeof(SysCfg).GetField(strName);
                // The field's current text is passed as the default, so a missing key leaves the
                // field at its built-in value; FromText then converts the text to the field's
                // type.
                field.SetValue(null, FromText(ini.ReadValue(INI_SECTION, strName, ToText(field.GetValue(null))), field));
            }
        }

        public static void SaveConfig()
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (string strName in m_strIniFields)
            {
                values.Add(new KeyValuePair<string, string>(strName, ToText(typeof(SysCfg).GetField(strName).GetValue(null))));
            }
            // The ini values are written before the database ones.
            new Ini().IniWriteValues(INI_SECTION, values);
            SaveDbConfig();
        }

        public static void LoadDbConfig()
        {
            // tblIni 一次读完；没有的键或值为 NULL 的保持原值
            Dictionary<string, string> values = new Dictionary<string, string>();
            DataTable table = ZalneNex.Db.Sqlite.Instance.ExecuteForTable("select Key, Value from tblIni");
            // A null table is tolerated, and every field then keeps its current value.
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Rows whose key or value is NULL are skipped; when a key repeats, the last
                    // row wins.
                    if (!(row["Key"] is DBNull) && !(row["Value"] is DBNull))
                        values[row["Key"].ToString()] = row["Value"].ToString();
                }
            }
            string strValue;
            foreach (FieldInfo field in GetDbFields())
            {
                if (values.TryGetValue(field.Name, out strValue))
                    field.SetValue(null, FromText(strValue, field));
            }
            // Read separately because GetDbFields excludes m_strBackupPath.
            if (values.TryGetValue(REG_BACKUP_PATH, out strValue))
                m_strBackupPath = strValue;
            // Must come after the field loop so that it parses the newly loaded m_strCustomPay.
            ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig = ZalneNex.Dev.DevForm.CustomPayConfig.Parse(m_strCustomPay);
        }

        public static void SaveDbConfig()
        {
            // Runs before the write loop so that the custom payment text saved is the current one.
            if (ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig != null)
                m_strCustomPay = ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.ToString();
            // 各键在一个事务中写入(调用方已开了事务时并入其中)
            ZalneNex.Db.Sqlite db = ZalneNex.Db.Sqlite.Instance;
            // A transaction is opened here only when the database is open and not already in one.
            // Inside a caller's transaction the writes join it, and the caller commits.
            bool bTrans = db.IsOpened && !db.IsInTrans;
            if (bTrans)
                db.BeginTrans();
            try
            {
                foreach (FieldInfo field in GetDbFields())
                {
                    ZalneNex.Db.Ini.IniDbWriteString(field.Name, ToText(field.GetValue(null)));
                }
                ZalneNex.Db.Ini.IniDbWriteString(REG_BACKUP_PATH, m_strBackupPath);
            }
            finally
            {
                // The commit is in finally, so keys written before an exception are still
                // committed.
                if (bTrans)
                    db.Commit();
            }
        }

        public static void Save()
        {
            // Writes both stores, Config.ini first and then tblIni.
            SaveConfig();
        }

        static List<FieldInfo> GetDbFields()
        {
            List<FieldInfo> list = new List<FieldInfo>();
            foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Keeps only fields named m_ that are neither readonly nor const. Example:
                // m_bUsePrinter is kept, m_bAutorun goes to the ini file instead, and
                // m_strBackupPath is in the no-save list.
                if (!field.Name.StartsWith("m_") || field.IsInitOnly || field.IsLiteral)
                    continue;
                if (Array.IndexOf(m_strIniFields, field.Name) >= 0 || Array.IndexOf(m_strNoSaveFields, field.Name) >= 0)
                    continue;
                list.Add(field);
            }
            return list;
        }

        static string ToText(object value)
        {
            if (value == null)
                return "";
            // true and false become "1" and "0", which FromText reads back.
            if (value is bool)
                return (bool)value ? "1" : "0";
            // An enum is written as its integer, so renaming a member does not change the stored
            // value.
            if (value is Enum)
                return Convert.ToInt32(value).ToString();
            if (value is byte[])
                return BitConverter.ToString((byte[])value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static object FromText(string strText, FieldInfo field)
        {
            Type type = field.FieldType;
            try
            {
                if (type == typeof(string))
                    return strText;
                // Only "1" or "true" in any case gives true; "0", "" and any other text give
                // false.
                if (type == typeof(bool))
                    return strText == "1" || string.Compare(strText, "true", true) == 0;
                if (type.IsEnum)
                    return Enum.ToObject(type, int.Parse(strText));
                if (type == typeof(byte[]))
                {
                    if (strText == "")
                        return null;
                    string[] strBytes = strText.Split('-');
                    byte[] data = new byte[strBytes.Length];
                    for (int i = 0; i < strBytes.Length; i++)
                        data[i] = byte.Parse(strBytes[i], NumberStyles.HexNumber);
                    return data;
                }
                // Every other type goes through Convert.ChangeType with invariant culture: "30"
                // gives the int 30, and "" for an int throws and keeps the old value.
                return Convert.ChangeType(strText, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                // 读到的值不合格式时保留原值
                DlLog.Log(ex, field.Name, strText);
                // The exception is logged with the field name and the text, and the field's
                // current value is returned, so the caller's SetValue leaves it unchanged.
                return field.GetValue(null);
            }
        }
        #endregion
    }
}

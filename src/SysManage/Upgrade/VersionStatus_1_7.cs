/*
 * Migrates a database at version 1.7 as one link in a chain of version steps. Upgrade either hands
 * the chain straight to the 1.8 step when the stored version differs, or migrates and then
 * advances the shared UpgradeVersion to 1.8. The migration moves goods number 10001 to 1988,
 * inserts a fixed item under 10001, changes the scale-barcode settings, copies device settings
 * from the INI file into SysCfg, adds and fills the 提交 column of StockTakingIn, and saves SysCfg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_7: VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        protected VersionStatus_1_7(UpgradeVersion upgrade):base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion)
        {
            // For any other version, nothing is migrated here: the chain is handed to the 1.8 step
            // and success is reported.
            if (!IsThisVersion(strVersion))
            {
                m_update.SetStatus(UpperVersion());
                return true;
            }
            try
            {
                {
                    // Frees number 10001 for the item inserted next; its result is ignored, so a
                    // database without item 10001 still proceeds.
                    RenameGoodsNo("10001", "1988");
                }
                {
                    bool bGood = false;
                    bGood = InsertSpecialGoods();
                    // Returning false here leaves the status at 1.7.
                    if (!bGood)
                    {
                        return false;
                    }
                }
                SysCfg.m_bUseScaleBar_Price = false;
                SysCfg.m_bUseScaleBar_Weight = true;
                // Weight digits follow the price digits, so a price length of 5 gives a weight
                // position of 6.
                SysCfg.m_nScaleBarWeightPos = SysCfg.m_nScaleBarPriceLen + 1;
                {
                    ReadFileConfig();
                }
                {
                    // Must run before UpdateStockTaking, which writes this column.
                    var sql = @"alter table StockTakingIn add column 提交 TEXT default 'False';" ;
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                UpdateStockTaking();
                SysCfg.SaveDbConfig();
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex);
                // Any exception stops the later steps and leaves the status at 1.7.
                return false;
            }
            m_update.SetStatus(UpperVersion());

            return true;
        }

        /// <summary>
        /// Number and 货号 are both 10001, text fields are empty, and all prices and points are 1.
        /// </summary>
        public bool InsertSpecialGoods()
        {
            GoodsInfo info = new GoodsInfo();
            info.编号 = "10001";
            info.品名 = "整单折扣";
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(info.品名);
            info.货号 = info.编号;
            info.规格 = "";
            info.类别 = "";
            info.供应商 = "";
            info.进价 = 1;
            info.零售价 = 1;
            info.会员价 = 1;
            info.备注 = "";
            info.参与积分 = 1;
            info.积分价格 = 1;
            return InsertGoodsInfo_Update1(info);
        }

        public static bool RenameGoodsNo(string strOldNo, string strNewNo)
        {
            var sql = "update goodsinfo set 编号=? where 编号 = ?";
            return DataMgr.Instance.ExecuteNonQuery(sql, new object[] { strNewNo, strOldNo }) > 0;
        }

        public void ReadFileConfig()
        {
            ZalneNex.Utility.Ini cfg = new ZalneNex.Utility.Ini();
            // Integer flags become booleans through > 0, and missing keys take the given defaults,
            // so printer, display and box are off while 不打印报警 is on.
            SysCfg.m_bUsePrinter = cfg.IniReadInt("Printer", "Use", 0) > 0;
            SysCfg.m_bUseDisplay = cfg.IniReadInt("Display", "Use", 0) > 0;
            SysCfg.m_bUseBox = cfg.IniReadInt("Box", "Use", 0) > 0;
            SysCfg.m_bManualPrint = cfg.IniReadInt("Printer", "手动打印", 0) > 0;
            SysCfg.m_bInformWhenNotPrint = cfg.IniReadInt("Printer", "不打印报警", 1) > 0;
            SysCfg.m_strPrinterPort = cfg.IniReadValue("Printer", "Port", "COM1");
            SysCfg.m_strDisplayPort = cfg.IniReadValue("Display", "Port", "COM2");
            SysCfg.m_strBoxPort = cfg.IniReadValue("Box", "Port", "COM2");
        }

        /// <summary>
        /// Sets 提交 to 1 on every existing row, one UPDATE per row matched by its 日期 value; an empty
        /// table issues no updates.
        /// </summary>
        public void UpdateStockTaking()
        {
            var sql = string.Format(@"select * from StockTakingIn");
            DataTable dt = DataMgr.Instance.ExecuteForTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                object date = row["日期"];
                sql = string.Format(@"update StockTakingIn SET 提交 = 1 WHERE 日期 = '{0}'", date);
                DataMgr.Instance.ExecuteNonQueryEx(sql);
            }
        }

        /// <summary>
        /// Values bind positionally with no column list, so their order must match the GoodsInfo
        /// column order; the stock recalculation runs only after an insert that affected a row, and
        /// its result is returned.
        /// </summary>
        public static bool InsertGoodsInfo_Update1(GoodsInfo info)
        {
            string sql = "";
            List<object> ps = new List<object>();
            sql = string.Format("insert into GoodsInfo values(?,?,?,?,?,?,?,?,?,?,?,?,?)");
            ps.AddRange(new object[] { info.编号, info.品名, info.简拼,info.货号,info.规格, info.类别, info.供应商, info.进价, info.零售价, info.会员价, info.备注, info.参与积分, info.积分价格 });
            int n = DataMgr.Instance.ExecuteNonQuery(sql, ps.ToArray());
            if (n > 0) return RecalcGoodsAccount_Update1(info.编号);
            return false;
        }

        public static bool RecalcGoodsAccount_Update1(string strNo)
        {
            // With no WHERE clause this recomputes 库存数量 as 期初 + 本期进 - 本期销 on every GoodsInfo row.
            var sql = string.Format(@"UPDATE GoodsInfo SET 库存数量 = 期初 + 本期进 - 本期销", strNo);
            return DataMgr.Instance.ExecuteNonQuery(sql) > 0;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // The upgrade passed on the first call is kept; later arguments are ignored.
            if (m_status == null)
            {
                m_status = new VersionStatus_1_7(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == this.Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_8.GetInstance(m_update) as VersionStatusBase;
        }

        public override string Version
        {
            get { return "1.7"; }
        }
    }
}

/*
 * Upgrade step for version 1.1 data. When the stored version string matches, it empties the
 * current stock list table and recomputes the detail lines of every flagged in-stock order,
 * spreading the order discount across them. Each detail's amount, rate, rate price, discount and
 * profit are written back, and the order's profit is replaced by the detail sum when the two
 * differ. On success, or when the version does not match, the 1.2 step is passed to
 * m_update.SetStatus. Any failure returns false and skips that call.
 */
using System;
using System.Data;
using System.Linq;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_1 : VersionStatusBase
    {
        /// <summary>
        /// 更新特殊处理
        /// </summary>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            // A non-matching version skips all the work but still falls through to SetStatus, so
            // control simply passes on to the next step.
            if (IsThisVersion(strVersion))
            {
                try
                {
                    int count = 0;
                    // Deletes every row of the current stock list table before the recalculation,
                    // on each matching upgrade, whatever happens afterwards.
                    string sql = string.Format("delete from {0}", GlobalSet.T_CURSTOCKLIST);
                    Data.DataMgr.Instance.ExecuteNonQueryEx(sql);
                    //按单据折扣重算明细
                    sql = string.Format("select * from {0}  where [FLAG]=1", GlobalSet.T_INSTOCKORD);
                    System.Data.DataTable dtIn = Data.DataMgr.Instance.ExecuteForTable(sql);
                    foreach (System.Data.DataRow drOrd in dtIn.Rows)
                    {
                        // The order's discount rate in percent. For an amount of 200 with a
                        // discount of 20, (200 - 20) / 200 * 100 gives 90 before rounding.
                        double dRibate = (double)drOrd["RibateAmt"];
                        double dAmt = (double)drOrd[GlobalSet.FIELD_AMT];
                        double dRate = ZalneNex.Utility.DlMath.Round((dAmt - dRibate) / dAmt * 100.0);
                        double dProfit = (double)drOrd["Profit"];
                        // Running totals of the discount and profit already written for this
                        // order's details. The last detail uses the discount total to take
                        // whatever discount is left.
                        double dSumRibate = 0;
                        double dSumProfit = 0;
                        // Details are read in _AutoId order, so the row that takes the remainder
                        // is the one with the highest _AutoId.
                        sql = string.Format("select * from t_InStockDetail where [Code]='{0}' order by _AutoId", drOrd[GlobalSet.FIELD_CODE]);
                        System.Data.DataTable dtDetail = Data.DataMgr.Instance.ExecuteForTable(sql);
                        for (int i = 0; i < dtDetail.Rows.Count; i++)
                        {
                            DataRow dr = dtDetail.Rows[i];
                            double dPrice = 0;
                            double dDetailAmt = 0;
                            double dDetailRibate = 0;
                            double dDetailProfit = 0;
                            // Every detail except the last applies the order rate to its price.
                            // Its discount is the rounded undiscounted amount minus the discounted
                            // amount. An order with a single detail goes straight to the else
                            // branch.
                            if (i < dtDetail.Rows.Count - 1)
                            {
                                dPrice = ZalneNex.Utility.DlMath.Round((double)dr[GlobalSet.FIELD_PRICE] * dRate / 100.0);
                                dDetailAmt = ZalneNex.Utility.DlMath.Round(dPrice * (double)dr[GlobalSet.FIELD_CNT]);
                                dDetailRibate = ZalneNex.Utility.DlMath.Round((double)dr[GlobalSet.FIELD_PRICE] * (double)dr[GlobalSet.FIELD_CNT]) - dDetailAmt;
                            }
                            else
                            {
                                //最后一条明细承担剩余折扣
                                dDetailRibate = dRibate - dSumRibate;
                                // dAmt and dRate are overwritten with this detail's own values.
                                // They are reread from the next order row, so only this last
                                // detail uses them. Example: with an order discount of 20 and
                                // earlier details totalling 13, this detail takes 7. If its price
                                // times count is 50, the amount becomes 43 and the rate 86.
                                dAmt = ZalneNex.Utility.DlMath.Round((double)dr[GlobalSet.FIELD_PRICE] * (double)dr[GlobalSet.FIELD_CNT]);
                                dDetailAmt = dAmt - dDetailRibate;
                                dRate = ZalneNex.Utility.DlMath.Round(dDetailAmt / dAmt * 100.0);
                                dPrice = ZalneNex.Utility.DlMath.Round((double)dr[GlobalSet.FIELD_PRICE] * dRate / 100.0);
                            }
                            // Profit is the discounted amount minus the rounded purchase price
                            // times count.
                            dDetailProfit = dDetailAmt - ZalneNex.Utility.DlMath.Round((double)dr["PurPrice"] * (double)dr[GlobalSet.FIELD_CNT]);
                            sql = string.Format("update t_InStockDetail set [Amt]={1},[Rate]={2},[RatePrice]={3},[RibateAmt]={4},[Profit]={5} where _AutoId={0}"
                                , dr[GlobalSet.FIELD_AUTOID], dDetailAmt, dRate, dPrice, dDetailRibate, dDetailProfit);
                            dSumRibate += dDetailRibate;
                            dSumProfit += dDetailProfit;
                            // An update that touches no row ends the upgrade with false, so the
                            // status is not advanced.
                            count = Data.DataMgr.Instance.ExecuteNonQueryEx(sql);
                            if (count <= 0)
                                return false;
                        }
                        //更新单据利润
                        if (dSumProfit == dProfit)
                            continue;
                        sql = string.Format("update t_InStockOrd set [Profit]={0} where [Code]='{1}'", dSumProfit, drOrd[GlobalSet.FIELD_CODE]);
                        count = Data.DataMgr.Instance.ExecuteNonQueryEx(sql);
                        if (count <= 0)
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and reported as failure, leaving the status unchanged.
                    ZalneNex.Utility.DlLog.Log(ex);
                    return false;
                }
            }
            m_update.SetStatus(UpperVersion());
            return true;
        }
        #region 单例模式
        /// <summary>
        /// Holds one shared instance for this class. The first GetInstance call fixes the upgrade
        /// object it is built with, and arguments passed to later calls are ignored.
        /// </summary>
        protected static VersionStatusBase m_status = null;
        /// <summary>
        /// 获取类实例
        /// </summary>
        /// <returns></returns>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_1(upgrade);
            }
            return m_status;
        }
        /// <summary>
        /// 构造函数是受保护的
        /// </summary>
        protected VersionStatus_1_1(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }
        #endregion
        /// <summary>
        /// 判断是否是需要的版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool IsThisVersion(string strVersion)
        {
            // Exact, case-sensitive match against the Version property.
            return strVersion == Version;
        }
        /// <summary>
        /// 上一版本
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            // Returns the 1.2 step. Upgrade passes it to SetStatus so the chain continues there.
            return VersionStatus_1_2.GetInstance(m_update);
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public override string Version { get { return "VERSION_1.1"; } }
    }
}

/*
 * Upgrade step for version 2.0 data. When the stored version string matches, it adds an integer
 * Entps column with default 0 to t_CustomerInfo if that column is missing. It then calls
 * SaveCustomerInfo for each customer row that has a code. The loop stops at the first save that
 * returns 0, yet the step still counts as a success. Afterwards the 2.1 step is passed to
 * SetStatus, while an exception is logged and returns false without that call.
 */
using System;
using System.Data;
using System.Linq;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 版本升级状态类
    /// </summary>
    public class VersionStatus_2_0 : VersionStatusBase
    {
        /// <summary>
        /// 更新特殊处理
        /// 适应自动生成单据明细编号
        /// </summary>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sql = "alter table t_CustomerInfo add column Entps integer default 0; ";
                    // The check reads the whole table and looks at its columns, so running the
                    // step again does not try to add the column a second time.
                    if (!Data.DataMgr.Instance.ExecuteForTable("select * from t_CustomerInfo").Columns.Contains("Entps"))
                        Data.DataMgr.Instance.ExecuteNonQueryEx(sql);
                    sql = string.Format("select * from {0}", GlobalSet.T_CUSTOMERINFO);
                    System.Data.DataTable dtCustDetail = Data.DataMgr.Instance.ExecuteForTable(sql);
                    foreach (System.Data.DataRow dr in dtCustDetail.Rows)
                    {
                        // The as cast turns a DBNull or non-string code into null, and such rows
                        // are skipped along with empty codes.
                        string code = dr["Code"] as string;
                        if (string.IsNullOrEmpty(code))
                            continue;
                        // A 0 result ends the loop early but not the upgrade, and the remaining
                        // customers are not saved.
                        if (Data.DataCRUD.SaveCustomerInfo(code) == 0)
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ZalneNex.Utility.DlLog.Log(ex);
                    return false;
                }
            }
            m_update.SetStatus(UpperVersion());
            return true;
        }
        #region 单例模式
        /// <summary>
        /// This static field is separate from the 1.1 step's, so each step class keeps its own
        /// single instance, built with the first upgrade object passed in.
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
                m_status = new VersionStatus_2_0(upgrade);
            }
            return m_status;
        }
        /// <summary>
        /// 构造函数是受保护的
        /// </summary>
        protected VersionStatus_2_0(UpgradeVersion upgrade)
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
            return strVersion == Version;
        }
        /// <summary>
        /// 上一版本
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            // This is the next step in the chain, and it becomes the status once this Upgrade
            // finishes.
            return VersionStatus_2_1.GetInstance(m_update);
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public override string Version { get { return "VERSION_2.0"; } }
    }
}

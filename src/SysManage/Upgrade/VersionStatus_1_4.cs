/*
 * Runs the 1.4 upgrade step: when the version is "1.4", it deletes print bill items of automatic
 * member or delivery bills that have an empty bill number, then moves the shared upgrade object to
 * the 1.5 state. One instance is created on first request and reused.
 */
using System;
using ZalneNex.Db;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 1.4 的状态
    /// </summary>
    public class VersionStatus_1_4 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        protected VersionStatus_1_4(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion) 
        {
            if (IsThisVersion(strVersion))
            {
                string sql = "DELETE FROM PrintBillItem WHERE BillID IN (SELECT BillID FROM PrintBill WHERE (BillType = '会员' OR BillType = '送货') AND PrintBillRule = '自动(根据打印设置)' AND BillNo = '')";

                try
                {
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                catch (Exception err) 
                {
                    DlLog.Log(err);
                    // Returning before SetStatus leaves the upgrade in this state.
                    return false;
                }
            }

            // This runs for any version that passes the query or is not "1.4".
            m_update.SetStatus(UpperVersion());
            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade) 
        {
            // The upgrade given to later calls is ignored once the instance exists.
            if (m_status == null)
            {
                m_status = new VersionStatus_1_4(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == "1.4";
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_5.GetInstance(m_update);
        }

        public override string Version
        {
            get { return "1.4"; }
        }
    }
}

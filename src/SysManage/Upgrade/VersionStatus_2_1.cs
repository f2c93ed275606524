/*
 * Upgrade step for version 2.1 in the chain of version states. When the given version string
 * equals VERSION_2_1, it runs the SQL script stored in resources under SQL_2_1_Test1 through
 * DataMgr, then moves m_update on to the 2.2 state. A failing script is logged and the method
 * returns false without advancing. One static instance is created lazily by GetInstance and
 * reused.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_1 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        //受保护的构造函数，为了能够被继承
        protected VersionStatus_2_1(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }

        #region 成员属性和方法

        public override bool Upgrade(string strVersion)
        {
            // For any other version string the script is skipped, but the status still moves on to
            // 2.2 and true is returned.
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string strSql = Properties.Resources.SQL_2_1_Test1;
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);
                }
                catch(Exception ex)
                {
                    // Returning here skips SetStatus, so m_update stays on this state.
                    DlLog.Log(ex);
                    return false;
                }
            }
            m_update.SetStatus(UpperVersion());

            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_2_1(upgrade);
            }

            return m_status;
        }

        /// <summary>
        /// Exact, case-sensitive string comparison against the resource value.
        /// </summary>
        public override bool IsThisVersion(string strVersion)
        {
            return (strVersion == Version);
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_2.GetInstance(m_update);
        }

        public override string Version
        {
            get { return Properties.Resources.VERSION_2_1; }
        }
        #endregion
    }
}

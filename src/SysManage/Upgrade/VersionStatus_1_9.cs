/*
 * One step in a chain of upgrade states: the class is a lazily created singleton that matches one
 * exact version string, runs its database change only on a match, and then moves the
 * UpgradeVersion object on to VersionStatus_2_0 through SetStatus.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_9 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;
        protected VersionStatus_1_9(UpgradeVersion upgrade)
            :base(upgrade)
        {

        }

        /// <summary>
        /// A non-matching version still advances the chain and returns true; only a failing update
        /// stops it, logging and returning false without calling SetStatus.
        /// </summary>
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sql = "UPDATE t_manage_info set member_name_column=2 where id=1";
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                catch (System.Exception e)
                {
                    DlLog.Log(e);
                    return false;
                }
            }

            m_update.SetStatus(UpperVersion());
            return true;
        }
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // The upgrade passed on the first call is kept; later arguments are ignored.
            if (null == m_status)
            {
                m_status = new VersionStatus_1_9(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return (this.Version == strVersion);
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_0.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "obriTroÈí¼þ V1.9 ²âÊÔ°æ";
            }
        }
    }
}

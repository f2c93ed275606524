/*
 * One step in a chain of upgrade states. Upgrade runs its bundled SQL script only when the given
 * version equals this state's Version. It then moves the shared UpgradeVersion on to the 2_24
 * state, so a version that does not match passes straight through. The class keeps one instance,
 * built by the first GetInstance call.
 */
using System;
using obriTro.Properties;
using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_23 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_2_23(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string strSQL = Resource.Sql_Upgrade_250004;
                    Data.DataMgr.Instance.ExecuteNonQueryEx(strSQL);
                }
                catch (Exception ex)
                {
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
                // Later calls get this same instance and ignore their upgrade argument.
                m_status = new VersionStatus_2_23(upgrade);
            }

            return m_status;
        }
        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_24.GetInstance(m_update);
        }
        public override string Version
        {
            get { return Resource.Version_223; }
        }
    }
}

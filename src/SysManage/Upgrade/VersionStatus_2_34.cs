/*
 * One step in the upgrade chain. It runs its resource SQL script only when the given version
 * string equals Version, and advances the shared UpgradeVersion to the 2_35 state whether or not
 * the versions matched. One instance per class is kept, made by the first GetInstance call with
 * that call's upgrade object.
 */
using System;
using obriTro.Properties;
using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_34 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_2_34(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string strSQL = Resource.Sql_Upgrade_250005;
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
                m_status = new VersionStatus_2_34(upgrade);
            }

            return m_status;
        }
        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_35.GetInstance(m_update);
        }
        public override string Version
        {
            get { return Resource.Version_234; }
        }
    }
}

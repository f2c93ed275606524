/*
 * Pass-through step of the upgrade chain whose Version is the resource end version. Upgrade runs
 * nothing, even when the version matches. It always moves the shared UpgradeVersion to the 2_46
 * state and returns true.
 */
using System;
using obriTro.Properties;
using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_45 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_2_45(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
            }
            m_update.SetStatus(UpperVersion());
            return true;
        }
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                // Only the first call builds the instance; later calls return it and ignore their
                // upgrade argument.
                m_status = new VersionStatus_2_45(upgrade);
            }

            return m_status;
        }
        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_46.GetInstance(m_update);
        }
        public override string Version
        {
            get { return Resource.EndVersion; }
        }
    }
}

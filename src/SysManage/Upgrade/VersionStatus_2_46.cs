/*
 * Defines the 2.46 upgrade step, which makes no schema change. Upgrade always moves the upgrade
 * object's status to the 2.47 step and returns true, whatever version string it receives.
 */
using System;
using ZalneNex;
using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_46 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;

        protected VersionStatus_2_46(UpgradeVersion upgrade)
            :base(upgrade)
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
                m_status = new VersionStatus_2_46(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_47.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                // Derives the version from the class name. For example, "VersionStatus_2_46" loses
                // its prefix to give "2_46", and the underscore swap gives "2.46", so renaming the
                // class changes the version this step matches.
                return GetType().Name.Replace("VersionStatus_", "").Replace("_", ".");
            }
        }
    }
}

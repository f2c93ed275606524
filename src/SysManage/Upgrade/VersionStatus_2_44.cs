/*
 * One step in a chain of upgrade states, obtained as a shared instance through GetInstance. It
 * moves the UpgradeVersion on to VersionStatus_2_45 and does no other work.
 */
using System;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 2.44-》2.45
    /// </summary>
    public class VersionStatus_2_44 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        protected VersionStatus_2_44(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }
        /// <summary>
        /// 更新到2.45
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
            }

            // Runs whether or not strVersion matches, and Upgrade always reports success.
            m_update.SetStatus(UpperVersion());

            return true;
        }

        /// <summary>
        /// The first call's upgrade is kept; later calls return that same instance and ignore their
        /// argument.
        /// </summary>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_2_44(upgrade);
            }
            return m_status;
        }

        /// <summary>
        /// 是否为此版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool IsThisVersion(string strVersion)
        {
            // An exact, case-sensitive string match against Version.
            return strVersion == Version;
        }

        /// <summary>
        /// 下一版本
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            // Each call asks VersionStatus_2_45 for its shared instance, passing this state's
            // upgrade.
            return VersionStatus_2_45.GetInstance(m_update);
        }

        /// <summary>
        /// 此版本
        /// </summary>
        public override string Version
        {
            get { return "2.45.2008.00730"; }
        }
    }
}

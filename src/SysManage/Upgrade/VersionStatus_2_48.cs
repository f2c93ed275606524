/*
 * A step in the upgrade chain for version 2.48, kept as one shared instance. Its Upgrade hands
 * control on to UpperVersion, which is null, so UpgradeDb's loop stops after it.
 */
using System;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 升级状态模式中的状态: 2.48 是最新版本，链到此为止
    /// </summary>
    public class VersionStatus_2_48 : VersionStatusBase
    {
        /// <summary>
        /// Holds the single instance. GetInstance creates it on the first call with that call's
        /// UpgradeVersion; later calls get the same object, whatever argument they pass.
        /// </summary>
        protected static VersionStatusBase m_status;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected VersionStatus_2_48(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
            }
            m_update.SetStatus(UpperVersion());
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_2_48(upgrade);
            }
            return m_status;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool IsThisVersion(string strVersion)
        {
            // This is an exact string comparison, so "2.48" matches but "2.480" and " 2.48" do
            // not.
            return strVersion == Version;
        }

        /// <summary>
        /// 最新版本没有更高的版本
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override VersionStatusBase UpperVersion()
        {
            return null;
        }

        /// <summary>
        /// Taken from the runtime type name: VersionStatus_2_48 becomes 2_48, then 2.48.
        /// </summary>
        public override string Version => this.GetType().Name.Replace("VersionStatus_", "").Replace("_", ".");
    }
}

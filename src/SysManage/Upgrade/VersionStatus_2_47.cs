/*
 * Forms one step in a chain of upgrade states, one class per version. GetInstance lazily builds a
 * single shared instance around the UpgradeVersion passed to it. Upgrade moves that upgrade object
 * on to the next state, which UpperVersion takes from the 2.48 class built around the same upgrade
 * object. Version is not stored: it is worked out from the class's own type name, so renaming the
 * class changes the version it matches.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Dev;
using obriTro.SysManage.Upgrade;
using DevExpress.XtraEditors;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 升级状态模式中的状态
    /// </summary>
    public class VersionStatus_2_47 : VersionStatusBase
    {
        /// <summary>
        /// Static, so every GetInstance call shares this one instance. It stays null until the
        /// first call.
        /// </summary>
        protected static VersionStatusBase m_status;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected VersionStatus_2_47(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
            }
            // Runs on every call, whatever strVersion holds. The upgrade object is handed the 2.48
            // instance, and the method then reports success.
            m_update.SetStatus(UpperVersion());
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Only the first call's upgrade argument is kept. Later calls return the stored
            // instance even when passed a different UpgradeVersion.
            if (m_status == null)
            {
                m_status = new VersionStatus_2_47(upgrade);
            }
            return m_status;
        }

        /// <summary>
        /// 判断是否要升级本版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool IsThisVersion(string strVersion)
        {
            // Ordinal string equality against the name-derived Version. For example, "2.47"
            // matches, while "2.47.0" or "v2.47" do not, and a null input gives false.
            return strVersion == Version;
        }
        
        /// <summary>
        /// 返回本版本的上一个版本
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override VersionStatusBase UpperVersion()
        {
            // Passes this state's own upgrade object on, so the next state works on the same
            // upgrade.
            return VersionStatus_2_48.GetInstance(m_update);
        }

        /// <summary>
        /// 如果你在这个版本要做些什么，那么请在Upgrade中做
        /// 如果你忘记了这个版本的样子，那么请在Version中修改
        /// </summary>
        public override string Version => this.GetType().Name.Replace("VersionStatus_", "").Replace("_", ".");
    }
}

/*
 * Upgrade step for version 1.2 in a chain of version states. It runs no database change and only
 * moves m_update on to the 1.3 state. Each state is reached through its own GetInstance, which
 * creates one shared static instance on its first call.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_2 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        //受保护的构造函数，为了能够被继承
        protected VersionStatus_1_2(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }

        #region 成员属性和方法

        /// <summary>
        /// The strVersion argument is not read, so every call moves m_update on to the 1.3 state
        /// and returns true.
        /// </summary>
        public override bool Upgrade(string strVersion)
        {
            m_update.SetStatus(UpperVersion());
            return true;
        }

        /// <summary>
        /// Creates the instance only on the first call. Later calls return that same object and
        /// ignore their upgrade argument.
        /// </summary>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_2(upgrade);
            }

            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {  
            return (strVersion == Version);
        }

        /// <summary>
        /// The successor is looked up through its own GetInstance and gets this state's m_update.
        /// </summary>
        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_3.GetInstance(m_update);
        }

        public override string Version
        {
            get { return Properties.Resources.VERSION_1_2; }
        }
        #endregion
    }
}

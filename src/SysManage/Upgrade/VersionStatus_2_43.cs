/*
 * A pass-through upgrade step that applies no database change: Upgrade neither checks the version
 * nor can fail, always moving the UpgradeVersion object on to VersionStatus_2_44 and returning
 * true.
 */
using System;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using System.Windows.Forms;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_43 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;
        protected VersionStatus_2_43(UpgradeVersion upgrade)
            :base(upgrade)
        {

        }

        public override bool Upgrade(string strVersion)
        {
            m_update.SetStatus(UpperVersion());
            return true;
        }
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Created on first request; later calls return it and ignore their argument.
            if (null == m_status)
            {
                m_status = new VersionStatus_2_43(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            // Exact, case-sensitive comparison, though this class's Upgrade never calls it.
            return (this.Version == strVersion);
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_44.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "obriTroÈí¼þ V2.51.2017.727 ²âÊÔ°æ";
            }
        }
    }
}

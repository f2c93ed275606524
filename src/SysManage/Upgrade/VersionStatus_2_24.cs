/*
 * Defines the 2.24 step in a chain of upgrade states. When the stored version string equals
 * "2.24", it adds an integer supplyId column to the hisKucun table through the shared Sqlite
 * instance. It then moves the upgrade object's status to the 2.28 step. If the statement throws,
 * the error is logged and false is returned before the status moves, so the chain stops at this
 * step.
 */
using System;
using ZalneNex;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_24 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;

        protected VersionStatus_2_24(UpgradeVersion upgrade)
            :base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion)
        {
            // The comparison is exact, so any other version string skips the schema change but
            // still advances to the next step.
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sqlExecute = "alter table hisKucun add column supplyId int;";

                    ZalneNex.Db.Sqlite db = DataMgr.Instance;
                    db.ExecuteNonQueryEx(sqlExecute);
                }
                catch (System.Exception ex)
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
            // Only the first caller's upgrade object is kept, and later arguments are ignored.
            if (m_status == null)
            {
                m_status = new VersionStatus_2_24(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_28.GetInstance(m_update);
        }

        public override string Version
        {
            get 
            {
                return "2.24";
            }
        }
    }
}

/*
 * Defines the 2.35 link of the upgrade chain. For a stored version of exactly "2.35", it adds an
 * integer send column to the hisSell table. Whether or not the versions match, success moves the
 * upgrade object's status to the 2.39 step. A thrown exception is logged and returns false,
 * leaving the status where it was.
 */
using System;
using ZalneNex;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_35 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;

        protected VersionStatus_2_35(UpgradeVersion upgrade)
            :base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion)
        {
            // Non-matching versions run no SQL and are still passed on to the 2.39 step.
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sqlExecute = "alter table hisSell add column send int;";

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

        /// <summary>
        /// Lazily creates one shared instance, and the upgrade passed on later calls has no effect.
        /// </summary>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_2_35(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_39.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "2.35";
            }
        }

    }
}

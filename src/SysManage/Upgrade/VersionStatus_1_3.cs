/*
 * Two steps in a chain of database upgrade states. Each class keeps one lazily created instance of
 * itself. Its Upgrade runs resource-stored SQL only when the given version string equals its own
 * Version. After that, unless a statement threw, it hands the shared UpgradeVersion the next state
 * through SetStatus: 2_2 leads to 2_23 and 1_3 leads to 1_4. On an exception it logs the error,
 * returns false and leaves the status where it was.
 */
using System;
using System.Text;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_2 : VersionStatusBase
    {
        /// <summary>
        /// Each class has its own static field, so the upgrade object passed on the first
        /// GetInstance call is kept and later arguments are ignored.
        /// </summary>
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_2_2(UpgradeVersion upgrade) : base(upgrade) { }

        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string strSql = Utility.ResString.GetString(125026);
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);
                    // The second statement runs only when SysCfg.m_bUseLibAlarm is set, with
                    // m_dbAlarmCount filled into its format string.
                    if (obriTro.Data.SysCfg.m_bUseLibAlarm)
                    {
                        strSql = string.Format(Utility.ResString.GetString(126508), obriTro.Data.SysCfg.m_dbAlarmCount);
                        DataMgr.Instance.ExecuteNonQueryEx(strSql);
                    }
                }
                catch (Exception er)
                {
                    DlLog.Log(er);

                    return false;
                }
            }
            // This is also reached when the version does not match, so a non-matching version
            // moves on to the next state without running any SQL.
            m_update.SetStatus(UpperVersion());

            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_2_2(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_23.GetInstance(m_update);
        }

        public override string Version
        {
            get { return Utility.ResString.GetString(126562); }
        }
    }

    public class VersionStatus_1_3 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_1_3(UpgradeVersion upgrade) : base(upgrade) { }

        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string strSql = Utility.ResString.GetString(126572);
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);

                    UpdateGoodsInfo();
                }
                catch (Exception er)
                {
                    DlLog.Log(er);

                    return false;
                }
            }
            m_update.SetStatus(UpperVersion());

            return true;
        }

        /// <summary>
        /// Runs one statement per row of the query result, built from a single column value with
        /// each single quote doubled for a quoted SQL literal, so O'Brien becomes O''Brien. An
        /// empty result runs nothing. A failure on any row surfaces in Upgrade's catch after the
        /// earlier rows' statements have already run.
        /// </summary>
        public void UpdateGoodsInfo()
        {
            string strSql = string.Empty;
            strSql = Utility.ResString.GetString(130242);
            System.Data.DataTable dataTable = DataMgr.Instance.ExecuteForTable(strSql);
            foreach (System.Data.DataRow item in dataTable.Rows)
            {
                strSql = string.Format(Utility.ResString.GetString(130284), Convert.ToString(item[Utility.ResString.GetString(7220)]).Replace("'", "''"));
                DataMgr.Instance.ExecuteNonQuery(strSql);
            }
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_3(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            // The comparison is an exact, case-sensitive string match.
            return strVersion == Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_4.GetInstance(m_update);
        }

        public override string Version
        {
            get { return Utility.ResString.GetString(131524); }
        }
    }
}

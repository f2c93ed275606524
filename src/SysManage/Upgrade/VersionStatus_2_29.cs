/*
 * Performs one step of a chain of upgrade states: if the given version string is "2.29", it adds
 * the INVACCTCODE column to the SPEC table through the shared Sqlite instance, then moves the
 * shared UpgradeVersion on to the 2.30 state.
 */
using System;

namespace obriTro.SysManage.Upgrade
{
    // 2.29 版本状态机
    public class VersionStatus_2_29 : VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        protected VersionStatus_2_29(UpgradeVersion upgrade)
            : base (upgrade)
        {
        }

        // 升级到当前版本
        public override bool Upgrade(string strVersion)
        {
            switch (true)
            {
                case true:
                    if (IsThisVersion(strVersion))
                    {
                        try
                        {
                            string strSql = "ALTER TABLE SPEC ADD COLUMN INVACCTCODE VARCHAR (30);";           // 基本款式新增数据库表结构_20170627
                            ZalneNex.Db.Sqlite sqlite = obriTro.Data.DataMgr.Instance;
                            sqlite.ExecuteNonQueryEx(strSql);
                        }
                        catch (System.Exception ex)
                        {
                            ZalneNex.Utility.DlLog.Log(ex);
                            // Returning false skips the status change below, so the upgrade stays
                            // on this state.
                            return false;
                        }
                    }
                    // Runs whether or not the version matched, so other versions pass straight
                    // through to 2.30.
                    m_update.SetStatus(UpperVersion());         // 跳到下一个升级状态
                    break;
            }
            return true;
        }

        // 获取本状态实例
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Only the first call creates the instance; later calls return it and ignore their
            // argument.
            if (m_status == null)
                m_status = new VersionStatus_2_29(upgrade);
            return m_status;
        }

        // 判断是否匹配本状态
        public override bool IsThisVersion(string strVersion)
        {
            // This is an exact string match, so "2.29" matches but "2.29.0" does not.
            if (strVersion == this.Version)
                return true;
            return false;
        }

        // 跳转到高一级版本
        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_30.GetInstance(m_update);
        }

        public override string Version
        {
            get { return "2.29"; }
        }
    }
}

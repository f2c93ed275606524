/*
 * Tracks the database version and drives the upgrade chain. UpgradeDb starts at the 1.1 step and
 * repeatedly calls Upgrade on the current step. Each step hands on by calling SetStatus on the
 * shared instance, and the loop follows m_status until it becomes null. Only when every step
 * succeeds is the latest version written back.
 */
using System;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 数据库版本管理: 版本号存在数据库 tblIni 表的 DbVersion 键，
    /// 升级链从 VersionStatus_1_1 开始，每一步由 SetStatus 交给更高的版本，链的最后一步是最新版本
    /// </summary>
    public class UpgradeVersion
    {
        public const string DB_VERSION_KEY = "DbVersion";

        /// <summary>
        /// The one instance every step receives through GetInstance; its m_status is the loop's
        /// cursor.
        /// </summary>
        static UpgradeVersion m_instance = new UpgradeVersion();

        /// <summary>
        /// 当前执行到的版本
        /// </summary>
        protected VersionStatusBase m_status = null;

        protected UpgradeVersion()
        {
        }

        public void SetStatus(VersionStatusBase status)
        {
            m_status = status;
        }

        /// <summary>
        /// 最新版本: 升级链最后一步的版本号
        /// </summary>
        public static string LatestVersion
        {
            get
            {
                // Recomputed on each read by following UpperVersion until it returns null, so the
                // answer is the last step's Version.
                VersionStatusBase status = VersionStatus_1_1.GetInstance(m_instance);
                while (status.UpperVersion() != null)
                {
                    status = status.UpperVersion();
                }
                return status.Version;
            }
        }

        /// <summary>
        /// 当前打开的数据库的版本号, 没有时为空
        /// </summary>
        public static string GetDbVersionString()
        {
            return ZalneNex.Db.Ini.IniDbReadString(DB_VERSION_KEY, "");
        }

        public static VersionType GetDbVersion()
        {
            try
            {
                string strVersion = GetDbVersionString();
                if (strVersion == "")
                    return VersionType.VersionNotExist;
                if (strVersion == LatestVersion)
                    return VersionType.VersionLatest;
                return VersionType.VersionExist;
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex);
                return VersionType.VersionError;
            }
        }

        public static bool ValidateDb()
        {
            return DataMgr.Instance.ValidateDb();
        }

        /// <summary>
        /// 从数据库的版本逐步升级到最新版本
        /// </summary>
        public static bool UpgradeDb()
        {
            string strVersion = GetDbVersionString();
            VersionStatusBase status = VersionStatus_1_1.GetInstance(m_instance);
            while (status != null)
            {
                m_instance.m_status = status;
                // Each Upgrade must call SetStatus, passing null at the end, or the loop keeps
                // re-running the same step. A failed step returns false and leaves the stored
                // version as it was.
                if (!status.Upgrade(strVersion))
                    return false;

                // 这一步升级过后，数据库就是下一步的版本
                if (status.IsThisVersion(strVersion) && m_instance.m_status != null)
                    strVersion = m_instance.m_status.Version;
                status = m_instance.m_status;
            }
            return ZalneNex.Db.Ini.IniDbWriteString(DB_VERSION_KEY, LatestVersion);
        }
    }
}

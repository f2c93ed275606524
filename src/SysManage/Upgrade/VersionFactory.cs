/*
 * Each class is one step of a database upgrade chain for a single schema version. Upgrade compares
 * the given version with its own Version and runs that version's SQL through DataMgr only on a
 * match. It then gives m_update the next step's instance through SetStatus, so the caller can keep
 * calling Upgrade on whichever status is current. A failed statement is logged and returns false
 * without moving the status on. Each class keeps one shared instance, created lazily by
 * GetInstance.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


using obriTro.SysManage.Upgrade;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// Upgrade step for database version 2.50; its SQL adds an int column with default 0 to
    /// CODE_TABLE, placed after the 备注 column.
    /// </summary>
    public class VersionStatus_2_50 : VersionStatusBase
    {
        #region 实现
        /// <summary>
        /// Holds this class's single instance; it is static and declared in each class, so
        /// VersionStatus_1_5 keeps its own separate one.
        /// </summary>
        protected static VersionStatusBase m_status;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="upgrade">版本的升级类型(这是一个串列结构)</param>
        protected VersionStatus_2_50(UpgradeVersion upgrade) : base(upgrade) { }
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="strVersion">数据库版本</param>
        /// <returns>true-更新成功，false-更新失败</returns>
        public override bool Upgrade(string strVersion)
        {
            //版本升级后，数据库需要更新
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sql = @"ALTER TABLE `CODE_TABLE` 
ADD COLUMN `检验类型` int(1) NOT NULL DEFAULT 0 COMMENT '为化验指标设置【化验结果检验类型】的值:\r\n0-没有对结果进行任何判定;\r\n1-在指标范围内的判定为合格;\r\n2-在指标范围内的判定为不合格;\r\nx大于1-用户自定义结果判定类型(现在不支持)' AFTER `备注`;";
                    // Any exception from this call is caught below, so Upgrade reports failure
                    // through its return value instead of throwing.
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                catch (Exception err)
                {
                    ZalneNex.Utility.DlLog.Log(err);
                    // Returning before SetStatus leaves m_update on this step, so the schema
                    // change is not silently skipped.
                    return false;//更新失败
                }
            }
            else
            {
                //什么也不用做
            }
            // Reached after a successful change and also when the version did not match, so a
            // non-matching step simply passes control to the next version.
            this.m_update.SetStatus(UpperVersion());
            return true;//更新成功
        }
        #endregion

        #region 获取
        /// <summary>
        /// 单实例
        /// </summary>
        /// <param name="upgrade">版本的升级类型(这是一个串列结构)</param>
        /// <returns>返回版本的升级实例</returns>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Only the first call's upgrade argument is stored; later calls return the same
            // instance and ignore their argument.
            if (m_status == null)
                m_status = new VersionStatus_2_50(upgrade);
            return m_status;
        }
        /// <summary>
        /// 判断是不是该软件的脚本版本号
        /// </summary>
        /// <param name="strVersion">指定的脚本版本号</param>
        /// <returns>true-脚本版本号匹配，false-脚本版本号不匹配</returns>
        public override bool IsThisVersion(string strVersion)
        {
            // Exact string comparison, so "2.5" does not match "2.50".
            return strVersion == this.Version;
        }
        /// <summary>
        /// 返回上一个版本的升级实例
        /// </summary>
        /// <returns>返回上一个版本的升级实例</returns>
        public override VersionStatusBase UpperVersion()
        {
            // Passes the same m_update on, so the next step is bound to it if this call is the one
            // that creates that step.
            return VersionStatus_2_51.GetInstance(this.m_update);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 本版本的脚本的数据库版本属性
        /// </summary>
        public override string Version
        {
            //应该从类名上解析
            get
            {
                // Derived from the runtime type name: "VersionStatus_2_50" drops its prefix to
                // become "2_50", then underscores turn into dots, giving "2.50".
                return this.GetType().Name.Replace("VersionStatus_", "").Replace(@"_", @".");
            }
        }
        #endregion
    }

    public class VersionStatus_1_5 : VersionStatusBase
    {
        #region 实现
        protected static VersionStatusBase m_status;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="upgrade">版本的升级类型(这是一个串列结构)</param>
        protected VersionStatus_1_5(UpgradeVersion upgrade) : base(upgrade) { }
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="strVersion">数据库版本</param>
        /// <returns>true-更新成功，false-更新失败</returns>
        public override bool Upgrade(string strVersion)
        {
            //版本升级后，数据库需要更新
            if (IsThisVersion(strVersion))
            {
                try
                {
                    string sql = "";
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                catch (Exception err)
                {
                    ZalneNex.Utility.DlLog.Log(err);
                    return false;//更新失败
                }
            }
            else
            {
                //什么也不用做
            }
            // Same hand-off as in the 2.50 step, here to the VersionStatus_1_6 instance.
            this.m_update.SetStatus(UpperVersion());
            return true;//更新成功
        }
        #endregion

        #region 获取
        /// <summary>
        /// 单实例
        /// </summary>
        /// <param name="upgrade">版本的升级类型(这是一个串列结构)</param>
        /// <returns>返回版本的升级实例</returns>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
                m_status = new VersionStatus_1_5(upgrade);
            return m_status;
        }
        /// <summary>
        /// 判断是不是该软件的脚本版本号
        /// </summary>
        /// <param name="strVersion">指定的脚本版本号</param>
        /// <returns>true-脚本版本号匹配，false-脚本版本号不匹配</returns>
        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == this.Version;
        }
        /// <summary>
        /// 返回上一个版本的升级实例
        /// </summary>
        /// <returns>返回上一个版本的升级实例</returns>
        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_6.GetInstance(this.m_update);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 本版本的脚本的数据库版本属性
        /// </summary>
        public override string Version
        {
            // Fixed text, unlike the 2.50 step, which builds its version from the class name.
            get { return @"1.5"; }
        }
        #endregion
    }
}

/*
 * Moves the stored upgrade status past version 1.6. When the stored version equals this class's
 * Version string, Upgrade renames Alter_Table rows from WalkInMoneyGift to WalkInMoney and then
 * hands the status to the 1.7 handler obtained through UpperVersion. A single shared instance is
 * kept in a static field and is created on the first GetInstance call.
 */
using System;
using System.Runtime.CompilerServices;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Dev;

using obriTro.Data;



using Newtonsoft.Json;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_6 : VersionStatusBase
    {
        /// <summary>
        /// Holds the one shared instance, which GetInstance sets on its first call and never
        /// replaces.
        /// </summary>
        protected static VersionStatusBase m_status;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected VersionStatus_1_6(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }

        //----------------------------------------------------------------------------------
        // public
        //----------------------------------------------------------------------------------

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Upgrade(string strVersion)
        {
            if (this.IsThisVersion(strVersion))
            {
                try
                {
                    var sql = $"UPDATE Alter_Table SET TableName='WalkInMoney' WHERE TableName='WalkInMoneyGift'";

                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
                catch (Exception ex)
                {
                    DlLog.Log(ex);
                    // Returns before SetStatus, so a failed update leaves the status where it was.
                    return false;
                }
            }
            // Runs whether or not the version matched, so a call that does not match still
            // advances the status to the 1.7 handler.
            m_update.SetStatus(this.UpperVersion());

            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Only the first caller's upgrade argument is kept; arguments passed on later calls
            // are ignored.
            if (m_status == null)
            {
                m_status = new VersionStatus_1_6(upgrade);
            }
            return m_status;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsThisVersion(string strVersion)
        {
            // Exact, case-sensitive string comparison against the full Version text.
            return strVersion == Version;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_7.GetInstance(m_update);
        }

        public override string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return $"1.6.20170628.00";
            }
        }
    }
}

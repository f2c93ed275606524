/*
 * Migrates a database at version 2.30 by adding a 条码 column to GoodsInfo, indexing it and seeding
 * it from each item's 编号, then advances the shared UpgradeVersion to the 2.32 step. Any other
 * version is passed straight on to 2.32.
 */
using System;
using System.Data.SQLite;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_2_30: VersionStatusBase
    {
        protected static VersionStatusBase m_status;

        protected VersionStatus_2_30(UpgradeVersion upgrade):base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion)
        {
            if (!IsThisVersion(strVersion))
            {
                m_update.SetStatus(UpperVersion());
                return true;
            }
            try
            {
                {
                    // The three statements go in one ExecuteNonQueryEx call, and copying 编号 gives
                    // every existing item a 条码 equal to its number.
                    var sql = @"alter table GoodsInfo add column 条码 TEXT default '';  
                               CREATE index index_barcode on GoodsInfo (条码);
                               update GoodsInfo set 条码 = 编号;
                               " ;
                    DataMgr.Instance.ExecuteNonQueryEx(sql);
                }
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex);
                // A failure leaves the status at 2.30, so this step is not marked done.
                return false;
            }
            m_update.SetStatus(UpperVersion());

            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Created once; later upgrade arguments are ignored.
            if (m_status == null)
            {
                m_status = new VersionStatus_2_30(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == this.Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_2_32.GetInstance(m_update) as VersionStatusBase;
        }

        public override string Version
        {
            get { return "2.30"; }
        }
    }
}

/*
 * Answers yes-or-no checks by counting rows, and tracks how far the chain upload has got through a
 * last-build ID kept in the ini store. GetBuildCount loads that ID into SysCfg.m_nLastBuildID,
 * GetBuildData reads records above it, and SaveBuildID writes the field back. Call GetBuildCount
 * first so GetBuildData uses the stored value.
 */
using System.Data;
using System.Reflection;

using ZalneNex.Utility;


namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 判断一个商品是否已有出库记录，如果没有出库记录，返回值为true。
        /// </summary>
        /// <param name="nID">商品ID</param>
        /// <returns></returns>
        public static bool IsGoodsOnSale_GoodsIn(long nID)
        {
            // Counts outbound rows whose ProxyID matches the goods ID; a count of zero gives true.
            string strSql = string.Format("SELECT COUNT(ID) FROM tb_GoodsLibOut WHERE ProxyID={0}", nID);
            // The cast unboxes, so ExecuteScale must return a boxed long; any other numeric type
            // throws InvalidCastException.
            long lCount = (long)DataMgr.Instance.ExecuteScale(strSql);

            return (lCount == 0);
        }


        /// <summary>
        /// 判断一个商品是否已有出库记录，如果没有出库记录，返回值为true。
        /// </summary>
        /// <param name="nID">商品ID</param>
        /// <returns></returns>
		public static bool IsGoodsOnSale_GoodsOut(long nID)
		{
            string strSql = string.Format("SELECT COUNT(ID) FROM tb_GoodsLibOut WHERE ProxyID={0}", nID);
            long lCount = (long)DataMgr.Instance.ExecuteScale(strSql);

			return (lCount == 0);
        }

		/// <summary>
		/// 判断一个会员的充值转账记录
		/// </summary>
		/// <param name="nRechargeID">充值记录ID</param>
		/// <param name="nMemberID">会员ID</param>
		/// <returns>如果没有转账记录，返回值为true，否则返回false。</returns>
		public static bool IsMemberUsing_Recharge(long nRechargeID, long nMemberID)
		{
			string strSql = "";
			// Any ID above zero filters by recharge record; zero or negative falls back to the
			// member, e.g. nRechargeID=0, nMemberID=5 checks every transfer of member 5.
			if (nRechargeID > 0)
				strSql = string.Format("SELECT COUNT(ID) FROM tb_MemberTrans WHERE RechargeID={0}", nRechargeID);
			else
				strSql = string.Format("SELECT COUNT(ID) FROM tb_MemberTrans WHERE MemberID={0}", nMemberID);
			
			long lCount = (long)DataMgr.Instance.ExecuteScale(strSql);

			return (lCount == 0);
		}

        /// <summary>
        /// 获取连锁上传记录的条数，即除最后一次BuildID以外的记录数。
        /// </summary>
        /// <returns></returns>
        public static long GetBuildCount()
        {
            // When the BuildID key is absent, the value defaults to 0, so every record is counted.
            SysCfg.m_nLastBuildID = ZalneNex.Db.Ini.IniDbReadInt("BuildID", 0);
            // With a stored ID of 120, rows from 121 upward are counted.
            string strSql = string.Format("SELECT COUNT(ID) FROM tb_hlBuildRecords WHERE ID>{0}", SysCfg.m_nLastBuildID);
            long lCount = (long)DataMgr.Instance.ExecuteScale(strSql);

            DlLog.Log(MethodBase.GetCurrentMethod(), "SysCfg.m_nLastBuildID=" + SysCfg.m_nLastBuildID + "， lCount=" + lCount);

            return lCount;
        }

        /// <summary>
        /// 保存连锁上传的最后一次包号ID信息。
        /// </summary>
        public static void SaveBuildID()
        {
            // Stores the field unchanged, so callers must set m_nLastBuildID before calling this.
            ZalneNex.Db.Ini.IniDbWriteInt("BuildID", SysCfg.m_nLastBuildID);
        }

        /// <summary>
        /// 获取连锁上传记录
        /// </summary>
        /// <returns>返回数据表，其中包括了所有的连锁上传记录，按ID顺序排序。</returns>
        public static DataTable GetBuildData()
        {
            string strSql = string.Format("SELECT * FROM tb_hlBuildRecords WHERE ID>{0}", SysCfg.m_nLastBuildID);

            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);

            return dt;
        }
    }
}

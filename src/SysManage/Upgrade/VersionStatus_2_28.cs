/*
 * Runs one version step in a chain of singleton upgrade steps. When the given version matches,
 * Upgrade runs a resource SQL statement and then UpdateStockTaking. It then hands the shared
 * UpgradeVersion the next step's singleton. Any exception is logged, and the status is left
 * unchanged.
 */
using System;
using System.Data;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Upgrade
{
	/// <summary>
	/// VersionStatus_2_28 的摘要说明。
	/// </summary>
	public class VersionStatus_2_28:VersionStatusBase
	{
		/// <summary>
		/// 单实例对象
		/// </summary>
		protected static VersionStatusBase m_status;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		protected VersionStatus_2_28(UpgradeVersion upgrade):base(upgrade)
		{
		}
		/// <summary>
		/// 升级方法
		/// </summary>
		/// <returns>升级是否成功</returns>
		public override bool Upgrade(string strVersion)
		{
			if(IsThisVersion(strVersion))
			{
				try
				{
					string strSql=StatusRes.SQL29;

					Data.DataMgr.Instance.ExecuteNonQueryEx(strSql);
					// This runs only after the first statement succeeded; if it throws partway
					// through its rows, the rows already processed stay executed.
					UpdateStockTaking();


				}
				catch(Exception ex)
				{
					DlLog.Log(ex);
					return false;
				}
			}

			// This is reached after a successful run and also when strVersion does not match, so a
			// non-matching version advances without running any SQL.
			m_update.SetStatus(this.UpperVersion());
			return true;
		}

		public void UpdateStockTaking()
		{
			string strSql="";
			DataTable dt=null;
			
			strSql=String.Format(StatusRes.SQL1);
			dt=Data.DataMgr.Instance.ExecuteForTable(strSql);
			foreach(DataRow row in dt.Rows)
			{
				// The column must hold a boxed long; any other type throws InvalidCastException,
				// which propagates to the caller.
				long nID=(long)row[StatusRes.SQL73];
				string strTable=DataCRUD.GetStocktakingTableName(nID);
				strSql=String.Format(StatusRes.SQL76,strTable,nID);
				Data.DataMgr.Instance.ExecuteNonQueryEx(strSql);
			}
		}

		/// <summary>
		/// 获得单实例对象
		/// </summary>
		public new static VersionStatusBase GetInstance(UpgradeVersion upgrade)
		{
			// Only the first call creates the instance; the upgrade argument of any later call is
			// ignored.
			if(m_status == null)
			{
				m_status = new VersionStatus_2_28(upgrade);
			}
			return m_status;
		}

		public override bool IsThisVersion(string strVersion)
		{
			return (strVersion ==this.Version);        
		}

		public override VersionStatusBase UpperVersion()
		{
			return VersionStatus_2_29.GetInstance(m_update);
		}
		public override string Version
		{
			get
			{
				return StatusRes.SQL87;
			}
		}
	}

}

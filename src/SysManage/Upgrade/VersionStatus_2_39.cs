/*
 * Runs one version step that builds a single SQL batch from fourteen table fragments and executes
 * it in one call when the given version matches. Each fragment helper starts from a fixed resource
 * script, and all except GetSql_Rest_Pos append a rename statement from GetSql_Rename. After the
 * batch, or when the version does not match, the shared UpgradeVersion status moves to the next
 * step's singleton. If the batch or a helper throws, the exception is logged, Upgrade returns
 * false and the status stays as it was.
 */
using System;
using ZalneNex.Utility;

namespace obriTro.SysManage.Upgrade
{
	/// <summary>
	/// VersionStatus_2_39 的摘要说明。
	/// </summary>
	public class VersionStatus_2_39:VersionStatusBase
	{
		/// <summary>
		/// 单实例对象
		/// </summary>
		protected static VersionStatusBase m_status;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		protected VersionStatus_2_39(UpgradeVersion upgrade):base(upgrade)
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
					// Fragments are joined with no separator in this order, and the joined text is
					// sent as one batch, so the text order is the execution order. Each resource
					// text must therefore end its own statement.
					string strSql="";
					strSql+=GetSql_Goods();//商品表
					strSql+=GetSql_GoodsIn(); //入库单表
					strSql+=GetSql_GoodsOut();//出库单表
					strSql+=GetSql_Pos();     //单据表
					strSql+=GetSql_PosDetail();       //单据详细表
					strSql+=GetSql_Rest_Pos();        //零售单表
					strSql+=GetSql_Rest_PoosDetail();
					strSql+=GetSql_Customer();//客户表
					strSql+=GetSql_Member();  //会员表
					strSql+=GetSql_MemberRecharge();  //会员充值表
					strSql+=GetSql_Settlement();      //结算表
					strSql+=GetSql_Stocktaking();     //盘点表
					strSql+=GetSql_Unbox();   //拆箱表
					strSql+=GetSql_Users();   //用户表

					// This is the only database call here, so an exception from it or from any
					// helper above skips SetStatus.
					Data.DataMgr.Instance.ExecuteNonQueryEx(strSql);
				}
				catch(Exception ex)
				{
					DlLog.Log(ex);
					return false;
				}
			}

			// This is reached after a successful batch and also for a non-matching version, which
			// advances without executing anything.
			m_update.SetStatus(this.UpperVersion());
			return true;
		}


		/// <summary>
		/// 重命名表的sql语句
		/// </summary>
		public string GetSql_Rename(string strTable)
		{
			// strTable is placed in the {0} slot of the resource format string, and only that
			// format string is parsed, so the name is inserted exactly as given.
			return String.Format(StatusRes.SQL65,strTable);
		}

		/// <summary>
		/// 商品
		/// </summary>
		public string GetSql_Goods()
		{
			string strSql=StatusRes.SQL94;
			strSql+=GetSql_Rename(StatusRes.SQL104);
			return strSql;
		}
		/// <summary>
		/// 入库单表
		/// </summary>
		public string GetSql_GoodsIn()
		{
			string strSql=StatusRes.SQL56;
			strSql+=GetSql_Rename(StatusRes.SQL47);
			return strSql;
		}
		/// <summary>
		/// 出库单表
		/// </summary>
		public string GetSql_GoodsOut()
		{
			string strSql=StatusRes.SQL62;
			strSql+=GetSql_Rename(StatusRes.SQL95);
			return strSql;
		}
		/// <summary>
		/// 单据表
		/// </summary>
		public string GetSql_Pos()
		{
			string strSql=StatusRes.SQL3;
			strSql+=GetSql_Rename(StatusRes.SQL58);
			return strSql;
		}
		/// <summary>
		/// 单据详细表
		/// </summary>
		public string GetSql_PosDetail()
		{
			string strSql=StatusRes.SQL112;
			strSql+=GetSql_Rename(StatusRes.SQL110);
			return strSql;
		}

		/// <summary>
		/// 零售表
		/// </summary>
		public string GetSql_Rest_Pos()
		{
			// This is the only helper that appends no rename statement, so its fragment is the
			// resource script alone.
			string strSql=StatusRes.SQL116;
			return strSql;
		}
		/// <summary>
		/// 零售详细表
		/// </summary>
		public string GetSql_Rest_PoosDetail()
		{
			string strSql=StatusRes.SQL26;
			strSql+=GetSql_Rename(StatusRes.SQL46);
			return strSql;
		}
		/// <summary>
		/// 客户表
		/// </summary>
		public string GetSql_Customer()
		{
			string strSql=StatusRes.SQL66;
			strSql+=GetSql_Rename(StatusRes.SQL44);
			return strSql;
		}
		/// <summary>
		/// 会员表
		/// </summary>
		public string GetSql_Member()
		{
			string strSql=StatusRes.SQL27;	
			strSql+=GetSql_Rename(StatusRes.SQL83);
			return strSql;
		}
		/// <summary>
		/// 会员充值表
		/// </summary>
		public string GetSql_MemberRecharge()
		{
			string strSql=StatusRes.SQL100;
			strSql+=GetSql_Rename(StatusRes.SQL54);
			return strSql;
		}
		/// <summary>
		/// 结算表
		/// </summary>
		public string GetSql_Settlement()
		{
			string strSql=StatusRes.SQL24;
			strSql+=GetSql_Rename(StatusRes.SQL48);
			return strSql;
		}
		/// <summary>
		/// 盘点表
		/// </summary>
		public string GetSql_Stocktaking()
		{
			string strSql=StatusRes.SQL90;
			strSql+=GetSql_Rename(StatusRes.SQL84);
			return strSql;
		}

		/// <summary>
		/// 拆箱表
		/// </summary>
		public string GetSql_Unbox()
		{
			string strSql=StatusRes.SQL102;
			strSql+=GetSql_Rename(StatusRes.SQL93);
			return strSql;
		}
		/// <summary>
		/// 用户表
		/// </summary>
		public string GetSql_Users()
		{
			string strSql=StatusRes.SQL78;
			strSql+=GetSql_Rename(StatusRes.SQL52);
			return strSql;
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
				m_status = new VersionStatus_2_39(upgrade);
			}
			return m_status;
		}

		public override bool IsThisVersion(string strVersion)
		{
			return (strVersion ==this.Version);        
		}

		public override VersionStatusBase UpperVersion()
		{
			// The step after this one is VersionStatus_2_42, which is reached through its own
			// cached singleton built from the same m_update.
			return VersionStatus_2_42.GetInstance(m_update);
		}
		public override string Version
		{
			get
			{
				return StatusRes.SQL70;
			}
		}
	}
}

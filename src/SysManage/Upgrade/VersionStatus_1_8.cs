/*
 * Performs the 1.8 step of a chain of upgrade states. When the stored version is 1.8, it moves any
 * goods record numbered J000 to J0000 and inserts a new J000 record for electronic payment. It
 * then rebuilds that record's goodsaccount row from the sale and purchase views and goodscounttmp,
 * and finally drops goodscounttmp. Whether or not the version matched, it hands the upgrader the
 * shared 1.9 state object.
 */
using System;
using System.Collections.Generic;

using ZalneNex.Utility;

using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.SysManage.Upgrade
{
    public class VersionStatus_1_8 : VersionStatusBase
	{
		//三级状态机，每个版本有一个实例
		protected static VersionStatusBase m_status = null;
        //
        //2017.6.12
        //
		protected VersionStatus_1_8( UpgradeVersion upgrade )
			: base( upgrade )
		{
		}
		
		/// <summary>
		/// A version other than 1.8 skips all work but still advances to 1.9 and returns true, so
		/// only the matching path can return false.
		/// </summary>
		override public bool Upgrade( string strVersion )
		{
			if( IsThisVersion( strVersion ) )
			{
				try
				{
					// Frees the number J000 for the new record; its result is ignored, so a
					// database with no J000 row just changes nothing.
					RenameGoodsNo( "J000", "J0000" );
					
					if( !InsertSpecialGoods() )
						return false;
					
					// The drop comes after the insert because RecalcGoodsAccount_Update1 reads
					// goodscounttmp, so dropping it first would leave those subqueries with no
					// table.
					string sql = "drop table if exists goodscounttmp";
					DataMgr.Instance.ExecuteNonQueryEx( sql );
				}
				catch( Exception e )
				{
					// On any exception the step returns here with false, so the status is not
					// advanced to 1.9.
					DlLog.Log( e );
					return false;
				}
			}
			
			//下一个版本状态对象
			m_update.SetStatus( UpperVersion() );
			//
			return true;
		}
		
		public bool InsertSpecialGoods()
		{
			// Builds the J000 record with purchase, retail, member and point prices all 1, 参与积分
			// set to 1, and empty text fields.
			GoodsInfo info = new GoodsInfo();
			info.编号 = "J000";
			info.品名 = "电子支付";
			info.简拼 = JianPin2.GetJP( info.品名 );
			info.货号 = info.编号;
			info.进价 = 1;
			info.零售价 = 1;
			info.会员价 = 1;
			info.规格 = "";
			info.供应商 = "";
			info.类别 = "";
			info.备注 = "";
			info.参与积分 = 1;
			info.积分价格 = 1;
			// Returns false if the insert changed no rows or if the account rebuild did.
			return InsertGoodsInfo_Update1( info );
		}
		//修改老版的特殊商品编号
		public bool HandleSpecialGoods()
		{
			// Does the same rename as RenameGoodsNo("J000", "J0000") but puts the numbers directly
			// into the SQL text; returns true only if at least one row changed.
			string sql = string.Format( "update goodsinfo set 编号='{0}' where 编号='{1}'","J0000","J000" );
			int nRow = DataMgr.Instance.ExecuteNonQueryEx( sql );
			
			return nRow > 0;
		}

		public static bool RenameGoodsNo( string strOldNo, string strNewNo )
		{
			string sql = "update goodsinfo set 编号=? where 编号=?";
			// The arguments follow the placeholders, so the new number comes first and the old one
			// second.
			int nRow = DataMgr.Instance.ExecuteNonQuery( sql, new object[]{ strNewNo, strOldNo } );
			
			return nRow > 0;
		}
		
		//商品增加参与积分、积分定价栏
		public static bool InsertGoodsInfo_Update1( GoodsInfo info )
		{
			string sql;
			
			sql = "INSERT INTO `goodsinfo` (`编号`,`品名`,`简拼`,`货号`,`规格`,`类别`,`供应商`,`进价`,`零售价`,`会员价`,`备注`,`参与积分`,`积分价格`)"
			+ " VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			List<object> lst = new List<object>();
			lst.AddRange( new object[]{ info.编号,info.品名,info.简拼,info.货号,info.规格,info.类别,info.供应商
			                                 ,info.进价,info.零售价,info.会员价
			                                 ,info.备注,info.参与积分,info.积分价格
			                             });
		    int nRow = DataMgr.Instance.ExecuteNonQuery( sql, lst.ToArray() );
		    // The goodsaccount row is rebuilt only after a successful insert; otherwise false is
		    // returned and goodsaccount is left untouched.
		    if( nRow > 0 )
		    {
		    	return RecalcGoodsAccount_Update1( info.编号 );
		    }
		    return false;
		}

		//重算商品帐，更新1
		public static bool RecalcGoodsAccount_Update1( string strNo )
		{
			// The select yields one row for strNo even when goodsaccount has none, in which case
			// the columns compared with ga.批次号 are left empty.
			string sql = @"replace into goodsaccount (编号,入库,出库,本期售出,本期进货,上期入库,上期出库,初始入库,初始出库,进项,销项,售价毛利,库存金额,盘点日期,批次号,返积,积分销)
select ? as 编号
,(select ifnull(sum(数量),0) from putdetailview where 编号=?) as 入库
,(select ifnull(sum(数量),0) from saledetailview where 编号=?) as 出库
,(select sum(数量) from saledetailview where 编号=? and 批次号>ga.批次号) as 本期售出
,(select sum(数量) from putdetailview where 编号=? and 批次号>ga.批次号) as 本期进货
,(select sum(上期入库) as 上期入库 from goodscounttmp where 编号=k.编号 group by 编号) as 上期入库
,(select sum(上期出库) as 上期出库 from goodscounttmp where 编号=k.编号 group by 编号) as 上期出库
,(select sum(上期入库) as 初始入库 from goodscounttmp where 编号=k.编号 group by 编号) as 初始入库
,(select sum(上期出库) as 初始出库 from goodscounttmp where 编号=k.编号 group by 编号) as 初始出库
,(select sum(进项) as 进项 from goodscounttmp where 编号=k.编号 group by 编号) as 进项
,(select sum(销项) as 进项 from goodscounttmp where 编号=k.编号 group by 编号) as 进项
,(select sum(售价毛利) as 售价毛利 from goodscounttmp where 编号=k.编号 group by 编号) as 售价毛利
,(select sum(库存金额) as 售价毛利 from goodscounttmp where 编号=k.编号 group by 编号) as 售价毛利
,(select max(date) from 批次时间 ) as 盘点日期
,(select max(批次号) from 批次时间) as 批次号
,0 as 返积
,(select sum(数量 * 参与积分) as 积分销 from saledetailview where 编号=? and 批次号>ga.批次号) as 积分销
from (select ? as 编号) as k left join goodsaccount as ga on ga.编号=k.编号";
			// The seven placeholders all take the same goods number: the key column, the 入库, 出库,
			// 本期售出, 本期进货 and 积分销 subqueries, and the one-row table k.
			object[] args = new object[]{ strNo, strNo, strNo, strNo, strNo, strNo, strNo };
			// Succeeds when the replace affected any row, whether it was new or overwritten.
			return DataMgr.Instance.ExecuteNonQuery( sql, args ) > 0;
		}
		
		//获取本状态对象的实例	
		static public VersionStatusBase GetInstance( UpgradeVersion upgrade )
		{
			// The first call fixes the upgrader, and later calls return that same instance and
			// ignore their argument.
			if( m_status == null )
			{
				m_status = new VersionStatus_1_8( upgrade );
			}
			return m_status;
		}
		//判断是否本版本
		public override bool IsThisVersion( string strVersion )
		{
			// Requires an exact string match, so "1.80" or " 1.8" do not count.
			return strVersion == this.Version;
		}
		//下一个版本
		public override VersionStatusBase UpperVersion()
		{
			return VersionStatus_1_9.GetInstance( m_update );
		}
		//本版本的字符串
		public override string Version { get { return "1.8"; } }
	}
}

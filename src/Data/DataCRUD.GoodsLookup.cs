/*
 * Maps goods rows from the 物品资料 table into GoodsInfo objects and finds goods IDs by 编号. It also
 * splits scale barcodes into goods code, weight, unit price and total using the positions set in
 * SysCfg. It deletes purchase (物品购入信息) records and inserts or updates goods-out records. After a
 * row change, it hands the affected goods ID to RecalcGoodsAccount and returns that call's result.
 * Every query runs on the connection from DataCRUD.GetDb, cast to ZalneNex.Db.Sqlite.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using ZalneNex;
using obriTro.Data.Model;
using ZalneNex.Dev;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Text columns are read with ToString. Numeric, date and flag columns pass through
        /// PublicFunc.IsNull with a default and are then unboxed, so each value must arrive boxed
        /// as exactly double, long or DateTime. A null 生产日期 or 到期日期 becomes DateTime.Now at the
        /// moment of the call, not a fixed date.
        /// </summary>
        public static GoodsInfo GetGoodsInfo( DataRow dr )
        {
			GoodsInfo info = new GoodsInfo();
			info.编号 = dr["编号"].ToString();
			info.品名 = dr["品名"].ToString();
			info.规格 = dr["规格"].ToString();
			info.类别 = dr["类别"].ToString();
			info.品牌 = dr["品牌"].ToString();
			info.货号 = dr["货号"].ToString();
			info.单位 = dr["单位"].ToString();
			info.库存数量 = (double)ZalneNex.PublicFunc.IsNull(dr["库存数量"], 0.0);
			info.库存金额 = (double)ZalneNex.PublicFunc.IsNull(dr["库存金额"], 0.0);
			info.库存均价 = (double)ZalneNex.PublicFunc.IsNull(dr["库存均价"], 0.0);
			info.库存报警 = (double)ZalneNex.PublicFunc.IsNull(dr["库存报警"], 0.0);
			info.进价 = (double)ZalneNex.PublicFunc.IsNull(dr["进价"], 0.0);
			info.零售价 = (double)ZalneNex.PublicFunc.IsNull(dr["零售价"], 0.0);
			info.会员价 = (double)ZalneNex.PublicFunc.IsNull(dr["会员价"], 0.0);
			info.生产批号 = dr["生产批号"].ToString();
			info.生产日期 = (DateTime)ZalneNex.PublicFunc.IsNull(dr["生产日期"], DateTime.Now);
			info.到期日期 = (DateTime)ZalneNex.PublicFunc.IsNull(dr["到期日期"], DateTime.Now);
			info.保质期 = (long)ZalneNex.PublicFunc.IsNull(dr["保质期"], 0L);
			info.折扣率 = (double)ZalneNex.PublicFunc.IsNull(dr["折扣率"], 0.0);
			info.状态 = (long)ZalneNex.PublicFunc.IsNull(dr["状态"], 0L);
			info.备注 = dr["备注"].ToString();
			info.供应商 = dr["供应商"].ToString();
			info.积分价格 = (double)ZalneNex.PublicFunc.IsNull(dr["积分价格"], 0.0);
			info.参与积分 = (long)ZalneNex.PublicFunc.IsNull(dr["参与积分"], 0L);
			info.使用保质期 = (long)ZalneNex.PublicFunc.IsNull(dr["使用保质期"], 0L);
			info.积分数量 = (double)ZalneNex.PublicFunc.IsNull(dr["积分数量"], 0.0);
			info.拆装 = (long)ZalneNex.PublicFunc.IsNull(dr["拆装"], 0L);
			info.免税 = (long)ZalneNex.PublicFunc.IsNull(dr["免税"], 0L);
			info.参与打折 = (long)ZalneNex.PublicFunc.IsNull(dr["参与打折"], 0L);
			info.简拼 = dr["简拼"].ToString();
			info.GoodsID = (long)ZalneNex.PublicFunc.IsNull(dr["GoodsID"], 0L);
            return info;
        }
		
        public static GoodsInfo GetGoodsInfo(long nID)
        {
            // Looks the row up by primary key ID and returns null when no row matches.
            DataRow dr = ZalneNex.Db.Sqlite.GetRowValue("物品资料", string.Format("ID={0}", nID), "");
            if (dr != null)
                return DataCRUD.GetGoodsInfo(dr);
            return null;
        }

        public static long GetGoodsID(string strGoodsNo)
        {
            // Resolves a goods 编号 to its record ID in 物品资料 through the library's GetRecordID
            // helper.
            return ZalneNex.Db.Sqlite.GetRecordID("物品资料", "编号", strGoodsNo);
        }

        public static bool IsGoodsExistStartAs(string strPrefix)
        {
            // Single quotes in the prefix are doubled so they stay inside the SQL string literal.
            // A null prefix becomes empty, and an empty prefix matches every row.
            string sql = string.Format("select  count(*) from 物品资料 where 编号 like '{0}%'", (strPrefix ?? "").Replace("'", "''"));
            object obj = ((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteScale(sql, new object[0]);
            // System.Data.SQLite returns count(*) as a boxed long, so any other result type is
            // treated as no match.
            if (obj is long)
            {
                return (long)obj > 0;
            }
            else
                return false;
        }

        #region 2016-05-13新增相关
        /// <summary>
        /// Positions in SysCfg are 1-based. The code must reach the last character of every enabled
        /// field. Example: goods length 7 and weight at position 8 with length 5 give an end of 12.
        /// A 12-character code yields its first 7 characters, and an 11-character code yields "".
        /// </summary>
        public static string GetScaleBarNo(string strGoodsNo)
        {
            if (!SysCfg.m_bUseScaleBar)
                return "";

            int nScaleBarNoLen = SysCfg.m_nScaleBarGoodsLen;
            int end_W = nScaleBarNoLen;
            int end_T = nScaleBarNoLen;
            int end_M = nScaleBarNoLen;
            if (SysCfg.m_bUseScaleBar_Weight)
                end_W = SysCfg.m_nScaleBarWeightPos + SysCfg.m_nScaleBarWeightLen - 1;
            if (SysCfg.m_bUseScaleBar_Price)
                end_T = SysCfg.m_nScaleBarPricePos + SysCfg.m_nScaleBarPriceLen - 1;
            if (SysCfg.m_bUseScaleBar_Money)
                end_M = SysCfg.m_nScaleBarMoneyPos + SysCfg.m_nScaleBarMoneyLen - 1;

            int end = Math.Max(Math.Max(end_W, end_T), end_M);
            if (strGoodsNo.Length >= end)//字符串长度够，商品编号从0开始取
                return strGoodsNo.Substring(0, SysCfg.m_nScaleBarGoodsLen);
            else
                return "";//字符串长度不够，无法正确解析，返回一个空串
        }
        /// <summary>
        /// The length check in GetScaleBarNo keeps every Substring below within range. The outputs
        /// are zeroed first, so a failed parse leaves the later fields at 0, while fields parsed
        /// earlier keep their values.
        /// </summary>
        public static bool GetScaleBarWeight(string strGoodsNo, out double dbPrice, out double dbWeight, out double dbMoney)
        {
            dbPrice = 0;
            dbWeight = 0;
            dbMoney = 0;

            string strNoCode = GetScaleBarNo(strGoodsNo);
            if (strNoCode == "")
            {
                return false;
            }
            
            string strTime = "";
            if (SysCfg.m_bUseScaleBar_Weight)//需要解析重量
            {
                strTime = strGoodsNo.Substring(SysCfg.m_nScaleBarWeightPos - 1, SysCfg.m_nScaleBarWeightLen);
                if (double.TryParse(strTime, out dbWeight))
                    dbWeight = Math.Round(dbWeight / 1000, 3);
                else
                    return false;
            }
            if (SysCfg.m_bUseScaleBar_Price)//需要解析单价
            {
                strTime = strGoodsNo.Substring(SysCfg.m_nScaleBarPricePos - 1, SysCfg.m_nScaleBarPriceLen);
                if (double.TryParse(strTime, out dbPrice))
                    dbPrice = Math.Round(dbPrice / 100, 2);
                else
                    return false;
            }
            if (SysCfg.m_bUseScaleBar_Money)//需要解析总价
            {
                strTime = strGoodsNo.Substring(SysCfg.m_nScaleBarMoneyPos - 1, SysCfg.m_nScaleBarMoneyLen);
                if (double.TryParse(strTime, out dbMoney))
                    dbMoney = Math.Round(dbMoney / 100, 2);
                else
                    return false;
            }

            return true;
        }
        #endregion
		
		#region 物品购入信息
        public static bool DeleteGoodsIn(long nID)
        {
            // The goods ID is read before the delete because the row is gone afterwards and the
            // recalculation still needs it.
            string sql = string.Format("select 物品ID from [物品购入信息] where ID={0}", nID);
            long GoodsID = (long)((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteScale(sql, new object[0]);
            // The method returns false when the goods ID is not positive or when the delete
            // removes no row.
            if (GoodsID > 0)
            {
                sql = string.Format("delete from [物品购入信息] where ID={0}", nID);
                if (((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteNonQuery(sql, new object[0]) > 0)
                {
                    long[] szGoodsID = new long[1];
                    szGoodsID[0] = GoodsID;
                    return RecalcGoodsAccount(szGoodsID);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns each distinct pair of 生产批号 and 到期日期 recorded in purchases of one goods.
        /// </summary>
        public static DataTable GetGoodsProductionBatch(long nGoodsID)
        {
            return ((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteForTable(string.Format("select distinct 生产批号,到期日期 from [物品购入信息]  where 物品ID = {0}", nGoodsID));
        }
        #endregion


        #region 物品出库信息
        public static bool SaveGoodsOut(GoodsOutInfo info)
        {
            string sql = "";
            int nRet = 0;

            // An ID of zero or below means a new record and leads to an insert; otherwise the
            // existing row is updated.
            if (info.ID <= 0)
            {
                sql = DataCRUD.GetSqlStatements("新增物品出库信息");
                // The argument order must match the placeholders of the named statement. Dates are
                // passed as "yyyy-MM-dd HH:mm:ss" text.
                nRet = ((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteNonQuery(sql, new object[] {
                                                              info.日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.GoodsID,
                                                              info.编号,
                                                              info.出库价,
                                                              info.数量,
                                                              info.金额,
                                                              info.备注,
                                                              info.使用保质期,
                                                              info.生产日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.保质期,
                                                              info.到期日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.生产批号,
                                                              info.供应商,
                                                              info.BillTypeID,
                                                              info.RelatedID });
            }
            else
            {
                // The update passes the same leading fields without BillTypeID and RelatedID and
                // ends with info.ID.
                sql = DataCRUD.GetSqlStatements("修改物品出库信息");
                nRet = ((ZalneNex.Db.Sqlite)DataCRUD.GetDb()).ExecuteNonQuery(sql, new object[] {
                                                              info.日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.GoodsID,
                                                              info.编号,
                                                              info.出库价,
                                                              info.数量,
                                                              info.金额,
                                                              info.备注,
                                                              info.使用保质期,
                                                              info.生产日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.保质期,
                                                              info.到期日期.ToString("yyyy-MM-dd HH:mm:ss"),
                                                              info.生产批号,
                                                              info.供应商,
                                                              info.ID });
            }
            // The stock account is recalculated only when a row was actually written, and the
            // result of that recalculation becomes the save result.
            if (nRet > 0)
            {
                long[] szGoodsID = new long[1];
                szGoodsID[0] = info.GoodsID;
                return RecalcGoodsAccount(szGoodsID);
            }
            return false;
        }
        #endregion
    }
}

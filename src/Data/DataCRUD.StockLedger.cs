/*
 * Reads, deletes and finalises stocktaking records, and writes goods-in, goods-out and unbox rows,
 * all through SQL run on DataMgr.Instance. The AddLibIn and AddLibOut overloads chain inward: a
 * number-based overload looks up the goods ID, then the ID-based one fills a GoodsInInfo or
 * GoodsOutInfo with the current time and a rounded amount and passes it to SaveGoodsIn2 or
 * SaveGoodsOut. The AddLibInInit overloads skip that path and run SQL.AddLibIn directly with
 * positional parameters and a caller-supplied amount. DeleteStocktaking calls
 * DeleteStocktakingInfo once per row, and SaveUnbox fills UnboxTemp, which only ClearUnbox
 * empties.
 */
using System;
using ZalneNex.Db;
using ZalneNex;
using System.Data;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 获得盘点信息
        /// </summary>
        public static StocktakingInfo GetStocktakingInfo(long nID)
        {
            string sqlC = "Select * from Stocktaking ";
            string sqlW = "Where ID="+nID;

            DataTable dtRow = DataMgr.Instance.ExecuteForTable(sqlC + sqlW);
            // Only the first matching row is used, and an empty result makes the method return
            // null instead of an object.
            DataRow dr = dtRow.Rows.Count > 0 ? dtRow.Rows[0] : null;
            if (dr != null)
            {
                StocktakingInfo item = new StocktakingInfo();
                item.ID = nID;
                item.编号 = dr["Serial"].ToString();
                // These direct casts throw if BeginTime or EndTime is DBNull, while the text
                // columns read through ToString become empty strings.
                item.开始时间 = (DateTime)dr["BeginTime"];
                item.结束时间 = (DateTime)dr["EndTime"];
                item.类型 = (long)ZalneNex.PublicFunc.IsNull(dr["Type"], 0L);
                item.收银员 = dr["Waiter"].ToString();
                item.盈亏数量 = (double)ZalneNex.PublicFunc.IsNull(dr["CountProfit"], 0d);
                item.盈亏金额 = (double)ZalneNex.PublicFunc.IsNull(dr["MoneyProfit"], 0d);
                item.备注 = dr["Memo"].ToString();

                // The detail rows are loaded by a second query keyed on the same ID and stored as
                // a raw DataTable without any mapping.
                string sql = "SELECT * FROM StocktakingDetail WHERE (StocktakingID = " + nID.ToString() + ")";
                item.data = DataMgr.Instance.ExecuteForTable(sql);
                return item;
            }

            return null;
        }
        /// <summary>
        /// 删除盘点信息
        /// </summary>
        public static bool DeleteStocktakingInfo(long nID)
        {
            // Rows with State 1 or lower are never deleted, so the method returns false for them
            // just as it does for an ID that does not exist.
            string sql = "Delete from Stocktaking where ID=" + nID + " and State>1";

            return DataMgr.Instance.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 删除当前历史库存盘点
        /// </summary>
        public static bool DeleteStocktaking()
        {
            string sql;
            DataTable dt;
            bool bRet = true;
            // When IsStocktakingCurrent reports true, nothing is deleted and the method still
            // returns true.
            if (!IsStocktakingCurrent())//不是当前库存
            {
                sql = SQL.QryStocktakingCurrent;
                dt = DataMgr.Instance.ExecuteForTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    // The loop stops after the first failed delete, but rows deleted before that
                    // point stay deleted because no transaction is opened here.
                    if (!bRet)
                        break;
                    
                    // A failure here includes any row whose State is 1 or lower, because
                    // DeleteStocktakingInfo matches no row in that case.
                    if (!DeleteStocktakingInfo((long)ZalneNex.PublicFunc.IsNull(dr["ID"], 0L)))
                        bRet = false;
                }
            }
            // An empty query result also returns true.
            return bRet;
        }
        /// <summary>
        /// 保存盘点信息
        /// </summary>
        public static bool SaveAdjustStocktaking(long nID)
        {
            // The timestamp uses the same yyyy-MM-dd HH:mm:ss text format that the AddLibInInit
            // overloads write.
            string sql = String.Format(SQL.UpdateStocktakingTime, nID, 2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return DataMgr.Instance.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 进货入库,根据编号
        /// </summary>
        public static bool AddLibIn(string strNo, double dbCount, double dbPrice, double dbSalePrice, string strMemo, 
            InOutType billType, long nRelatedID, params bool[] bGoodsIn)
        {
            long nID = GetGoodsID(strNo);

            // The && short-circuits, so an unknown number (ID 0 or less) writes nothing and
            // returns false.
            return nID > 0 && AddLibIn(nID, strNo, dbCount, dbPrice, dbSalePrice, strMemo, billType, nRelatedID, bGoodsIn);
        }
        /// <summary>
        /// 进货入库,根据ID
        /// </summary>
        public static bool AddLibIn(long nID, string strNo, double dbCount, double dbPrice, double dbSalePrice, string strMemo,
            InOutType billType, long nRelatedID, params bool[] bGoodsIn)
        {
            // The supplier is passed as an empty string, so records added through this overload
            // carry no supplier.
            return AddLibIn(nID, strNo, dbCount, dbPrice, dbSalePrice, "", strMemo, billType, nRelatedID, bGoodsIn);
        }

        public static bool AddLibIn(long nID, string strNo, double dbCount, double dbPrice, double dbSalePrice, string strSupplier, string strMemo,
            InOutType billType, long nRelatedID, params bool[] bGoodsIn)
        {
            GoodsInInfo item = new GoodsInInfo();

            item.GoodsID = nID;
            item.编号 = strNo;
            item.数量 = dbCount;
            item.进价 = dbPrice;
            // The amount is always derived and passed through SysCfg.RoundEx, e.g. 3 × 2.5
            // gives 7.5.
            item.金额 = SysCfg.RoundEx(item.进价 * item.数量);
            item.零售价 = dbSalePrice;
            item.日期 = DateTime.Now;
            item.备注 = strMemo;
            item.供应商 = strSupplier;
            // The enum value is stored as its underlying number.
            item.BillTypeID = (long)billType;
            item.RelatedID = nRelatedID;

            // The bGoodsIn flags are forwarded unchanged, so their meaning is decided by
            // SaveGoodsIn2.
            return SaveGoodsIn2(item, bGoodsIn);
        }

        /// <summary>
        /// 进货入库,不生成单据
        /// </summary>
        public static bool AddLibInInit(long nGoodsID, string strNo, double dbCount, double dbPrice, double dbSalePrice,double dbMoney, string strMemo)
        {
            GoodsInInfo item = new GoodsInInfo();

            item.GoodsID = nGoodsID;
            item.编号 = strNo;
            item.数量 = dbCount;
            item.进价 = dbPrice;
            item.金额 = dbMoney;
            item.零售价 = dbSalePrice;
            item.备注 = strMemo;
            item.日期 = DateTime.Now;

            // The amount is taken as given rather than computed from price and count, so the
            // caller must keep the three consistent.
            string sql =  SQL.AddLibIn;

            // The array order must match the placeholders in SQL.AddLibIn, because the values are
            // bound by position.
            object[] ob = new object[8];
            ob[0] = item.日期.ToString("yyyy-MM-dd HH:mm:ss");
            ob[1] = item.GoodsID;
            ob[2] = item.编号;
            ob[3] = item.进价;
            ob[4] = item.零售价;
            ob[5] = item.数量;
            ob[6] = item.金额;
            ob[7] = item.备注;

            int nRows = DataMgr.Instance.ExecuteNonQuery(sql, ob);

            return nRows > 0;
        }

        /// <summary>
        /// 进货入库,不生成单据,用于初始化
        /// </summary>
        public static bool AddLibInInit(long nGoodsID, string strNo, double dbCount, double dbPrice, double dbSalePrice, double dbMoney, 
            string strMemo, InOutType iotType, long nRelatedID)
        {
            GoodsInInfo item = new GoodsInInfo();

            item.GoodsID = nGoodsID;
            item.编号 = strNo;
            item.数量 = dbCount;
            item.进价 = dbPrice;
            item.金额 = dbMoney;
            item.零售价 = dbSalePrice;
            item.备注 = strMemo;
            item.BillTypeID = (long)iotType;
            item.RelatedID = nRelatedID;
            item.日期 = DateTime.Now;

            string sql = SQL.AddLibIn;

            // This overload passes ten values, appending the bill type and the related ID after
            // the eight used by the shorter overload.
            object[] ob = new object[10];
            ob[0] = item.日期.ToString("yyyy-MM-dd HH:mm:ss");
            ob[1] = item.GoodsID;
            ob[2] = item.编号;
            ob[3] = item.进价;
            ob[4] = item.零售价;
            ob[5] = item.数量;
            ob[6] = item.金额;
            ob[7] = item.备注;
            ob[8] = item.BillTypeID;
            ob[9] = item.RelatedID;

            int nRows = DataMgr.Instance.ExecuteNonQuery(sql, ob);

            return nRows > 0;
        }

        /// <summary>
        /// 商品出库，根据编号
        /// </summary>
        public static bool AddLibOut(string strNo, double dbCount, double dbPrice, string strMemo, InOutType billType, long nRelatedID)
        {
            long nID = GetGoodsID(strNo);

            // As with AddLibIn, an ID of 0 or less stops the call before anything is written.
            return nID > 0 && AddLibOut(nID, strNo, dbCount, dbPrice, strMemo, billType,nRelatedID);
        }
        /// <summary>
        /// 商品出库，根据商品ID
        /// </summary>
        public static bool AddLibOut(long nGoodsID, string strNo, double dbCount, double dbPrice, string strMemo, InOutType billType, long nRelatedID)
        {
            GoodsOutInfo item = new GoodsOutInfo();

            item.GoodsID = nGoodsID;
            item.编号 = strNo;
            item.数量 = dbCount;
            item.出库价 = dbPrice;
            // The amount is price times count, passed through SysCfg.RoundEx; for example, 2 × 1.5
            // gives 3 before rounding.
            item.金额 = SysCfg.RoundEx(item.出库价 * item.数量);
            item.日期 = DateTime.Now;
            item.备注 = strMemo;
            item.BillTypeID = (long)billType;
            item.RelatedID = nRelatedID;

            return SaveGoodsOut(item);
        }

        /// <summary>
        /// SaveUnbox only inserts, so rows from an earlier save stay in UnboxTemp unless this runs
        /// first, and its row count is ignored.
        /// </summary>
        public static void ClearUnbox()
        {
            string sql = "delete from UnboxTemp";
            DataMgr.Instance.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 保存拆箱商品
        /// </summary>
        public static bool SaveUnbox(DataTable dt)
        {
            // An empty table skips the loop and returns true.
            bool bRet = true;

            string sql;
            foreach (DataRow dr in dt.Rows)
            {
                // The rows are those of F_Unbox, as dlgUnbox fills them: rows it adds carry only the
                // 成品/半品 columns, so the prices default to 0.
                sql = "insert into UnboxTemp(BoxGoodsID,EntryGoodsID,EntryPrice,Count,OutMoney) values(?,?,ifnull(?,0),?,ifnull(?,0))";

                // The five values bind to the question marks in order: 成品ID goes to BoxGoodsID,
                // 半品ID to EntryGoodsID and 拆装 to Count.
                bRet = DataMgr.Instance.ExecuteNonQuery(sql, dr["成品ID"], dr["半品ID"], dr["EntryPrice"], dr["拆装"], dr["OutMoney"]) > 0;
                if (!bRet)
                    break;
            }

            // Inserts made before a failed row are not rolled back.
            return bRet;
        }
    }
}

/*
 * Reads and writes goods rows in T_Goods, passing values as positional ? parameters on saves and
 * building quote-escaped literals on lookups. A save either updates by GoodsID and returns a row
 * count or flag, or inserts and returns the new row id from last_insert_rowid. The
 * GetGoodsInfo_Pos lookups try an exact 编号 match, then the code GetScaleBarNo derives, then a
 * loose search on 品名, 简拼 and 货号. One of them filters an already loaded DataTable instead of
 * querying. SaveGoodsInfo reports success only after RecalcGoodsAccount also succeeds.
 */
using ZalneNex.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// The return value depends on GoodsID. A GoodsID above 0 updates that row and returns the
        /// affected row count, so GoodsID 7 gives 1 if the row exists. A GoodsID of 0 or below
        /// inserts and returns the new row id.
        /// </summary>
        public static long SaveGoodsInfoWhenGoodsIn(GoodsInInfo info)
        {
            var cmd = "";
            var retNumber = 0L;
            // The array order must match the placeholders. Dates go as year-month-day text, and
            // GoodsID is last because it fills the update's where clause.
            var paramList = new object[]
            {
                info.品名,info.简拼,info.货号,info.单位,info.规格,info.类别,info.供应商,
                info.进价,info.零售价,info.会员价,info.备注,info.参与打折,info.参与积分,
                info.积分价格,info.积分数量,info.使用保质期,
                info.生产日期.ToString("yyyy-MM-dd"),info.保质期,info.库存均价,info.品牌,
                info.到期日期.ToString("yyyy-MM-dd"),
                info.生产批号,info.库存报警,info.编号,info.GoodsID
            };
            if (info.GoodsID > 0)
            {
                cmd =
                    "update T_Goods set " +
                    "品名=?,简拼=?,货号=?,单位=?,规格=?,类别=?,供应商=?,进价=?,零售价=?,会员价=?,备注=?,参与打折=?," +
                    "参与积分=?,积分价格=?,积分数量=?,使用保质期=?,生产日期=?,保质期=?,库存均价=?,品牌=?,到期日期=?,生产批号=?,库存报警=?,编号=? " +
                    "where GoodsID=? ";
                retNumber = GetDb().ExecuteNonQuery(cmd, paramList);
            }
            else
            {
                cmd =
                    "insert into T_Goods(" +
                    "品名,简拼,货号,单位,规格,类别,供应商,进价,零售价,会员价,备注,参与打折,参与积分," +
                    "积分价格,积分数量,使用保质期,生产日期,保质期,库存均价,品牌,到期日期,生产批号,库存报警,编号) values(" +
                    "?,?,?,?,?,?,?,?,?,?,?,?,?,?," +
                    "?,?,?,?,?,?,?,?,?,?); select last_insert_rowid()";
                // The command holds two statements, the insert and then last_insert_rowid, whose
                // value comes back as the scalar and is cast to long.
                retNumber = (long)GetDb().ExecuteScale(cmd, paramList);
            }
            return retNumber;
        }

        /// <summary>
        /// Always inserts a new row from info and ignores its GoodsID, returning the new row id.
        /// </summary>
        public static long SaveGoodsInfoCopy(GoodsInfo info)
        {
            long retNumber;
            object[] paramList;
            string cmd;
            // 简拼 is rebuilt from 品名 before saving, so any 简拼 already on info is overwritten.
            info.简拼 = (string)ZalneNex.Utility.JianPin2.GetJP(info.品名);
            paramList = new object[]
            {
                    info.品名,info.简拼,info.货号,info.单位,info.规格,info.类别,info.供应商,
                    info.进价,info.零售价,info.会员价,info.备注,info.参与打折,info.参与积分,
                    info.积分价格,info.积分数量,info.使用保质期,
                    info.生产日期.ToString("yyyy-MM-dd"),info.保质期,info.库存均价,info.品牌,
                    info.到期日期.ToString("yyyy-MM-dd"),
                    info.生产批号,info.库存报警,info.编号
            };
            cmd =
            "insert into T_Goods(" +
            "品名,简拼,货号,单位,规格,类别,供应商,进价,零售价,会员价,备注,参与打折,参与积分," +
            "积分价格,积分数量,使用保质期,生产日期,保质期,库存均价,品牌,到期日期,生产批号,库存报警,编号) values(" +
            "?,?,?,?,?,?,?,?,?,?,?,?,?,?," +
            "?,?,?,?,?,?,?,?,?,?); select last_insert_rowid()";
            retNumber = (long)GetDb().ExecuteScale(cmd, paramList);
            return retNumber;
        }

        /// <summary>
        /// nRow carries the outcome from step to step, and a 0 at any step skips the rest. The
        /// result is true only when the 编号 check passes, the update changes a row and
        /// RecalcGoodsAccount succeeds.
        /// </summary>
        public static bool SaveGoodsInfo(GoodsInfo info, string strOldNo)
        {
            string cmd = "";
            int nRow = 1;
            List<object> objList = null;
            long[] arrGoodsID = null;
            // When the number is unchanged, nRow stays 1 and the update runs without checking
            // whether another goods already has the number.
            if (strOldNo != info.编号)
            {
                // If IsExistToEdit returns true for the new 编号, nRow becomes 0 and nothing is
                // written.
                nRow = Sqlite.IsExistToEdit("goods", info.GoodsID, "编号", info.编号) ? 0 : 1;
            }
            if (nRow > 0)
            {
                objList = new List<object>();
                // Unlike the goods-in save, this list has no 库存均价, so an edit leaves the stored
                // value unchanged.
                objList.AddRange(new object[] {
                    info.品名,info.简拼,info.货号,info.单位,info.规格,info.类别,info.供应商, info.进价,
                    info.零售价,info.会员价,info.备注,info.参与打折,info.参与积分, info.积分价格,info.积分数量,

                    info.使用保质期,
                    info.生产日期.ToString("yyyy-MM-dd"),info.保质期,
                    info.品牌,info.到期日期.ToString("yyyy-MM-dd"),
                    info.生产批号,info.库存报警,info.编号,info.GoodsID });
                cmd =
                    "update T_Goods set " +
                    "品名=?,简拼=?,货号=?,单位=?,规格=?,类别=?,供应商=?,进价=?,零售价=?,会员价=?,备注=?,参与打折=?," +
                    "参与积分=?,积分价格=?,积分数量=?,使用保质期=?,生产日期=?,保质期=?, " +
                    "品牌=?,到期日期=?,生产批号=?,库存报警=?,编号=? " +
                    "where GoodsID=? ";
                nRow = GetDb().ExecuteNonQuery(cmd, objList.ToArray());
            }
            if (nRow > 0)
            {
                arrGoodsID = new long[1];
                arrGoodsID[0] = info.GoodsID;
                // Recalculation covers only this goods and runs after the row is written. If it
                // fails, the method returns false even though the update has already taken effect.
                nRow = RecalcGoodsAccount(arrGoodsID) ? 1 : 0;
            }
            return nRow > 0;
        }

        public static bool RenameGoodsNo(long nGoodsID, string strNewNo)
        {
            string cmd = "update T_Goods set 编号=? where GoodsID=?";
            // A null number is stored as an empty string. The result is true when at least one row
            // matched GoodsID.
            return (GetDb().ExecuteNonQuery(cmd, new object[] { strNewNo ?? "", nGoodsID }) > 0);
        }

        public static double GetMemberPrice(string strGoodsNo)
        {
            string cmd = "select 会员价 from T_Goods where 编号=?";
            var ret = GetDb().ExecuteScale(cmd, new object[] { strGoodsNo ?? "" });
            // Null or any non-double result yields 0, so a missing goods and a zero price look the
            // same to the caller.
            if (ret is double)
            {
                return (double)ret;
            }
            return 0;
        }

        /// <summary>
        /// Only the first matching row is returned, and a null strGoodsNo throws at Trim.
        /// </summary>
        public static GoodsInfo GetGoodsInfo(string strGoodsNo)
        {
            var table = new DataTable();
            string cmd = "";
            strGoodsNo = strGoodsNo.Trim();
            cmd =
            "select * from T_Goods where " +
            "品名 like '%{0}%' or 简拼 like '{0}%' or 货号='{0}' or 编号='{0}' or 品牌='{0}' ";
            cmd = string.Format(cmd, EscapeQuotes(strGoodsNo));
            string strBarcode = GetScaleBarNo(strGoodsNo);
            // A non-empty code from GetScaleBarNo replaces the broad search with an exact 编号
            // lookup on that code.
            if (strBarcode != "")
            {
                cmd = string.Format("select * from T_Goods where 编号='{0}'", EscapeQuotes(strBarcode));
            }
            table = GetDb().ExecuteForTable(cmd);
            if (table.Rows.Count > 0)
            {
                GoodsInfo aInfoX = GetGoodsInfo(table.Rows[0]);
                return aInfoX;
            }
            return null;
        }

        /// <summary>
        /// Matches 编号 exactly, maps the first row, and returns null when nothing matches.
        /// </summary>
        public static GoodsInfo GetGoodsInfo_Barcode(string strBarcode)
        {
            DataTable tabGoods = new DataTable();
            string cmd = "select * from T_Goods where 编号='{0}'";
            cmd = string.Format(cmd, EscapeQuotes(strBarcode));
            tabGoods = GetDb().ExecuteForTable(cmd);
            if (tabGoods.Rows.Count > 0)
            {
                return GetGoodsInfo(tabGoods.Rows[0]);
            }
            return null;
        }

        public static DataTable GetGoodsInfo()
        {
            // collate nocase sorts 品名 without regard to letter case.
            return GetDb().ExecuteForTable("select * from T_Goods order by 品名 collate nocase");
        }

        public static DataTable GetGoodsInfo_Pos()
        {
            return GetDb().ExecuteForTable("select GoodsID,品名,简拼,规格,零售价,编号,积分价格 from T_Goods order by 品名");
        }

        /// <summary>
        /// Each stage runs only if the one before found nothing. The last stage leaves out 编号 and
        /// 品牌, and an empty result comes back as null rather than an empty table.
        /// </summary>
        public static DataTable GetGoodsInfo_Pos(string strGoodsNo)
        {
            // Whole goods rows: the till and the return read each match with GetGoodsInfo(DataRow).
            DataTable tabGoods = new DataTable();
            string cmd = "select * from T_Goods where 编号='{0}'";
            cmd = string.Format(cmd, EscapeQuotes(strGoodsNo));
            tabGoods = GetDb().ExecuteForTable(cmd);
            if (tabGoods.Rows.Count > 0)
            {
                return tabGoods;
            }
            string strBarcode = GetScaleBarNo(strGoodsNo);
            if (strBarcode != "")
            {
                cmd = "select * from T_Goods where 编号='{0}'";
                cmd = string.Format(cmd, EscapeQuotes(strBarcode));
                tabGoods = GetDb().ExecuteForTable(cmd);
                if (tabGoods.Rows.Count > 0)
                {
                    return tabGoods;
                }
            }
            cmd = "select * from T_Goods where 品名 like '%{0}%' or 简拼 like '{0}%' or 货号='{0}' ";
            cmd = string.Format(cmd, EscapeQuotes(strGoodsNo));
            tabGoods = GetDb().ExecuteForTable(cmd);
            if (tabGoods.Rows.Count > 0)
            {
                return tabGoods;
            }
            return null;
        }

        /// <summary>
        /// Uses the same lookup order as the database version, but against rows already in dtGoods.
        /// ToTable copies the matching rows into a new table at each stage.
        /// </summary>
        public static DataTable GetGoodsInfo_Pos(DataTable dtGoods, string strGoodsNo)
        {
            DataTable tabGoods = null;
            string strFilter = string.Format("编号='{0}'", EscapeQuotes(strGoodsNo));
            // The filter is set on the caller's table, which keeps the last filter applied here
            // after the method returns.
            dtGoods.DefaultView.RowFilter = strFilter;
            tabGoods = dtGoods.DefaultView.ToTable();
            if (tabGoods.Rows.Count > 0)
            {
                return tabGoods;
            }
            string strBarcode = GetScaleBarNo(strGoodsNo);
            if (strBarcode != "")
            {
                strFilter = string.Format("编号='{0}'", EscapeQuotes(strBarcode));
                dtGoods.DefaultView.RowFilter = strFilter;
                tabGoods = dtGoods.DefaultView.ToTable();
                if (tabGoods.Rows.Count > 0)
                {
                    return tabGoods;
                }
            }
            // Uses the same match rules as the SQL search, written in DataView expression syntax.
            strFilter = string.Format("品名 like '%{0}%' or 简拼 like '{0}%' or 货号 = '{0}'", EscapeQuotes(strGoodsNo));
            dtGoods.DefaultView.RowFilter = strFilter;
            tabGoods = dtGoods.DefaultView.ToTable();
            strFilter = "";
            tabGoods.DefaultView.RowFilter = strFilter;
            if (tabGoods.Rows.Count > 0)
            {
                return tabGoods;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted literal, so a'b becomes
        /// a''b. Null becomes an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}

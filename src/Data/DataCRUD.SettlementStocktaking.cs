/*
 * Stores and reads shift settlement records and stocktaking sessions in SQLite through the Sqlite
 * helper. Saving a settlement inserts one row from a SettlementInfo, and reading one maps a row
 * back into SettlementInfo, with null numeric columns read as zero. Saving a stocktaking writes
 * one header row, reads back its new ID, then inserts every row of info.data into
 * StocktakingDetail tagged with that ID. An already-saved stocktaking (ID > 0) is passed to
 * DeleteStocktakingInfo before it is re-inserted. GetNewStocktakingNo builds the next session
 * number from the largest stored 编号, and GetTempStocktaking looks up a header whose 类型 is 1.
 */
using ZalneNex.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        #region 结算
        /// <summary>
        /// 保存结算记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns>bool</returns>
        public static bool SaveSettlement(SettlementInfo info)
        {
            string sql;
            object[] param;
            // The 25 values in param follow the same order as these @ placeholders, so a column
            // added here needs its value at the matching position in param.
            sql = $"INSERT INTO {DataConst.TABLE_NAME_SETTLEMENT}([时间],[收银员],[上班时间],[下班时间],[入库_商品数量],[入库_商品金额],[出库_商品数量],[出库_商品金额],[销售_商品数量],"
                + "[销售_零售金额],[销售_折扣金额],[销售_会员积分],[销售_小票数量],[销售_实收金额],[销售_现金],[销售_储值卡],[销售_充值金额],[销售_充值收款],[销售_其它合计],[销售_其它说明],"
                + "[退货_实退金额],[退货_商品数量],[退货_会员积分],[退货_小票数量],[备注]) "
                + "VALUES(@时间,@收银员,@上班时间,@下班时间,@入库_商品数量,@入库_商品金额,@出库_商品数量,@出库_商品金额,@销售_商品数量,@销售_零售金额,@销售_折扣金额,"
                + "@销售_会员积分,@销售_小票数量,@销售_实收金额,@销售_现金,@销售_储值卡,@销售_充值金额,@销售_充值收款,@销售_其它合计,@销售_其它说明,@退货_实退金额,"
                + "@退货_商品数量,@退货_会员积分,@退货_小票数量,@备注); select last_insert_rowid();";
            // Shift start and end go in as strings in SYS_TIME_FORMAT, while 时间 and the numeric
            // totals are passed as they are.
            param = new object[25]
            {
                info.时间, info.收银员, info.上班时间.ToString(DataConst.SYS_TIME_FORMAT), info.下班时间.ToString(DataConst.SYS_TIME_FORMAT), info.入库_商品数量, info.入库_商品金额, info.出库_商品数量,
                info.出库_商品金额, info.销售_商品数量, info.销售_零售金额, info.销售_折扣金额, info.销售_会员积分, info.销售_小票数量, info.销售_实收金额, info.销售_现金, info.销售_储值卡,
                info.销售_充值金额, info.销售_充值收款, info.销售_其它合计, info.销售_其它说明, info.退货_实退金额, info.退货_商品数量, info.退货_会员积分, info.退货_小票数量,info.备注
            };
            object obj = Sqlite.Instance.ExecuteScale(sql, param);
            // If the scalar is not a long, ID keeps whatever value it already had, so the result
            // below depends on that earlier value; an ID of 0 then returns false.
            if (obj is long)
            {
                info.ID = (long)obj;
            }
            return info.ID > 0;
        }
        /// <summary>
        /// 获取指定的结算信息
        /// </summary>
        /// <param name="nID">结算ID</param>
        /// <returns>SettlementInfo</returns>
        public static SettlementInfo GetSettlementInfo(long nID)
        {
            // Returns null when no row has this ID, so callers must check before using the result.
            DataRow dr = Sqlite.GetRowValue(DataConst.TABLE_NAME_SETTLEMENT, $"ID={nID}", "");
            if (dr == null)
            {
                return null;
            }
            SettlementInfo info = new SettlementInfo();
            info.ID = nID;
            // Date columns are cast directly and must hold non-null DateTime values, unlike the
            // numeric columns below, which fall back to defaults.
            info.时间 = (DateTime)dr["时间"];
            info.收银员 = dr["收银员"].ToString();
            info.上班时间 = (DateTime)dr["上班时间"];
            info.下班时间 = (DateTime)dr["下班时间"];
            info.入库_商品数量 = (double)ZalneNex.PublicFunc.IsNull(dr["入库_商品数量"], 0d);
            info.入库_商品金额 = (double)ZalneNex.PublicFunc.IsNull(dr["入库_商品金额"], 0d);
            info.出库_商品数量 = (double)ZalneNex.PublicFunc.IsNull(dr["出库_商品数量"], 0d);
            info.出库_商品金额 = (double)ZalneNex.PublicFunc.IsNull(dr["出库_商品金额"], 0d);
            info.销售_商品数量 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_商品数量"], 0d);
            info.销售_零售金额 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_零售金额"], 0d);
            info.销售_折扣金额 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_折扣金额"], 0d);
            info.销售_会员积分 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_会员积分"], 0d);
            // Ticket counts unbox to long, so their default must be 0L; unboxing a boxed 0d as
            // long would throw.
            info.销售_小票数量 = (long)ZalneNex.PublicFunc.IsNull(dr["销售_小票数量"], 0L);
            info.销售_实收金额 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_实收金额"], 0d);
            info.销售_现金 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_现金"], 0d);
            info.销售_储值卡 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_储值卡"], 0d);
            info.销售_充值金额 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_充值金额"], 0d);
            info.销售_充值收款 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_充值收款"], 0d);
            info.销售_其它合计 = (double)ZalneNex.PublicFunc.IsNull(dr["销售_其它合计"], 0d);
            info.销售_其它说明 = (string)ZalneNex.PublicFunc.IsNull(dr["销售_其它说明"], "");
            info.退货_实退金额 = (double)ZalneNex.PublicFunc.IsNull(dr["退货_实退金额"], 0d);
            info.退货_商品数量 = (double)ZalneNex.PublicFunc.IsNull(dr["退货_商品数量"], 0d);
            info.退货_会员积分 = (double)ZalneNex.PublicFunc.IsNull(dr["退货_会员积分"], 0d);
            info.退货_小票数量 = (long)ZalneNex.PublicFunc.IsNull(dr["退货_小票数量"], 0L);
            // ToString turns a null 备注 into an empty string.
            info.备注 = dr["备注"].ToString();
            return info;
        }

        /// <summary>
        /// 删除结算记录
        /// </summary>
        /// <param name="nID">结算ID</param>
        /// <returns>bool</returns>
        public static bool DeleteSettlementInfo(long nID)
        {
            return Sqlite.DeleteRecordByID(DataConst.TABLE_NAME_SETTLEMENT, nID);
        }

        #endregion
        #region 盘点

        /// <summary>
        /// 获取新的盘点单号
        /// </summary>
        /// <returns>新盘点单号</returns>
        public static string GetNewStocktakingNo()
        {
            string sql;
            object scale;
            long num;
            // MAX returns NULL on an empty table, which is not a long, so num falls back to 0.
            sql = $"SELECT MAX(编号) FROM {DataConst.TABLE_NAME_STOCKTAKING};";
            scale = Sqlite.Instance.ExecuteScale(sql);
            num = scale is long ? (long)scale : 0;
            // The number is today's date as yyyyMMdd followed by max+1; a max of 7 gives the date
            // digits then 8, and an empty table gives the date digits then 1.
            return $"{DateTime.Now.ToString("yyyyMMdd")}{num + 1}";
        }
        /// <summary>
        /// 获取盘点的详情数据表名
        /// </summary>
        /// <param name="nID">盘点ID</param>
        /// <returns>表名</returns>
        public static string GetStocktakingTableName(long nID)
        {
            // The name depends only on the ID, so ID 12 gives 盘点详情_12.
            return $"盘点详情_{nID}";
        }

        /// <summary>
        /// 保存盘点信息
        /// </summary>
        /// <param name="info">盘点信息</param>
        /// <returns>bool</returns>
        public static bool SaveStocktaking(StocktakingInfo info)
        {
            string sql;
            string tabName;//盘点详情数据的表名
            // A record that was saved before is removed first; if that fails, nothing new is
            // written. A new record (ID 0) skips this step.
            if (info.ID > 0 && !DeleteStocktakingInfo(info.ID))
            {
                return false;
            }
            sql = $"INSERT INTO {DataConst.INFO_NAME_STOCKTAKING}([编号],[收银员],[开始时间],[结束时间],[盈亏金额],[盈亏数量],[表名],[备注],[类型]) "
                + "VALUES(@编号,@收银员,@开始时间,@结束时间,@盈亏金额,@盈亏数量,@表名,@备注,@类型); select last_insert_rowid();";
            // This name is stored in the header's 表名 column and is also the table the detail rows
            // are written to.
            tabName = "StocktakingDetail";
            object[] p = new object[9]
            {
                info.编号, info.收银员, info.开始时间.ToString(DataConst.SYS_TIME_FORMAT), info.结束时间.ToString(DataConst.SYS_TIME_FORMAT), info.盈亏金额, info.盈亏数量,
                tabName, info.备注, info.类型
            };
            object lid = Sqlite.Instance.ExecuteScale(sql, p);//pdid
            if (lid is long)
            {
                info.ID = (long)lid;
            }
            if (info.ID<=0)
            {
                return false;
            }
            // The detail rows keep the counting grid's columns that StocktakingDetail has.
            string[] cols = new string[] { "编号", "品名", "规格", "单位", "类别", "售价", "数量1", "数量2", "盘点数量", "损溢数量", "损溢金额", "盘点时间", "备注" };
            // Only columns present in info.data are kept, in the listed order, so rows from a
            // narrower grid still insert.
            cols = Array.FindAll(cols, c => info.data.Columns.Contains(c));
            // Replacing each comma with ",?" after a leading "?" yields cols.Length+1
            // placeholders; three columns give "?,?,?,?", matching StocktakingID plus each column.
            sql = $"INSERT INTO {tabName}(StocktakingID,[{string.Join("],[", cols)}]) VALUES(?{new string(',', cols.Length).Replace(",", ",?")});";
            foreach (DataRow dr in info.data.Rows)
            {
                object[] values = new object[cols.Length + 1];
                // Slot 0 ties the detail row to the header; the rest follow cols in order.
                values[0] = info.ID;
                for (int i = 0; i < cols.Length; i++)
                {
                    values[i + 1] = dr[cols[i]];
                }
                // The first failed row insert returns false, and the header and any rows inserted
                // before it remain in the database.
                if (Sqlite.Instance.ExecuteNonQuery(sql, values) <= 0)
                {
                    return false;
                }
            }
            return info.ID>0;
        }
        /// <summary>
        /// 获取一个临时盘点记录的ID
        /// </summary>
        /// <returns>盘点ID</returns>
        public static long GetTempStocktaking()
        {
            string sql;
            // LIMIT 1 returns only the first header with 类型 1, even if there are several.
            sql = $"SELECT ID FROM {DataConst.INFO_NAME_STOCKTAKING} WHERE 类型=1 LIMIT 1;";

            object scale = Sqlite.Instance.ExecuteScale(sql);
            if (scale is long)
            {
                return (long)scale;
            }
            // 0 means none was found, since a successful save always yields an ID above 0.
            return 0;
        }
        #endregion
    }
}

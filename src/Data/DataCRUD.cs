/*
 * Stores and reads goods-intake rows in table gi, joined to the goods table g for display fields.
 * SaveGoodsIn first makes sure a goods record exists through SaveGoodsInfoWhenGoodsIn, then
 * inserts or updates the gi row and recalculates that goods' account. SaveGoodsIn2 always inserts,
 * also recording bill type and related ID, and can rewrite 进价 across rows sharing a 编号. Both save
 * methods return true only when the write affected rows and RecalcGoodsAccount succeeded.
 * GetGoodsInInfo loads one row, and the two existence checks count gi rows by 编号.
 */
using System;
using System.Data;
using ZalneNex.Db;
using ZalneNex.Model;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {

        #region 进货
        /// <summary>
        /// 保存进货信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SaveGoodsIn(GoodsInInfo info)
        {
            string strSql = "";
            int n = 0;
            // SaveGoodsInfoWhenGoodsIn yields the goods ID. A result of 0 means it failed, and the
            // method returns before any gi write.
            long goodsID = SaveGoodsInfoWhenGoodsIn(info);
            if (goodsID == 0)
            {
                return false;
            }
            // An intake already tied to a goods keeps its GoodsID. Only an unset one takes the
            // returned ID.
            if (info.GoodsID == 0)
            {
                info.GoodsID = goodsID;
            }
            object[] paraValues;
            // An ID of 0 or below marks a new intake row, so it is inserted. Otherwise the row
            // with that ID is overwritten.
            if (info.ID <= 0)
            {
                strSql = @"
insert into gi(日期,GoodsID,编号,进价,零售价,数量,金额,备注,使用保质期,生产日期,保质期,到期日期,生产批号,供应商)
              values(?     ,?     ,?  ,?   , ?    ,?   ,?   ,?       ,?         ,?   ,?       ,?   ,?      ,?); 
";
                // Values bind positionally to the ? placeholders, so their order must match the
                // column list. Dates are sent as strings formatted with Local.FormatDate.
                paraValues = new object[]{
					info.日期.ToString(Local.FormatDate),
					info.GoodsID,
					info.编号,
					info.进价,
					info.零售价,
					info.数量,
					info.金额,
					info.备注,
					info.使用保质期,
					info.生产日期.ToString(Local.FormatDate),
					info.保质期,
					info.到期日期.ToString(Local.FormatDate),
                        info.生产批号,
                    info.供应商
                };
            }
            else
            {
                strSql = "update gi set 日期=?,GoodsID=?,编号=?,进价=?,零售价=?,数量=?,金额=?,备注=?,使用保质期=?,生产日期=?,保质期=?,到期日期=?, 生产批号=?, 供应商=?   where ID=?";
                // The order is the same as the insert, with ID appended last for the where clause.
                paraValues = new object[]{
					info.日期.ToString(Local.FormatDate),
					info.GoodsID,
					info.编号,
					info.进价,
					info.零售价,
					info.数量,
					info.金额,
					info.备注,
					info.使用保质期,
					info.生产日期.ToString(Local.FormatDate),
					info.保质期,
					info.到期日期.ToString(Local.FormatDate),
                        info.生产批号,
                    info.供应商,
					info.ID
                };
            }

            n = DataMgr.Instance.ExecuteNonQuery(strSql, paraValues);
            if (n > 0)
            {
                long[] id = new long[1];
                id[0] = info.GoodsID;
                // The goods ID is passed in a one-element array. If the recalculation fails, the
                // result becomes false even though the gi row is already written.
                if (RecalcGoodsAccount(id))
                {
                    n = 1;
                }
                else
                {
                    n = 0;
                }
            }
            return n > 0;
        }

        /// <summary>
        /// 保存进货信息，用来传参是否进出库存
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SaveGoodsIn2(GoodsInInfo info, params bool[] bGoodsIn)
        {
            int n = 0;
            // There is no update path and no goods record is created here, so info.GoodsID is
            // stored exactly as given.
            string strSql = @"
insert into gi(日期,GoodsID,编号,进价,零售价,数量,金额,备注,使用保质期,生产日期,保质期,到期日期,生产批号,供应商,BillTypeID,RelatedID)
              values(?     ,?     ,?  ,?     ,?   , ?    ,?   ,?   ,?       ,?         ,?   ,?       ,?   ,?      ,? ,?) ;
";
            // Only the array length is checked, so passing any bool appends the price update. For
            // example, SaveGoodsIn2(info, false) still runs it.
            if (bGoodsIn.Length > 0)
            {
                // The second statement sets 进价 on every gi row with the same 编号, including the one
                // just inserted. The price is embedded as text, and quotes in 编号 are doubled.
                strSql += string.Format(" update gi set 进价={0} where 编号='{1}';", info.进价, (info.编号 ?? "").Replace("'", "''"));
            }
            object[] paraValues;
            paraValues = new object[]{
                info.日期.ToString(Local.FormatDate),
                info.GoodsID,
                info.编号,
                info.进价,
                info.零售价,
                info.数量,
                info.金额,
                info.备注,
                info.使用保质期,
                info.生产日期.ToString(Local.FormatDate),
                info.保质期,
                info.到期日期.ToString(Local.FormatDate),
                info.生产批号,
                info.供应商,
                info.BillTypeID,
                info.RelatedID
            };

            n = DataMgr.Instance.ExecuteNonQuery(strSql, paraValues);
            if (n > 0)
            {
                long[] id = new long[1];
                id[0] = info.GoodsID;
                if (RecalcGoodsAccount(id))
                {
                    n = 1;
                }
                else
                {
                    n = 0;
                }
            }
            return n > 0;
        }

        /// <summary>
        /// 获取指定的进货信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static GoodsInInfo GetGoodsInInfo(long nID)
        {
            // The left join keeps the intake row even when no goods matches, leaving the g columns
            // null. nID is formatted directly into the single {0}.
            string strSql = @"select GoodsID,gi.ID,gi.日期,g.简拼,g.编号,g.品名,g.单位,g.规格,g.类别,g.品牌,g.产地,g.货号,gi.数量,g.库存数量,g.生产批号,
gi.进价,gi.零售价,g.会员价,g.单位,gi.金额,g.积分价格,g.积分数量,g.参与积分,gi.生产日期,gi.保质期,g.库存报警,gi.备注,gi.使用保质期 , gi.到期日期, g.供应商, g.参与打折  from gi left join g on gi.GoodsID=g.ID where gi.id={0}";
            strSql = string.Format(strSql, nID);
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            GoodsInInfo info = null;
            // When no row matches, info stays null and is returned as null.
            if (dt.Rows.Count > 0)
            {
                info = new GoodsInInfo();
                info.ID = (long)GetDataValue(dt.Rows[0], "id", 0L);
                // 日期 is read with no default, unlike 生产日期 and 到期日期, which fall back to
                // Local.NullDateTime. Each cast assumes the stored value has exactly the cast
                // type.
                info.日期 = (DateTime)GetDataValue(dt.Rows[0], "日期");
                info.简拼 = GetDataValue(dt.Rows[0], "简拼").ToString();
                info.GoodsID = (long)GetDataValue(dt.Rows[0], "GoodsID", 0L);
                info.编号 = GetDataValue(dt.Rows[0], "编号").ToString();
                info.品名 = GetDataValue(dt.Rows[0], "品名").ToString();
                info.规格 = GetDataValue(dt.Rows[0], "规格").ToString();
                info.类别 = GetDataValue(dt.Rows[0], "类别").ToString();
                info.品牌 = GetDataValue(dt.Rows[0], "品牌").ToString();
                info.货号 = GetDataValue(dt.Rows[0], "货号").ToString();
                // 数量 is the intake row's own quantity, 库存数量 the goods' current stock.
                info.数量 = (Double)GetDataValue(dt.Rows[0], "数量", 0.00);
                info.库存数量 = (Double)GetDataValue(dt.Rows[0], "库存数量", 0.00);
                info.生产批号 = GetDataValue(dt.Rows[0], "生产批号").ToString();
                info.单位 = GetDataValue(dt.Rows[0], "单位").ToString();
                info.进价 = (Double)GetDataValue(dt.Rows[0], "进价", 0.00);
                info.零售价 = (Double)GetDataValue(dt.Rows[0], "零售价", 0.00);
                info.会员价 = (Double)GetDataValue(dt.Rows[0], "会员价", 0.00);
                info.金额 = (Double)GetDataValue(dt.Rows[0], "金额", 0.00);
                info.生产日期 = (DateTime)GetDataValue(dt.Rows[0], "生产日期", Local.NullDateTime);
                info.保质期 = (Int64)GetDataValue(dt.Rows[0], "保质期", 0L);
                info.库存报警 = (Double)GetDataValue(dt.Rows[0], "库存报警", 0.00);
                info.积分价格 = (Double)GetDataValue(dt.Rows[0], "积分价格", 0.00);
                info.积分数量 = (Double)GetDataValue(dt.Rows[0], "积分数量", 0.00);
                info.参与积分 = (Int64)GetDataValue(dt.Rows[0], "参与积分", 0L);
                info.备注 = GetDataValue(dt.Rows[0], "备注").ToString();
                info.使用保质期 = (Int64)GetDataValue(dt.Rows[0], "使用保质期", 0L);
                info.到期日期 = (DateTime)GetDataValue(dt.Rows[0], "到期日期", Local.NullDateTime);
                info.供应商 = GetDataValue(dt.Rows[0], "供应商").ToString();
                info.参与打折 = (Int64)GetDataValue(dt.Rows[0], "参与打折", 0L);
            }
            return info;
        }
        /// <summary>以编号判断商品是否已经存在。true 已经存在该商品， false 不存在该商品。
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        public static bool ExistsGoodsInfo(string strNo)
        {
            // This counts gi rows, so a goods counts as existing once at least one intake row
            // carries that 编号. A null strNo is searched as an empty code.
            string strSql = @"select count(*) from gi where 编号='{0}' ";
            strSql = string.Format(strSql, (strNo ?? "").Replace("'", "''"));
            object obj = DataMgr.Instance.ExecuteScale(strSql, new object[0]);
            // A scalar of any type other than Int64 gives false, whatever its value.
            if (obj is Int64)
            {
                if ((Int64)obj > 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>判断编辑保存是否已经存在该商品编号
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="strOldNo"></param>
        /// <returns></returns>
        public static bool IsExistsGoodsToEdit(string strNo, string strOldNo)
        {
            // The old number is excluded so that saving an unchanged 编号 is not reported as a
            // clash. For example, strNo "A1" with strOldNo "A1" counts zero. Both arguments are
            // dereferenced, so neither may be null.
            string strSql = @"select count(*) from gi where 编号='{0}' and 编号!='{1}'";
            strSql = string.Format(strSql, strNo.Replace("'", "''"), strOldNo.Replace("'", "''"));
            object obj = DataMgr.Instance.ExecuteScale(strSql, new object[0]);
            // As in ExistsGoodsInfo, only an Int64 count above zero returns true.
            if (obj is Int64)
            {
                if ((Int64)obj > 0)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}

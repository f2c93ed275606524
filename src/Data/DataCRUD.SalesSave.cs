/*
 * Loads one goods-out detail row together with its goods record, deletes a goods-out detail, and
 * saves a point-of-sale sale with its detail lines. SavePosInfo writes the sale header to
 * tb_posinfo and reads the new row ID back with Sqlite.GetLastInsertRowID. It then inserts each
 * detail row under that ID and updates each goods account through RecalcGoodsAccount with otSale.
 * If a member is set, it updates the member row, and it finishes with SavePosPayInfo. Any failing
 * step returns false at once and the remaining steps are skipped.
 */
using System;
using System.Data;
using ZalneNex;
using ZalneNex.Db;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// The query uses a left join, so if the goods record is gone the goods columns arrive as
        /// DBNull. Text fields read through ToString then come out blank instead of throwing.
        /// </summary>
        public static GoodsOutInfo GetGoodsOutInfo(long nID)
        {
            string sql = $"select t.*,g.拼音 as 简拼,g.品名,g.货号,g.规格,g.类别,g.单位,g.金额 as 库存金额,g.数量 as 库存数量,g.到期日期,g.生产批号 from tb_GoodsOutDetail t left join tb_GoodsInfo g on g.ID = t.GoodsID where t.ID = {nID}";
            DataTable dtDetail = DataMgr.Instance.ExecuteForTable(sql);
            // Only the first row is read, since the lookup is by the detail's ID.
            if (dtDetail.Rows.Count > 0)
            {
                GoodsOutInfo stockDetail = new GoodsOutInfo();
                DataRow dr = dtDetail.Rows[0];
                // IsNull replaces DBNull with the given default. The cast still needs the stored
                // value to be exactly a long or double, or it throws InvalidCastException.
                stockDetail.GoodsID = (long)ZalneNex.PublicFunc.IsNull(dr["GoodsID"], 0L);
                stockDetail.ID = (long)ZalneNex.PublicFunc.IsNull(dr["ID"], 0L);
                stockDetail.品名 = dr["品名"].ToString();
                stockDetail.简拼 = dr["简拼"].ToString();
                stockDetail.规格 = dr["规格"].ToString();
                stockDetail.类别 = dr["类别"].ToString();
                // Missing dates become the NullDateTime marker, not DateTime.MinValue.
                stockDetail.生产日期 = (DateTime)ZalneNex.PublicFunc.IsNull(dr["生产日期"], ZalneNex.Model.Local.NullDateTime);
                stockDetail.保质期 = (long)ZalneNex.PublicFunc.IsNull(dr["保质期"], 0L);
                stockDetail.数量 = (double)ZalneNex.PublicFunc.IsNull(dr["数量"], 0d);
                stockDetail.出库价 = (double)ZalneNex.PublicFunc.IsNull(dr["出库价"], 0d);
                // 日期 is cast directly, so a null date in the row throws here, unlike the
                // null-tolerant reads.
                stockDetail.日期 = (DateTime)dr["日期"];
                stockDetail.货号 = dr["货号"].ToString();
                stockDetail.金额 = (double)ZalneNex.PublicFunc.IsNull(dr["金额"], 0d);
                stockDetail.库存金额 = (double)ZalneNex.PublicFunc.IsNull(dr["库存金额"], 0d);
                stockDetail.库存数量 = (double)ZalneNex.PublicFunc.IsNull(dr["库存数量"], 0d);
                stockDetail.编号 = dr["编号"].ToString();
                stockDetail.备注 = dr["备注"].ToString();
                stockDetail.供应商 = dr["供应商"].ToString();
                stockDetail.使用保质期 = (long)ZalneNex.PublicFunc.IsNull(dr["使用保质期"], 0L);
                stockDetail.生产批号 = dr["生产批号"].ToString();
                stockDetail.到期日期 = (DateTime)ZalneNex.PublicFunc.IsNull(dr["到期日期"], ZalneNex.Model.Local.NullDateTime);
                return stockDetail;
            }

            // Returns null when no detail has this ID, so callers must check for it.
            return null;
        }
        public static bool DeleteGoodsOut(long nID)
        {
            // GoodsID is read before the delete because the row no longer exists afterwards, and
            // the recalculation needs it.
            string _sql = $"select GoodsID from tb_GoodsOutDetail where ID={nID}";
            long GoodsID = (long)DataMgr.Instance.ExecuteScale(_sql);
            // A GoodsID of zero or less counts as not found, and nothing is deleted.
            if (GoodsID <= 0)
                return false;
            _sql = $"delete from tb_GoodsOutDetail where ID = {nID}";
            if (DataMgr.Instance.ExecuteNonQuery(_sql) > 0)
            {
                // RecalcGoodsAccount takes an array, so the single goods ID is wrapped in a
                // one-element array.
                long[] gs = new long[1];
                gs[0] = GoodsID;
                return DataCRUD.RecalcGoodsAccount(gs);
            }
            return false;
        }

        public static bool SavePosInfo(PosInfo info)
        {
            int rt = 0;
            // When IsExistToAdd reports this 流水号, a fresh one replaces it on the caller's object,
            // so the caller sees the number that was actually saved.
            if (Sqlite.IsExistToAdd("tb_posinfo", "流水号", info.流水号))
            {
                info.流水号 = GetNewFlowNo();
            }
            string sql = "insert into tb_posinfo(日期,流水号,收银员,数量,金额,利润,折扣额,商品额," +
                "税类型ID,税率,税额,税后额,抹零,应收,实收,找零,现金,储值卡,CustomPay1,CustomPay2,CustomPay3,CustomPay4,CustomPay5," +
                "CustomPay6,CustomPay7,CustomPay8,CustomPay9,CustomPay10,导购员,会员ID,积分,付款方式,结账方式,类型ID,备注)" +
                " values(@日期,@流水号,@收银员,@数量,@金额,@利润,@折扣额,@商品额," +
                "@税类型ID,@税率,@税额,@税后额,@抹零,@应收,@实收,@找零,@现金,@储值卡,@CustomPay1,@CustomPay2,@CustomPay3,@CustomPay4,@CustomPay5," +
                "@CustomPay6,@CustomPay7,@CustomPay8,@CustomPay9,@CustomPay10,@导购员,@会员ID,@积分,@付款方式,@结账方式,@类型ID,@备注)";
            // Values are matched to the placeholders by position: 35 entries in the same order as
            // the column list.
            object[] parms = new object[35];
            // The "s" format writes dates as sortable text, such as yyyy-MM-ddTHH:mm:ss.
            parms[0] = info.日期.ToString("s");
            parms[1] = info.流水号;
            parms[2] = info.收银员;
            parms[3] = info.数量;
            parms[4] = info.金额;
            parms[5] = info.利润;
            parms[6] = info.折扣额;
            parms[7] = info.商品额;
            parms[8] = info.税类型ID;
            parms[9] = info.税率;
            parms[10] = info.税额;
            parms[11] = info.税后额;

            parms[12] = info.抹零;
            parms[13] = info.应收;
            parms[14] = info.实收;
            parms[15] = info.找零;

            parms[16] = info.现金;
            parms[17] = info.储值卡;

            // CustomPay needs at least ten entries, or indexing throws.
            parms[18] = info.CustomPay[0];
            parms[19] = info.CustomPay[1];
            parms[20] = info.CustomPay[2];
            parms[21] = info.CustomPay[3];
            parms[22] = info.CustomPay[4];
            parms[23] = info.CustomPay[5];
            parms[24] = info.CustomPay[6];
            parms[25] = info.CustomPay[7];
            parms[26] = info.CustomPay[8];
            parms[27] = info.CustomPay[9];

            parms[28] = info.导购员;
            parms[29] = info.会员ID;
            parms[30] = info.积分;
            // The payment method is stored as its numeric value.
            parms[31] = (long)info.付款方式;
            parms[32] = info.结账方式;
            parms[33] = info.类型ID;
            parms[34] = info.备注;
            long jfid = 0;
            // jfid first holds the affected row count, which must be exactly 1 for the header
            // insert.
            jfid = DataMgr.Instance.ExecuteNonQuery(sql, parms);
            if (jfid != 1)
            {
                return false;
            }
            // jfid is then reused for the new header ID, which every detail row stores as PosID.
            jfid = Sqlite.GetLastInsertRowID();
            if (jfid <= 0)
            {
                return false;
            }
            info.ID = jfid;

            foreach (DataRow detailDataRow in info.DataPosDetail.Rows)
            {
                // A row whose 生产日期 is not a DateTime, such as DBNull, counts as having no shelf
                // life. Its dates are set to now and 保质期 to 0, which writes back into the caller's
                // table and lets the DateTime casts below succeed.
                long useShelfLife = detailDataRow["生产日期"] is DateTime ? 1 : 0;
                if (useShelfLife == 0)
                {
                    detailDataRow["生产日期"] = DateTime.Now;
                    detailDataRow["保质期"] = 0;
                    detailDataRow["到期日期"] = DateTime.Now;
                }

                string detailSql = "insert into tb_posdetail(PosID,流水号,GoodsID,编号,出库价,数量,金额,单价,利润,折扣,折扣额,成本价," +
                    "使用保质期,生产日期,保质期,到期日期,生产批号,供应商)" +
                    " values(@PosID,@流水号,@GoodsID,@编号,@出库价,@数量,@金额,@单价,@利润,@折扣,@折扣额,@成本价," +
                    "@使用保质期,@生产日期,@保质期,@到期日期,@生产批号,@供应商)";
                // These 18 values are also positional, in the order of the detail column list.
                object[] detailParms = new object[18];
                detailParms[0] = jfid;
                detailParms[1] = info.流水号;
                detailParms[2] = detailDataRow["GoodsID"];
                detailParms[3] = detailDataRow["编号"];
                detailParms[4] = detailDataRow["出库价"];
                detailParms[5] = detailDataRow["数量"];
                detailParms[6] = detailDataRow["金额"];
                detailParms[7] = detailDataRow["单价"];
                detailParms[8] = detailDataRow["利润"];
                detailParms[9] = detailDataRow["折扣"];
                detailParms[10] = detailDataRow["折扣额"];
                detailParms[11] = detailDataRow["成本价"];
                detailParms[12] = useShelfLife;
                detailParms[13] = ((DateTime)detailDataRow["生产日期"]).ToString("s");
                detailParms[14] = detailDataRow["保质期"];
                detailParms[15] = ((DateTime)detailDataRow["到期日期"]).ToString("s");
                detailParms[16] = detailDataRow["生产批号"];
                detailParms[17] = detailDataRow["供应商"];

                rt = DataMgr.Instance.ExecuteNonQuery(detailSql, detailParms);
                if (rt > 0)
                {
                    // Each sold line updates stock for its goods. The casts need the cells to hold
                    // long and double values.
                    if (!RecalcGoodsAccount(OperationType.otSale,
                        (long)detailDataRow["GoodsID"],
                        (double)detailDataRow["数量"],
                        (double)detailDataRow["金额"],
                        (double)detailDataRow["利润"]))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }

            // rt holds only the last detail insert's result. With an empty DataPosDetail, rt stays
            // 0, so the member update is skipped.
            if (rt > 0 && info.会员ID > 0)
            {
                // Joins member ID, points, receivable and stored-value amounts into 联系人电话; for
                // example 5, 10, 20.5 and 0 give "5,10,20.5,0".
                string sql1 = $"update tb_groupInfo set 联系人电话='{info.会员ID},{info.积分},{info.应收},{info.储值卡}' where ID={info.会员ID}";
                if (DataMgr.Instance.ExecuteNonQuery(sql1) <= 0)
                {
                    return false;
                }
            }

            // The save reports success only if SavePosPayInfo also succeeds for this header ID and
            // 流水号.
            return SavePosPayInfo(jfid, info.流水号);
        }
    }
}

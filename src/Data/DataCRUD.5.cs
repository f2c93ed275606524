using System;
using System.Collections.Generic;
using System.Linq;
using ZalneNex.Db;
using ZalneNex;
using ZalneNex.Poco;
using System.Data;
using obriTro.Data.Model;
namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Deletes the given receipts and recalculates balances. Returns true for an empty list;
        /// false if nothing was deleted or any recalculation fails.
        /// </summary>
        public static bool DeletePosInfo(params long[] nIDs) {
            String strIDs = (String)(nIDs.Join<long>((z) => {
                return z.ToString();
            }));
            if (strIDs == "") {
                return true;
            }
            // The line items are read before the deletes so their IDs are in hand whatever the
            // deletes remove.
            String sql = String.Format("SELECT ID,GoodsID FROM PosDetail WHERE PosID IN({0})",strIDs);
            DataTable dt = (DataTable)DbAccessFactory.CreateDbAccessObject().ExecuteDataTable(sql);
            List<long> goods = new List<long>();
            List<long> members = new List<long>();

            sql = String.Format("DELETE FROM PosMember WHERE PosInfoID IN({0});DELETE FROM Pos WHERE ID IN({0})", strIDs);
            Int32 nRet = (Int32)DbAccessFactory.CreateDbAccessObject().ExecuteNonQuery(sql);
            // When no row was deleted, no balance is recalculated.
            if (nRet <= 0) {
                return false;
            }

            foreach (DataRow row in dt.Rows) {
                Int64 id = (Int64)row["GoodsID"];
                long id1 = (Int64)row["ID"];
                // Rows with a GoodsID go to the stock recalculation and rows with GoodsID 0 to the
                // member one. Both receive the PosDetail row IDs.
                if (id != 0) {
                    goods.Add(id1);
                    continue;

                }
                members.Add(id1);
            }
            if (nRet > 0 && members.Count > 0) {
                if (RecalcMemberInfo(members.ToArray()) == false) {
                    nRet = 0;
                }
            }
            // Runs at most once: nRet ends at 1 only if every recalculation succeeded.
            while (nRet > 0 && goods.Count>0) {
                if (RecalcGoodsAccount(goods.ToArray())) {
                    nRet = 1;
                    break;
                }
                nRet = 0;
                break;
            }
            return nRet>0;
        }
        public static PosInfo GetPosInfo(String strFlowNo) {
            // Apostrophes are doubled so they stay literal; a null flow number is looked up as an
            // empty one.
            String strSql = string.Format("SELECT * FROM Pos WHERE FlowNo='{0}';", (strFlowNo ?? String.Empty).Replace("'", "''"));
            DataTable dt = (DataTable)DbAccessFactory.CreateDbAccessObject().ExecuteDataTable(strSql);
            if (dt.Rows.Count > 0) {
                return GetPosInfo(dt.Rows[0]);
            }
            return null;

        }
        public static PosInfo GetPosInfo(long nID) {
            String strSql = string.Format("SELECT * FROM Pos WHERE ID='{0}';", nID);
            DataTable dt = (DataTable)DbAccessFactory.CreateDbAccessObject().ExecuteDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                return GetPosInfo(dt.Rows[0]);
            }
            return null;
        }
        public static PosInfo GetPosInfo(DataRow dr)
        {
            PosInfo pos = new PosInfo();
            pos.ID = (Int64)dr["ID"].NilToDefault<Int64>(0L);
            pos.类型ID = (Int64)dr["TypeID"].NilToDefault<Int64>(0L);
            pos.商品额 = (Double)dr["Amount"].NilToDefault<Double>(0);
            pos.税后额 = (Double)dr["AftTax"].NilToDefault<Double>(0.00);
            pos.利润 = (Double)dr["Profit"].NilToDefault<Double>(0);
            pos.导购员 = dr["Sluice"].ToString();
            // Cast without a default, so a row with no UpdateDate throws.
            pos.日期 = (DateTime)dr["UpdateDate"];
            pos.会员ID = (long)dr["MemberInfoID"].NilToDefault<long>(0);
            // Reads columns CustomPay0 up to one less than the array length, so the row needs one
            // column per slot.
            for (int i = 0; i < pos.CustomPay.Length; i++) {
                String key = String.Format("CustomPay{0}", i);
                pos.CustomPay[i] = (Double)dr[key].NilToDefault<Double>(0.00);
            }
            pos.收银员 = dr["CustomID"].ToString();
            // Loads the line items with one extra query per receipt.
            var sql = String.Format("SELECT * FROM PosDetail WHERE PosID='{0}'", pos.ID);
            var detail = (DataTable)DbAccessFactory.CreateDbAccessObject().ExecuteDataTable(sql);
           
            pos.现金 = (Double)dr["Cash"].NilToDefault<double>(0.00);
            pos.流水号 = dr["FlowNo"].ToString();
            pos.备注 = dr["Summary"] as String;
            pos.抹零 = (Double)dr["Oper"].NilToDefault<Double>(0.00);
            pos.储值卡 = (Double)dr["IOU"].NilToDefault<Double>(0.00);
            pos.积分 = (Double)dr["Integral"].NilToDefault<Double>(0.00);
            pos.税额 = (Double)dr["Duty"].NilToDefault<Double>(0.00);
            pos.税率 = (Double)dr["FlowRate"].NilToDefault<Double>(0.00);
            pos.税类型ID = (long)dr["TaxTypeID"].NilToDefault<long>(0);
            pos.DataPosDetail = detail;
            pos.付款方式 = (PayType)(long)dr["VipCardNo"].NilToDefault<Int64>(0);
            pos.折扣额 = (Double)dr["Rebate"].NilToDefault<Double>(0.00);
            pos.数量 = (Double)dr["Amount2"].NilToDefault<Double>(0);
            pos.实收 = (Double)dr["NrAmount"].NilToDefault<Double>(0);
            pos.金额 = (Double)dr["FlowAmount"].NilToDefault<Double>(0);
            pos.应收 = (Double)dr["Cha"].NilToDefault<Double>(0);
            pos.找零 = (Double)dr["Payable"].NilToDefault<double>(0);
            return pos;
        }
        public static long GetTotalPosCount() {
            String sql = String.Format("SELECT count(0) FROM Pos;");
            Object tt = DbAccessFactory.CreateDbAccessObject().ExecuteScale(sql);
            // Anything other than a long result is reported as 10000.
            return tt is long ? (long)tt : 10000;
        }
        public static bool SavePosMemo(long nID, String strMemo) {
            String sql = string.Format("UPDATE Pos SET Summary = '{1}' WHERE ID = {0}", nID, (strMemo ?? String.Empty).Replace("'", "''"));
            // False when no receipt has this ID.
            return DbAccessFactory.CreateDbAccessObject().ExecuteNonQuery(sql) > 0;
        }
        public static String GetNewFlowNo()
        {
            // Only today's flow numbers whose ninth character is 9 are considered.
            String sql = String.Format("SELECT FlowNo FROM Pos WHERE FlowNo LIKE '{0}'||'9%' ORDER BY ID DESC LIMIT 0,1", DateTime.Now.ToString("yyyyMMdd"));
            String str = DbAccessFactory.CreateDbAccessObject().ExecuteScale(sql) as String;
            var nSeq = 0;
            if (str != null) {
                str = str.Substring(0, 8);
                Int32.TryParse(str, out nSeq);
            }
            // Caps the value so the four-digit suffix never exceeds 9999.
            if (nSeq >= 9999) {
                nSeq = 9998;
            }
            String strFlowNo = String.Format("{0}{1:0000}", DateTime.Now.ToString("yyyyMMdd"), nSeq+1);
         
            return strFlowNo;
        }
}

}

/*
 * Reads, deletes and numbers point-of-sale records held in the Pos table and its PosDetail and
 * PosMember tables, sending every SQL string to DataMgr.Instance. DeletePosInfo reads the detail
 * rows before it deletes, then hands the affected goods and detail IDs to the stock and member
 * recalculations. Both GetPosInfo lookups, by flow number or by ID, fetch one row and map it
 * through the DataRow overload, which also runs its own detail query. GetNewFlowNo builds the next
 * date-prefixed flow number from the newest one stored for today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalneNex.Db;
using ZalneNex;
using System.Data;
using obriTro.Data.Model;
namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// An empty ID list returns true without touching the database. The IDs are joined into one
        /// IN list, so IDs 3 and 5 give "3,5". Detail rows are read first because the goods and
        /// detail IDs are needed after the Pos rows are gone.
        /// </summary>
        public static bool DeletePosInfo(params long[] nIDs) {
            String strIDs = String.Join(",", nIDs);
            if (strIDs == "") {
                return true;
            }
            String sql = String.Format("SELECT ID,GoodsID FROM PosDetail WHERE PosID IN({0})",strIDs);
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(sql);
            List<long> goods = new List<long>();
            List<long> members = new List<long>();

            sql = String.Format("DELETE FROM PosMember WHERE PosInfoID IN({0});DELETE FROM Pos WHERE ID IN({0})", strIDs);
            Int32 nRet = (Int32)DataMgr.Instance.ExecuteNonQuery(sql);
            // If nothing was deleted, the method returns false and no recalculation runs.
            if (nRet <= 0) {
                return false;
            }

            foreach (DataRow row in dt.Rows) {
                Int64 id = (Int64)row["GoodsID"];
                long id1 = (Int64)row["ID"];
                // Rows with a GoodsID send that goods to the stock recalculation; rows with GoodsID 0
                // send their PosDetail row ID to the member one.
                if (id != 0) {
                    goods.Add(id);
                    continue;

                }
                members.Add(id1);
            }
            // A failed member recalculation sets nRet to 0, which also skips the goods
            // recalculation below.
            if (nRet > 0 && members.Count > 0) {
                if (RecalcMemberInfo(members.ToArray()) == false) {
                    nRet = 0;
                }
            }
            // The loop runs at most once and only sets the result. With no goods and no members to
            // recalculate, the method returns true.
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
            // A null flow number is treated as empty, and single quotes are doubled to fit the SQL
            // literal. Only the first matching row is used.
            String strSql = string.Format("SELECT * FROM Pos WHERE FlowNo='{0}';", (strFlowNo ?? String.Empty).Replace("'", "''"));
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            if (dt.Rows.Count > 0) {
                return GetPosInfo(dt.Rows[0]);
            }
            return null;

        }
        public static PosInfo GetPosInfo(long nID) {
            String strSql = string.Format("SELECT * FROM Pos WHERE ID='{0}';", nID);
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            if (dt.Rows.Count > 0)
            {
                return GetPosInfo(dt.Rows[0]);
            }
            return null;
        }
        public static PosInfo GetPosInfo(DataRow dr)
        {
            PosInfo pos = new PosInfo();
            // Most columns fall back to a typed zero through PublicFunc.IsNull before the cast, so
            // the default's type must match the cast.
            pos.ID = (Int64)ZalneNex.PublicFunc.IsNull(dr["ID"], (Int64)0L);
            pos.类型ID = (Int64)ZalneNex.PublicFunc.IsNull(dr["TypeID"], (Int64)0L);
            pos.商品额 = (Double)ZalneNex.PublicFunc.IsNull(dr["Amount"], (Double)0);
            pos.税后额 = (Double)ZalneNex.PublicFunc.IsNull(dr["AftTax"], (Double)0.00);
            pos.利润 = (Double)ZalneNex.PublicFunc.IsNull(dr["Profit"], (Double)0);
            pos.导购员 = dr["Sluice"].ToString();
            // UpdateDate has no fallback, so a DBNull value there makes this cast throw.
            pos.日期 = (DateTime)dr["UpdateDate"];
            pos.会员ID = (long)ZalneNex.PublicFunc.IsNull(dr["MemberInfoID"], (long)0);
            // The number of CustomPay columns read follows the array length. A length of 3 reads
            // CustomPay0, CustomPay1 and CustomPay2.
            for (int i = 0; i < pos.CustomPay.Length; i++) {
                String key = String.Format("CustomPay{0}", i);
                pos.CustomPay[i] = (Double)ZalneNex.PublicFunc.IsNull(dr[key], (Double)0.00);
            }
            pos.收银员 = dr["CustomID"].ToString();
            // Each mapped row costs one more query, and the resulting table is stored on
            // DataPosDetail.
            var sql = String.Format("SELECT * FROM PosDetail WHERE PosID='{0}'", pos.ID);
            var detail = (DataTable)DataMgr.Instance.ExecuteForTable(sql);
           
            pos.现金 = (Double)ZalneNex.PublicFunc.IsNull(dr["Cash"], (double)0.00);
            pos.流水号 = dr["FlowNo"].ToString();
            pos.备注 = dr["Summary"] as String;
            pos.抹零 = (Double)ZalneNex.PublicFunc.IsNull(dr["Oper"], (Double)0.00);
            pos.储值卡 = (Double)ZalneNex.PublicFunc.IsNull(dr["IOU"], (Double)0.00);
            pos.积分 = (Double)ZalneNex.PublicFunc.IsNull(dr["Integral"], (Double)0.00);
            pos.税额 = (Double)ZalneNex.PublicFunc.IsNull(dr["Duty"], (Double)0.00);
            pos.税率 = (Double)ZalneNex.PublicFunc.IsNull(dr["FlowRate"], (Double)0.00);
            pos.税类型ID = (long)ZalneNex.PublicFunc.IsNull(dr["TaxTypeID"], (long)0);
            pos.DataPosDetail = detail;
            // The payment type is read as an integer from the VipCardNo column and cast to
            // PayType.
            pos.付款方式 = (PayType)(long)ZalneNex.PublicFunc.IsNull(dr["VipCardNo"], (Int64)0);
            pos.折扣额 = (Double)ZalneNex.PublicFunc.IsNull(dr["Rebate"], (Double)0.00);
            pos.数量 = (Double)ZalneNex.PublicFunc.IsNull(dr["Amount2"], (Double)0);
            pos.实收 = (Double)ZalneNex.PublicFunc.IsNull(dr["NrAmount"], (Double)0);
            pos.金额 = (Double)ZalneNex.PublicFunc.IsNull(dr["FlowAmount"], (Double)0);
            pos.应收 = (Double)ZalneNex.PublicFunc.IsNull(dr["Cha"], (Double)0);
            pos.找零 = (Double)ZalneNex.PublicFunc.IsNull(dr["Payable"], (double)0);
            return pos;
        }
        public static long GetTotalPosCount() {
            String sql = String.Format("SELECT count(0) FROM Pos;");
            Object tt = DataMgr.Instance.ExecuteScale(sql);
            // Any result that is not a long is reported as 10000.
            return tt is long ? (long)tt : 10000;
        }
        public static bool SavePosMemo(long nID, String strMemo) {
            // Single quotes in the memo are doubled. The result is true only if at least one row
            // was updated.
            String sql = string.Format("UPDATE Pos SET Summary = '{1}' WHERE ID = {0}", nID, (strMemo ?? String.Empty).Replace("'", "''"));
            return DataMgr.Instance.ExecuteNonQuery(sql) > 0;
        }
        public static String GetNewFlowNo()
        {
            // Only today's flow numbers are considered; the four digits after the date are the
            // sequence.
            String sql = String.Format("SELECT FlowNo FROM Pos WHERE FlowNo LIKE '{0}'||'%' ORDER BY ID DESC LIMIT 0,1", DateTime.Now.ToString("yyyyMMdd"));
            String str = DataMgr.Instance.ExecuteScale(sql) as String;
            var nSeq = 0;
            if (str != null) {
                // The characters after the eight-digit date are parsed as the sequence. If they
                // are not numeric, nSeq stays 0.
                str = str.Substring(8);
                Int32.TryParse(str, out nSeq);
            }
            // The cap keeps the result at four digits, so once today reaches 9999 every new call
            // returns 9999 again.
            if (nSeq >= 9999) {
                nSeq = 9998;
            }
            // A newest number ending in 0042 gives a new one ending in 0043. With no flow number
            // for today, the result ends in 0001.
            String strFlowNo = String.Format("{0}{1:0000}", DateTime.Now.ToString("yyyyMMdd"), nSeq+1);
         
            return strFlowNo;
        }
}

}

/*
 * Static data-access helpers that move POS bill headers and their detail rows between PosInfo
 * objects and the database, and read lookup tables for pay types, goods categories, suppliers and
 * operators. Most methods build SQL through CahSql and run it with DataMgr.Instance, while a few
 * call Sqlite helpers directly. SavePosInfo_Rest first runs the PosBillDelSql statement for the
 * flow number, then inserts the header, then inserts each detail row carrying the header's new row
 * ID, so the header insert must come first. GetPosInfo_Rest goes the other way, filling a PosInfo
 * from the header row and attaching the detail table.
 */
using System;
using System.Linq;
using ZalneNex;
using ZalneNex.Db;
using obriTro.Data.Model;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace obriTro.Data
{
    /// <summary>
    /// 餐厅数据CRUD操作
    /// </summary>
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存POS交易信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SavePosInfo_Rest(PosInfo info)
        {
            string strSql;
            object[] parms = null;
            int iRet;
            long iId = 0;

            // DeletePosInfo_Reset runs this same statement. Here its row count is ignored, so a
            // bill with no earlier rows still goes on to the insert.
            strSql = CahSql.PosBillDelSql(info.流水号);
            DataMgr.Instance.ExecuteNonQuery(strSql);

            // The 13 header values are bound by position, so their order must match the
            // placeholders in the PosBillSaveSql statement. The date goes in as a yyyy-MM-dd
            // string, so the time of day is dropped.
            object[] plist = new object[13];
            plist[0] = info.日期.ToString("yyyy-MM-dd");
            plist[1] = info.流水号;
            plist[2] = info.收银员;
            plist[3] = info.导购员;
            plist[4] = info.数量;
            plist[5] = info.金额;
            plist[6] = info.折扣额;
            plist[7] = info.实收;
            plist[8] = info.利润;
            plist[9] = info.类型ID;
            plist[10] = info.会员ID;
            plist[11] = info.积分;
            plist[12] = info.备注;

            parms = plist;

            strSql = CahSql.PosBillSaveSql(info.流水号);
            iRet = DataMgr.Instance.ExecuteNonQuery(strSql, parms);
            if (iRet > 0)
            {
                // This ID is read straight after the header insert succeeds and becomes plist[0]
                // of every detail row below.
                iId = Sqlite.GetLastInsertRowID();
            }
            else
            {
                // A header insert that changes no rows ends the save before any detail row is
                // written.
                return false;
            }

            //插入详细数据
            foreach (DataRow r in info.DataPosDetail.Rows)
            {
                long iMainMask = 0;
                // A detail row whose 生产日期 already holds a DateTime counts as previously saved
                // (mask 1). Any other value marks it new (mask 0), and it gets stamped with the
                // current time below.
                if (r["生产日期"] is DateTime) iMainMask = 1;
                if (iMainMask == 0)
                {
                    // This writes into the caller's DataTable. After a save, these rows hold a
                    // DateTime in 生产日期, so a later save of the same table gives them mask 1.
                    r["生产日期"] = DateTime.Now;
                    r["保质期"] = 0;
                    r["到期日期"] = DateTime.Now;
                }

                // The 19 detail values are also bound by position. plist[13] carries the saved/new
                // mask worked out above.
                plist = new object[19];
                plist[0] = iId;
                plist[1] = info.流水号;
                plist[2] = r["GoodsID"];
                plist[3] = r["品名"];
                plist[4] = r["编号"];
                plist[5] = r["数量"];
                plist[6] = r["金额"];
                plist[7] = r["单价"];
                plist[8] = r["成本价"];
                plist[9] = r["参与积分"];
                plist[10] = r["供应商"];
                plist[11] = r["备注"];
                plist[12] = r["折扣类型"];
                plist[13] = iMainMask;
                plist[14] = ((DateTime)r["生产日期"]).ToString("yyyy-MM-dd");
                plist[15] = r["保质期"];
                // This cast needs 到期日期 to hold a DateTime. For mask-1 rows, only 生产日期 was checked
                // above.
                plist[16] = ((DateTime)r["到期日期"]).ToString("yyyy-MM-dd");
                plist[17] = r["折扣额"];
                plist[18] = r["生产批号"];


                parms = plist;
                strSql = CahSql.PosBillDetailSaveSql(info.流水号);
                iRet = DataMgr.Instance.ExecuteNonQuery(strSql, parms);
                // The first detail insert that changes no rows ends the loop with false. This
                // method does not undo the header or the detail rows already written.
                if (iRet <= 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 读取POS交易数据信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PosInfo GetPosInfo_Rest(string strFlowNo)
        {
            string strSql;
            DataTable dts;

            PosInfo info;

            strSql = CahSql.PosBillSql(1, strFlowNo);

            // If the query returns several rows, only the first one is used.
            dts = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            if (dts.Rows.Count > 0)
            {
                info = new PosInfo();
                // Columns wrapped in IsNull get a typed zero default. 交易日期 has none, so a null
                // date there would fail the cast.
                info.ID = (long)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["ID"], (long)0);
                info.日期 = (DateTime)dts.Rows[0]["交易日期"];
                info.流水号 = dts.Rows[0]["交易流水号"].ToString();
                info.收银员 = dts.Rows[0]["收银员"].ToString();
                info.导购员 = dts.Rows[0]["导购员"].ToString();
                info.数量 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["合计数量"], (double)0d);
                info.金额 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["合计金额"], (double)0d);
                info.折扣额 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["折扣额"], (double)0d);
                info.实收 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["实收金额"], (double)0d);
                info.利润 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["合计利润"], (double)0d);
                info.类型ID = (long)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["交易类型ID"], (long)0);
                info.会员ID = (long)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["会员ID"], (long)0);
                info.积分 = (double)ZalneNex.PublicFunc.IsNull(dts.Rows[0]["积分"], (double)0d);
                // A DBNull 备注 gives null here, unlike the ToString calls above.
                info.备注 = dts.Rows[0]["备注"] as string;

                //获取详细数据
                strSql = CahSql.PosBillDetailSql(2, info.流水号);
                // The detail query uses the flow number read back from the header. The table is
                // attached as it is, so it must have the columns SavePosInfo_Rest reads.
                dts = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
                info.DataPosDetail = dts;
            }
            else
            {
                // With no header row the method returns null, so callers must check the result
                // before using it.
                return null;
            }

            return info;
        }

        /// <summary>
        /// 删除POS交易数据信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeletePosInfo_Reset(string strFlowNo)
        {
            string strSql = CahSql.PosBillDelSql(strFlowNo);
            int iRet = DataMgr.Instance.ExecuteNonQuery(strSql);
            // Returns true only when at least one row was affected, so an unknown flow number
            // gives false.
            return (iRet > 0);
        }

        /// <summary>
        /// 读取前一单交易数据信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PosInfo GetPosPrevInfo(string strCurrNo)
        {
            string strSql;
            DataTable dts;

            strSql = CahSql.PosRestQuerySql(8, strCurrNo);

            dts = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            // An empty result means there is no earlier bill, and null is returned.
            if (dts.Rows.Count == 0)
                return null;

            // The first row's ID is passed as a long to GetPosInfo, which loads by ID rather than
            // by flow number as GetPosInfo_Rest does.
            return GetPosInfo((long)(dts.Rows[0]["ID"]));
        }

        /// <summary>
        /// 读取支付方式列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetPayTypeInfo()
        {
            // Returns distinct PayName and ID pairs from PayType, ordered by name and then by ID.
            DataTable dataTable = (DataTable)Sqlite.GetDistinctValue("PayType", "PayName,ID", "", "order by PayName,ID");
            return dataTable;
        }

        /// <summary>
        /// 标记选中的记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveRecordTag(string strFlowNos)
        {
            string strSql = CahSql.PosTagSql(2, strFlowNos);
            // strFlowNos goes into the SQL builder as one string. Success means at least one row
            // changed.
            return DataMgr.Instance.ExecuteNonQuery(strSql) > 0;
        }

        /// <summary>
        /// 读取货品元数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetGoodsPartInfo(GoodsPartInfo infoType)
        {
            string strSql;
            DataTable dt;

            // Suppliers come from Company rows where IsSupply=1. Any other GoodsPartInfo value
            // reaches GoodsCategorySql by its enum name, so renaming an enum member changes the
            // query.
            if (infoType == GoodsPartInfo.供应商)
                strSql = "select ID,CompanyName from Company where IsSupply=1 order by ID";
            else
                strSql = CahSql.GoodsCategorySql(0, infoType.ToString());

            dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);

            return dt;
        }

        /// <summary>
        /// 读取货品分类/类别信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetGoodsTypeInfo()
        {
            // Lists categories with the highest ID first.
            string strSql = "select ID,CategoryName from GoodsCategory order by id desc";
            DataTable dataTable = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            return dataTable;
        }

        /// <summary>
        /// 保存商品类别：nID 为 0 时新增，否则修改该类别的名称
        /// </summary>
        public static bool SaveGoodsCategory(long nID, string strName)
        {
            // An ID of zero or below inserts a new category. A positive ID updates that row, and
            // returns false when no row has that ID. The arguments fill the ? placeholders in
            // order.
            if (nID <= 0)
                return DataMgr.Instance.ExecuteNonQuery("insert into GoodsCategory(CategoryName) values(?)", strName) > 0;
            return DataMgr.Instance.ExecuteNonQuery("update GoodsCategory set CategoryName=? where ID=?", strName, nID) > 0;
        }

        /// <summary>
        /// 删除商品类别
        /// </summary>
        public static bool DeleteGoodsCategory(long nID)
        {
            // Deletes through the shared Sqlite helper by ID, unlike the SQL-based save above.
            return Sqlite.DeleteRecordByID("GoodsCategory", nID);
        }

        /// <summary>
        /// 读取操作员信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetOperatorInfo()
        {
            // Lists only users whose isDelete flag is 0, highest ID first.
            string strSql = "select * from User where isDelete = 0 order by ID desc";
            DataTable dataTable = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            return dataTable;
        }

    }
}

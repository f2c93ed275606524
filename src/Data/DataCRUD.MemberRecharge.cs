/*
 * Reads and writes member points, balances, recharge records, discount settings and goods point
 * prices as static methods on the partial DataCRUD class, running SQL through DataMgr.Instance.
 * After SaveMemberRechargeInfo or DeleteMemberRechargeInfo changes a recharge row, it calls
 * RecalcMemberBalance, which rewrites the member's stored 充值金额 from the recharge table.
 * GetMemberBalance does not read that stored value; it computes the balance from MemberInfo.初始余额
 * plus recharge totals, optionally up to a date. GetNewFlowNo_Recharge builds the daily serial
 * numbers for recharge rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using System.Management;
using ZalneNex;
using ZalneNex.Db;
using DevExpress.XtraEditors;
using obriTro.Data.Model;






namespace obriTro.Data
{
    public partial class DataCRUD
    {


        /// <summary>
        /// Finds the member linked to POS record nPosID and returns false when there is none or the
        /// member row is missing. strNo is cleared first; the other ref values keep what the caller
        /// passed unless a row is found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetMemberPoint(long nPosID, ref string strNo, ref string strName, ref double dbPoint,ref double dbBalance)
        {
            strNo = "";
            double dbPreBalance = 0;
            PosInfo info = DataCRUD.GetPosInfo(nPosID);

            if ( info.会员ID > 0)
            {
                // The subquery m sums 积分金额 over this member's sales dated on or after the sale's
                // day, compared as yyyy-MM-dd text.
                string sql = string.Format("select 会员编号,姓名,返积分,充值金额,(select sum(积分金额) from pos销售记录 where 会员ID= {0} and 日期>='{1}') as m from 会员信息表 where auto={0}", info.会员ID, info.日期.ToString("yyyy-MM-dd"));

                System.Data.DataTable table = DataMgr.Instance.ExecuteForTable(sql);
                if( table.Rows.Count > 0)
                {
                    strNo = table.Rows[0]["会员编号"].ToString();
                    strName = table.Rows[0]["姓名"].ToString();
                    dbPreBalance = (double)ZalneNex.PublicFunc.IsNull(table.Rows[0]["返积分"], 0d);

                    // Points are 返积分 plus m, with a NULL m (no matching sales) taken as 0. For
                    // example, 返积分 10 and m 5 give 15.
                    dbPoint = dbPreBalance + (double)ZalneNex.PublicFunc.IsNull(table.Rows[0]["m"], 0d);

                    dbPreBalance = (double)ZalneNex.PublicFunc.IsNull(table.Rows[0]["返积分"], 0d);
                    // Balance is 充值金额 plus m minus 返积分. For example, 充值金额 100, m 5 and 返积分 10 give
                    // 95.
                    dbBalance = (double)ZalneNex.PublicFunc.IsNull(table.Rows[0]["充值金额"], 0d) + (double)ZalneNex.PublicFunc.IsNull(table.Rows[0]["m"], 0d) - dbPreBalance;
                    return true;
                }

            }

            return false;

        }

        /// <summary>
        /// 重新计算会员余额
        /// </summary>
        /// <param name="nMemberID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberBalance(long nMemberID)
        {
            // Rows flagged dependFlag=1 or deletedFlag=1 are left out. If no rows remain, SQL sum
            // yields NULL and the balance becomes 0.
            string strSql = $"update 会员信息表 set 充值金额 = (select sum(充值金额) from 会员充值表 where 会员id= {nMemberID} and dependFlag <>1 and deletedFlag<>1 ) where auto={nMemberID} ";


            // Returns false when no 会员信息表 row has auto equal to nMemberID.
            return DataMgr.Instance.ExecuteNonQuery(strSql) > 0;



        }

        /// <summary>
        /// 获取会员余额
        /// </summary>
        /// <param name="nMemberID"></param>
        /// <param name="dtLastTime"></param>
        /// <param name="bEqualLastTime"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetMemberBalance(long nMemberID, DateTime dtLastTime, bool bEqualLastTime)
        {
            // The balance as the top-up trigger keeps it: the opening balance plus every top-up (card
            // sales are negative top-ups).
            string strSql = $"select 初始余额 + (select total(充值金额) from 会员充值表 where 会员id= {nMemberID}) from MemberInfo where ID = {nMemberID}";

            if (dtLastTime != DateTime.MinValue)
            {
                // bEqualLastTime decides whether top-ups dated on dtLastTime itself are counted.
                // Only the yyyy-MM-dd date part takes part in the comparison.
                strSql = $"select 初始余额 + (select total(充值金额) from 会员充值表 where 会员id= {nMemberID} and 日期 {(bEqualLastTime ? "<=":"<")} '{dtLastTime.ToString("yyyy-MM-dd")}') from MemberInfo where ID = {nMemberID}";

            }

            // SQLite total() returns 0.0 rather than NULL when no top-ups match, so a member with
            // none still gets 初始余额.
            object v = DataMgr.Instance.ExecuteScale(strSql);

            // Any result that is not a double, such as null when no MemberInfo row matches, gives
            // 0.0.
            if (v is double)
            {
                return (double)v;
            }

            return 0.0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SavePointPrice(string strNo, bool bUsePoint, double dbPrice)
        {
            string strSql = "";

            if(bUsePoint)
            {
                // A points price is written only while the stored 积分价格 is below 1, so a price
                // already applied is not replaced. Clearing always sets 0.
                strSql = $"update  T_Goods set 积分价格={dbPrice}    where 编号 = @p0 and 积分价格<1";
            }
            else
            {
                strSql = "update  T_Goods set 积分价格=0    where 编号 = @p0";
            }

            // strNo is bound as @p0. The result is false when no goods row matches, which includes
            // the points case where 积分价格 is already 1 or more.
            return DataMgr.Instance.ExecuteNonQuery(strSql, strNo)>0;
        }




        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberDiscount( string strNo,double dbDiscount,bool bUseDiscount,bool bUseMemberPrice)
        {
            
            // Both flags are stored as 1 or 0, and the row is matched by 卡号 through @p0.
            // dbDiscount is formatted directly into the SQL text.
            string strSql = $"update  MemberInfo set 会员折扣={dbDiscount},使用折扣率={ (bUseDiscount ? "1":"0")}, 使用会员价={(bUseMemberPrice ? "1" : "0") }        where 卡号 =@p0";

            return DataMgr.Instance.ExecuteNonQuery(strSql, strNo) > 0;


        }


        /// <summary>
        /// 保存充值信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberRechargeInfo( MemberRechargeInfo info)
        {
            object[] para = null;

            string strSql = "";
            int nVal = 0;

            // A positive ID updates the existing row in place. Otherwise a new row is inserted and
            // its rowid is written back into info.ID, so a later save updates that row instead of
            // inserting again.
            if (info.ID > 0)
            {
                strSql = "update 会员充值表 set 流水号 = @p0,日期=@p1,会员id= @p2, 支付方式=@p3, 付款金额=@p4,充值金额=@p5, 操作员=@p6, 备注=@p7 where auto=@p8";
                para = new object[] { info.流水号, info.充值日期.ToString("yyyy-MM-dd"), info.会员ID, info.支付方式, info.付款金额, info.充值金额, info.操作员, info.备注, info.ID };
                nVal = DataMgr.Instance.ExecuteNonQuery(strSql, para);
            }
            else
            {
                strSql = "insert into 会员充值表(流水号,日期,会员id,支付方式,付款金额,充值金额,操作员,备注) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7);select last_insert_rowid()";
                para = new object[] { info.流水号, info.充值日期.ToString("yyyy-MM-dd"), info.会员ID, info.支付方式, info.付款金额, info.充值金额, info.操作员, info.备注 };
                // last_insert_rowid comes back as a boxed long and must be unboxed as long before
                // narrowing to int.
                nVal = (int)(long)DataMgr.Instance.ExecuteScale(strSql, para);
                info.ID = nVal;
            }

            // Even when the write succeeds, the method reports false if the recalculation updates
            // no member row. The recharge row stays written either way.
            if (nVal > 0)
            {
                if (!DataCRUD.RecalcMemberBalance(info.会员ID))
                {
                    nVal = 0;
                }
            }

            return nVal > 0;

        }


        /// <summary>
        /// 保存会员充值--初始化
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="dbBalance"></param>
        /// <param name="strMemo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberRechargeWhenInit(long nID, double dbBalance,string strMemo)
        {
            // strSql briefly holds a new GUID, which becomes this row's 流水号 in place of an MR
            // serial.
            string strSql = Guid.NewGuid().ToString();

            // Payment method is empty and the amount paid is 0. Only 充值金额 carries the opening
            // balance, and the operator is the current user's name.
            object[] para = new object[] { strSql, DateTime.Now.ToString("yyyy-MM-dd"), nID, "", 0, dbBalance, DataUser.CurrentUser.姓名, strMemo };

            strSql = "insert into 会员充值表(流水号,日期,会员id,支付方式,付款金额,充值金额,操作员,备注) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)";

            // This path does not call RecalcMemberBalance, so the member's stored 充值金额 is left
            // unchanged here.
            return DataMgr.Instance.ExecuteNonQuery(strSql, para) > 0;


        }

        /// <summary>
        /// 获取会员充值信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MemberRechargeInfo GetMemberRechargeInfo(long nID)
        {
            MemberRechargeInfo info;

            // No row with auto equal to nID yields null.
            DataRow row = Sqlite.GetRowValue("会员充值表", "auto=" + nID, "");

            if ( row == null)
            {
                return null;
            }

            info = new MemberRechargeInfo();

            info.ID = (long)ZalneNex.PublicFunc.IsNull(row["auto"], 0L);
            info.流水号 = row["流水号"].ToString();
            // 日期 is cast with no null fallback, so the column must hold a DateTime value.
            info.充值日期 = (DateTime)row["日期"];
            info.会员ID = (long)ZalneNex.PublicFunc.IsNull(row["会员id"], 0L);
            info.支付方式 = row["支付方式"].ToString();
            info.付款金额 = (double)ZalneNex.PublicFunc.IsNull(row["付款金额"], 0d);
            info.充值金额 = (double)ZalneNex.PublicFunc.IsNull(row["充值金额"], 0d);
            info.操作员 = row["操作员"].ToString();
            info.备注 = row["备注"].ToString();


            return info;

        }

        /// <summary>
        /// 删除会员充值信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteMemberRechargeInfo(long nID)
        {
            string strSql = "";
            object v = null;
            long nMemberID;

            // The member id is read before the delete because the row is gone afterwards and the
            // recalculation still needs it.
            strSql = $"select 会员id from 会员充值表 where auto= {nID}";

            v = DataMgr.Instance.ExecuteScale(strSql);

            // If no row matches or 会员id is NULL, v is not a long and nothing is deleted.
            if( v is long)
            {
                nMemberID = (long)v;

                // The positional "?" placeholder binds nID.
                if (DataMgr.Instance.ExecuteNonQuery("delete from 会员充值表 where auto = ?", nID) > 0)
                {
                    return DataCRUD.RecalcMemberBalance(nMemberID);
                }

            }
            return false;

        }


        /// <summary>
        /// 获取会员数据
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMemberInfo()
        {
            // auto is aliased as ID for callers of the returned table.
            string strSql = "select auto as ID,流水号,会员编号, 姓名,会员类型, 手机,卡号,证件号,登记日期,生日,返积分,充值金额,备注 from 会员信息表";

            System.Data.DataTable table = DataMgr.Instance.ExecuteForTable(strSql);

            return table;

        }



        /// <summary>
        /// 获取一个新的会员充值的流水号
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetNewFlowNo_Recharge()
        {
            string strSql;
            string v;
            int nOld;
            string strNo;

            // Serial numbers share the fixed-width form MR + yyyyMMdd + four digits, so the text
            // max among today's numbers is also the highest counter.
            strSql = "select max(流水号) from 会员充值表 where 流水号 like 'MR"+DateTime.Now.ToString("yyyyMMdd")+"%'";

            v = DataMgr.Instance.ExecuteScale(strSql) as string;

            nOld = 0;

            if( v != null)
            {
                // Skips the 10 characters of "MR" plus the date. For example, a max of MR plus the
                // date plus 0007 leaves "0007", which parses to 7. If parsing fails, nOld stays 0.
                v = v.Substring(10);
                int.TryParse(v, out nOld);
            }

            // Caps the counter so it stays four digits. Once 9999 is in use, every further call
            // that day returns 9999 again.
            if( nOld >= 9999)
            {
                nOld = 9998;
            }



            // With nOld 7 this produces MR plus today's date plus 0008. With no serial yet today
            // it produces 0001.
            strNo = string.Format("MR{0}{1:0000}", DateTime.Now.ToString("yyyyMMdd"), nOld + 1);


            return strNo;



        }


    }




}

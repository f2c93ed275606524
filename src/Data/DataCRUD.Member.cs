/*
 * Reads and writes member records in the "MemberInfo" table, plus a few related tables, through
 * static methods on the partial DataCRUD class. Each method builds an SQL string and hands it to
 * DataMgr.Instance, or to a ZalneNex.Db.Sqlite helper. Every single-member read goes through
 * GetMemberInfoFromData, which maps one row onto a MemberInfo. Write methods report success as "at
 * least one row affected". The methods share no state other than DataMgr.Instance, and they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZalneNex;
using obriTro.Data.Model;

namespace obriTro.Data {
    partial class DataCRUD {
        /// <summary>保存会员资料</summary>
        public static bool SaveMemberInfo(MemberInfo info) {
            string strSQL;
            int nRet;
            object[] arrArgs;

            // Any ID of zero or below is treated as a new record and inserted; a positive ID
            // updates the existing row with that ID.
            if (info.ID <= 0) {
                strSQL = "INSERT INTO \"MemberInfo\"" + Environment.NewLine
                       + "(\"开卡日期\",\"卡号\",\"姓名\",\"简拼\",\"电话\",\"生日\",\"证件号码\"," + Environment.NewLine
                       + " \"类型\",\"地址\",\"邮箱\",\"QQ\",\"状态\",\"备注\",\"初始积分\",\"积分\"," + Environment.NewLine
                       + " \"初始余额\",\"账户余额\",\"会员折扣\",\"生日提醒\",\"密码\",\"使用折扣率\",\"使用会员价\")" + Environment.NewLine
                       + "VALUES" + Environment.NewLine
                       + "(?,?,?,?,?,?,?," + Environment.NewLine
                       + " ?,?,?,?,?,?,?,?," + Environment.NewLine
                       + " ?,?,?,?,?,?,?)";

                // The placeholders are positional, so these 22 values must stay in the same order
                // as the 22 column names above. Dates keep only the day, so 2024-03-05 14:30 is
                // stored as "2024-03-05".
                arrArgs = new object[22] {
                    info.开卡日期.ToString("yyyy-MM-dd"), info.卡号, info.姓名,   info.简拼,     info.电话,   info.生日.ToString("yyyy-MM-dd"), info.证件号码,
                       info.类型,            info.地址, info.邮箱,   info.QQ,     info.状态,   info.备注,          info.初始积分,       info.积分,
                       info.初始余额,            info.账户余额, info.会员折扣, info.生日提醒, info.密码, info.使用折扣率, info.使用会员价,
                };

            } else {
                strSQL = "UPDATE \"MemberInfo\"" + Environment.NewLine
                       + "SET" + Environment.NewLine
                       + " \"开卡日期\" = ?,\"卡号\" = ?,\"姓名\" = ?,\"简拼\" = ?,\"电话\" = ?,\"生日\" = ?,\"证件号码\" = ?," + Environment.NewLine
                       + " \"类型\" = ?,\"地址\" = ?,\"邮箱\" = ?,\"QQ\" = ?,\"状态\" = ?,\"备注\" = ?,\"初始积分\" = ?,\"积分\" = ?," + Environment.NewLine
                       + " \"初始余额\" = ?, \"账户余额\" = ?, \"会员折扣\" = ?, \"生日提醒\" = ?, \"密码\" = ?, \"使用折扣率\" = ?, \"使用会员价\" = ?" + Environment.NewLine
                       + "WHERE \"ID\" = ?";

                // These are the same 22 values in the same order, followed by ID, which fills the
                // 23rd placeholder in the WHERE clause.
                arrArgs = new object[23] {
                    info.开卡日期.ToString("yyyy-MM-dd"), info.卡号, info.姓名,   info.简拼,     info.电话,   info.生日.ToString("yyyy-MM-dd"), info.证件号码,
                       info.类型,            info.地址, info.邮箱,   info.QQ,     info.状态,   info.备注,          info.初始积分,       info.积分,
                       info.初始余额,            info.账户余额,     info.会员折扣, info.生日提醒, info.密码, info.使用折扣率,     info.使用会员价,
                       info.ID,
                };
            }

            nRet = DataMgr.Instance.ExecuteNonQuery(strSQL, arrArgs);
            // An UPDATE whose ID matches no row affects zero rows, so the method returns false.
            return nRet > 0;
        }

        /// <summary>返回会员资料</summary>
        /// <remarks>
        /// @nID 会员ID
        /// @strNo 会员卡号，如果指定了会员卡号，就用会员卡号查找会员信息，否则用会员ID查找
        /// </remarks>
        public static MemberInfo GetMemberInfo(long nID, params string[] strNo) {
            MemberInfo info;
            string strQuery;
            DataRow dr;

            info = null;

            // Passing any card number overrides nID, and only the first one is used. A null card
            // number becomes an empty string, and single quotes are doubled, so O'Neil is searched
            // as 'O''Neil'.
            if (strNo.Length > 0) {
                strQuery = string.Format(@"SELECT * FROM ""MemberInfo"" WHERE ""卡号"" = '{0}'", (strNo[0] ?? "").Replace("'", "''"));
            } else {
                strQuery = string.Format(@"SELECT * FROM ""MemberInfo"" WHERE ""ID"" = {0}", nID);
            }

            DataTable dtRow = DataMgr.Instance.ExecuteForTable(strQuery);
            // When several rows share a card number, only the first returned row is used. When no
            // row matches, the method returns null.
            dr = dtRow.Rows.Count > 0 ? dtRow.Rows[0] : null;
            if (dr != null) {
                info = GetMemberInfoFromData(dr);
            }
            return info;
        }

        /// <summary>返回会员资料</summary>
        public static MemberInfo GetMemberInfo(string strQuery) {
            MemberInfo info;

            info = null;
            // The argument is appended verbatim after the table name, so the caller supplies the
            // whole condition, such as a WHERE clause. An empty string selects every member.
            strQuery = string.Format("Select * from MemberInfo {0}", strQuery);
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(strQuery);

            // Unlike the overload taking an ID, this returns null when there are zero rows and
            // also when there are several matches.
            if (dt.Rows.Count !=1)
                return info;

            info = GetMemberInfoFromData(dt.Rows[0]);
            
            return info;
        }

        /// <summary>
        /// Builds the same statement and applies the same exactly-one-row rule as
        /// GetMemberInfo(string).
        /// </summary>
        public static MemberInfo GetMemberInfo5(string strQuery) {
            MemberInfo info;
            string strSql;
            DataTable dt;

            info = null;
            strSql = string.Format("Select * from MemberInfo {0}", strQuery);
            dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);

            if (dt.Rows.Count != 1)
                return info;

            info = GetMemberInfoFromData(dt.Rows[0]);
            return info;
        }

        /// <summary>返回会员资料</summary>
        static MemberInfo GetMemberInfoFromData(object dr) {
            MemberInfo info;

            info = new MemberInfo();
            info.ID       = (long)GetDataValue(dr, "ID", 0L);
            info.开卡日期 =  (DateTime)GetDataValue(dr, "开卡日期");
            info.卡号     = GetDataValue(dr, "卡号").ToString();
            info.姓名     = GetDataValue(dr, "姓名").ToString();
            info.简拼     = GetDataValue(dr, "简拼").ToString();
            info.电话     = GetDataValue(dr, "电话").ToString();
            info.生日     =  (DateTime)GetDataValue(dr, "生日");
            info.证件号码 = GetDataValue(dr, "证件号码").ToString();
            info.地址     = GetDataValue(dr, "地址").ToString();
            info.邮箱     = GetDataValue(dr, "邮箱").ToString();
            info.密码     = GetDataValue(dr, "密码").ToString();
            info.类型     = GetDataValue(dr, "类型").ToString();
            info.QQ       = GetDataValue(dr, "QQ").ToString();
            info.备注     = GetDataValue(dr, "备注").ToString();
            info.状态     = (long)GetDataValue(dr, "状态", 0L);

            info.积分     = (double)GetDataValue(dr, "积分", 0.0);
            info.消费金额 = (double)GetDataValue(dr, "消费金额", 0.0);
            info.消费次数 = (long)GetDataValue(dr, "消费次数", 0L);
            // 账户余额 is the only value passed through DlMath.Round before it is stored on the
            // object.
            info.账户余额 = ZalneNex.Utility.DlMath.Round((double)GetDataValue(dr, "账户余额", 0.0));
            info.初始余额 = (double)GetDataValue(dr, "初始余额", 0.0);

            info.初始积分 = (double)GetDataValue(dr, "初始积分", 0.0);

            info.使用折扣率 = (long)GetDataValue(dr, "使用折扣率", 0L);
            info.使用会员价 = (long)GetDataValue(dr, "使用会员价", 0L);
            // 会员折扣 falls back to 100.0, while the other numeric fields fall back to zero.
            info.会员折扣 = (double)GetDataValue(dr, "会员折扣", 100.0);
            info.生日提醒 = (long)GetDataValue(dr, "生日提醒", 0L);

            return info;
        }

        /// <summary>获取会员类型资料</summary>
        public static DataTable GetMemberTypeInfo() {
            // Returns the distinct 类型 values found in MemberInfo, so the member types offered are
            // only those already in use.
            return (DataTable)ZalneNex.Db.Sqlite.GetDistinctValue("MemberInfo", "类型", "","");
        }

        /// <summary>获取会员充值记录</summary>
        public static DataTable GetMemberRechargeTypeInfo() {
            return (DataTable)ZalneNex.Db.Sqlite.GetDistinctValue("MemberRechargeRec", "支付方式", "","");
        }

        /// <summary>删除会员资料</summary>
        public static bool DeleteMemberInfo(long nID) {
            // Turns the ID into a string so the comma-list overload does the work.
            return DeleteMemberInfo(nID.ToString());
        }

        /// <summary>删除会员资料</summary>
        public static bool DeleteMemberInfo(string strIDs) {
            List<string> lstIDs = new List<string>();
            // Splits on commas and keeps only entries that parse as long. For example, "3, x ,5"
            // keeps "3" and "5". A null argument is treated as an empty string.
            foreach (string strID in (strIDs ?? "").Split(',')) {
                long nValue;
                if (long.TryParse(strID.Trim(), out nValue)) {
                    lstIDs.Add(nValue.ToString());
                }
            }
            // The list is rebuilt from the parsed numbers, so only the numeric text of each ID
            // reaches the SQL.
            string strSQL = string.Format(@"DELETE FROM ""MemberInfo"" WHERE ""ID"" IN({0})", string.Join(",", lstIDs));
            int nRet = DataMgr.Instance.ExecuteNonQuery(strSQL);
            return nRet > 0;
        }

        /// <summary>判断删除会员卡信息（是否允许删除）</summary>
        public static bool CanDeleteMember(long nID) {
            // A member can be deleted only when no PosSalesRec row with IsHyk = 1 refers to it
            // through HykID.
            string strSQL = string.Format(@"SELECT COUNT(*) FROM ""PosSalesRec"" WHERE ""IsHyk"" = 1 and  ""HykID""={0}", nID);
            long nRet = (long)DataMgr.Instance.ExecuteScale(strSQL);
            return nRet == 0;
        }

        /// <summary>清空会员积分信息</summary>
        public static bool ClearMemberPoint(params long[] nIDs) {
            string strIDs;
            string strSQL;
            int nCounts;

            // Each ID is prefixed with a comma, so {3, 7} becomes ",3,7". An empty array yields an
            // empty string and returns true without running any SQL.
            strIDs = string.Concat(Array.ConvertAll(nIDs, n => "," + n));
            if (string.IsNullOrEmpty(strIDs)) {
                return true;
            }
            // The leading 0 absorbs the first comma, so the condition reads IN (0,3,7).
            strSQL = string.Format(@"UPDATE ""MemberInfo"" SET ""积分"" = 0 WHERE ""ID"" IN (0{0})", strIDs);
            nCounts = DataMgr.Instance.ExecuteNonQuery(strSQL);
            return nCounts > 0;
        }

        /// <summary>
        /// Delegates the card-number check on MemberInfo.卡号 entirely to IsExistToAdd.
        /// </summary>
        public static bool IsMemberExist(string strNo) {
            return ZalneNex.Db.Sqlite.IsExistToAdd("MemberInfo","卡号",strNo);

        }

        /// <summary>保存会员资料设置</summary>
        public static bool SaveMemberConfig(bool bClose,double dbPrice) {
            string strSQL;
            int nRet;

            // When bClose is true, every MemberConfig row is deleted. Otherwise, 积分抵现率 is set on
            // every row of the table.
            if (bClose) {
                strSQL = @"DELETE FROM ""MemberConfig""";
            } else {
                strSQL = string.Format(@"UPDATE ""MemberConfig"" SET ""积分抵现率"" = {0}", dbPrice);
            }

            nRet = DataMgr.Instance.ExecuteNonQuery(strSQL);

            // Returns false when MemberConfig had no rows to delete or update.
            return nRet > 0;
        }

        /// <summary>重判断会员资料</summary>
        public static bool RecalcMemberInfo(params long[] nIDs) {
            string strIDs;
            string strSQL;

            // Builds the same comma-prefixed ID list as ClearMemberPoint, with the same early
            // return for an empty array.
            strIDs = string.Concat(Array.ConvertAll(nIDs, n => "," + n));
            if (string.IsNullOrEmpty(strIDs)) {
                return true;
            }

            // Only deletes the MemberPointRec rows belonging to the given members. The result is
            // false when none existed.
            strSQL = string.Format(@"DELETE FROM ""MemberPointRec"" WHERE ""MemberID"" IN(0{0})", strIDs);

            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }
    }
}

/*
 * Static data-access helpers for goods, stock amounts and users. Most methods fill a format
 * template from SQL, run it through DataMgr.Instance and report success when at least one row was
 * affected. Deleting goods first reads the related member and goods IDs, then deletes, then calls
 * RecalcMemberInfo and RecalcGoodsAccount, so one call leads into the others. User saves bind
 * their values as SQLiteParameter objects, while the other statements put values straight into the
 * SQL text, passing strings through EscapeSqlText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using System.Data;
using System.Data.SQLite;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using obriTro.Data.Model;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        #region 商品

        /// <summary>
        /// 删除商品信息（批量或单条）
        /// </summary>
        /// <param name="nIDs"></param>
        /// <returns></returns>
        public static bool DeleteGoodsInfo(params long[] nIDs)
        {
            // The IDs become a comma-separated string for the templates, e.g. {3, 7} gives "3,7";
            // an empty array gives "" and the method returns false without touching the database.
            string strIDs = string.Join(",", nIDs);
            if (strIDs == "") return false;

            // Both lookups run before DELETE_GOODS_INFO, so they capture the member and goods IDs
            // linked to these records as they stand before the delete.
            string strSQL = string.Format(SQL.SELECT_GOODS_INFO_MEMBER, strIDs);
            DataTable hT = DataMgr.Instance.ExecuteForTable(strSQL);
            strSQL = string.Format(SQL.SELECT_GOODS_INFO_GOODS, strIDs);
            DataTable hT2 = DataMgr.Instance.ExecuteForTable(strSQL);

            strSQL = string.Format(SQL.DELETE_GOODS_INFO, strIDs);
            int nRet = DataMgr.Instance.ExecuteNonQuery(strSQL);
            // Members are recalculated only if the delete affected rows and the first lookup found
            // members; if the recalculation fails, nRet is set to 0 and the method reports failure
            // even though the delete has already run.
            if (nRet > 0 && hT.Rows.Count > 0)
            {
                List<long> hList = new List<long>();
                //需要重算会员信息
                foreach (DataRow hr in hT.Rows)
                {
                    // The direct cast to long needs a non-null integer in this column; SQLite
                    // returns integers as Int64.
                    hList.Add((long)hr[SQL.FLD_INVENT_MEMBER_ID]);
                }
                //重算会员信息
                if (!RecalcMemberInfo(hList.ToArray())) nRet = 0;
            }

            //重算商品库存金额
            if (nRet > 0)
            {
                // Goods are recalculated one ID at a time, and the first failure stops the loop
                // and marks the whole call failed; an empty hT2 leaves nRet unchanged.
                foreach (DataRow hr in hT2.Rows)
                {
                    if (!RecalcGoodsAccount((long)hr[SQL.FLD_INVENT_GOODS_ID]))
                    {
                        nRet = 0;
                        break;
                    }
                }
            }

            // True only when the delete affected rows and every recalculation that was attempted
            // succeeded.
            return nRet > 0;
        }

        /// <summary>
        /// 更改商品状态(在售，下架，赠品)
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="ssType"></param>
        /// <returns></returns>
        public static bool SetGoodsStatus(long nID, SaleStatus ssType)
        {
            // The enum is cast to long so that its numeric value, not its name, is written into
            // the statement.
            string strSQL = string.Format(SQL.SET_GOODS_STATUS, (long)ssType, nID);
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 重算指定的一种商品库存金额[注：入库则涉及到库存数量和金额变动，所以入库必须先录入库存然后才能此处才能重算金额]
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        public static bool RecalcGoodsAccount(string strNo)
        {
            // A goods number with no ID above 0 counts as not found, and the method returns false
            // without running any SQL.
            long nID = GetGoodsID(strNo);
            long[] nIDs = new long[1];
            if (nID > 0)
            {
                nIDs[0] = nID;
                return RecalcGoodsAccount(nIDs);
            }
            return false;
        }

        /// <summary>
        /// 重算多个商品库存金额[注：入库则涉及到库存数量和金额变动，所以入库必须先录入库存然后才能此处才能重算金额]
        /// </summary>
        /// <param name="nIDs"></param>
        /// <returns></returns>
        public static bool RecalcGoodsAccount(params long[] nIDs)
        {
            string strIDs = string.Join(",", nIDs);
            // Unlike DeleteGoodsInfo, an empty list counts as success here.
            if (strIDs == "") return true;

            string strSQL = string.Format(SQL.RECALC_ACCOUNT_FILED, strIDs);
            // A single statement recalculates every listed ID; success only means at least one row
            // was affected.
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        ///  库存金额重新计算
        /// </summary>
        /// <param name="otType">单据类型，限定为销售或退货</param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool RecalcGoodsAccount(OperationType otType, long nID, double dbQuantity, double dbAmount, double dbProfit)
        {
            string strSQL;
            // Only sale and refund documents build an update; any other type leaves strSQL as ""
            // and it is still passed to ExecuteNonQuery.
            switch (otType)
            {
                case OperationType.otSale:
                case OperationType.otRefund:
                    strSQL = string.Format(SQL.GOODS_UPDATE_ACCOUNT, nID, dbQuantity, dbAmount, dbProfit);
                    break;
                default:
                    strSQL = "";
                    break;
            }

            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 保存商品折扣开关
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="bUseDiscount"></param>
        /// <param name="dbMemberPrice"></param>
        /// <returns></returns>
        public static bool SaveGoodsDiscount(string strNo, bool bUseDiscount, double dbMemberPrice)
        {
            // The goods number is text, so it is escaped; the discount flag is written as 1 or 0.
            string strSQL = string.Format(SQL.UPDATE_GOODS_DISCOUNT,
                EscapeSqlText(strNo), bUseDiscount ? 1 : 0, dbMemberPrice);
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 保存商品状态
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="bTaxFree"></param>
        /// <returns></returns>
        public static bool SaveGoodsTaxFree(long nID, bool bTaxFree)
        {
            string strSQL = string.Format(SQL.UPDATE_GOODS_TAXEFREE, nID, bTaxFree ? 1 : 0);
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 保存商品分类
        /// </summary>
        /// <param name="strOldType"></param>
        /// <param name="strNewType"></param>
        /// <returns></returns>
        public static bool SaveGoodsType(string strOldType, string strNewType)
        {
            // Both the old and the new type names are escaped before being placed in the template.
            string strSQL = string.Format(SQL.UPDATE_GOODS_TYPE, EscapeSqlText(strOldType), EscapeSqlText(strNewType));
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 保存库存报警数
        /// </summary>
        /// <param name="dbAlarmCount"></param>
        /// <returns></returns>
        public static bool SaveGoodsLibAlarm(double dbAlarmCount)
        {
            // Only the alarm count is passed and no goods ID, so the scope of the update is set by
            // the template alone.
            string strSQL = string.Format(SQL.UPDATE_GOODS_LIB_ALARM, dbAlarmCount);
            return DataMgr.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        /// <summary>
        /// 保存用户
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SaveUser(UserInfo info)
        {
            string strSQL;
            // An ID above 0 means an existing user and selects the update; 0 or less selects the
            // insert. Both templates take the same parameters.
            if (info.ID > 0)
                strSQL = string.Format(SQL.UPDATE_USER);
            else
            {
                strSQL = string.Format(SQL.INSERT_USER);
            }

            return DataMgr.Instance.ExecuteNonQuery(strSQL, BuildUserParas(info)) > 0;
        }

        /// <summary>
        /// 构建用户表参数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static SQLiteParameter[] BuildUserParas(Object info)
        {
            // Exactly five parameters are filled in a fixed order through nNo, so the array size
            // must change with any added field; the ID is bound even for inserts.
            SQLiteParameter[] paras = new SQLiteParameter[5];
            int nNo = 0;

            // info is typed as Object and cast on each line; passing anything other than a
            // UserInfo throws InvalidCastException.
            paras[nNo++] = new SQLiteParameter(SQL.FLD_USER_NAME, ((UserInfo)info).姓名);
            paras[nNo++] = new SQLiteParameter(SQL.FLD_USER_PSWD, ((UserInfo)info).密码);
            paras[nNo++] = new SQLiteParameter(SQL.FLD_USER_COMMENT, ((UserInfo)info).备注);
            paras[nNo++] = new SQLiteParameter(SQL.FLD_USER_TYPE, ((UserInfo)info).类型);
            paras[nNo++] = new SQLiteParameter(SQL.FLD_USER_ID, ((UserInfo)info).ID);
            return paras;
        }

        /// <summary>
        /// 保存修改用户密码
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool EditUserPswd(UserInfo info)
        {
            // Unlike SaveUser, the password is escaped and put into the SQL text instead of being
            // bound as a parameter.
            string strSQL = string.Format(SQL.UPDATE_USER_PSWD, EscapeSqlText(info.密码), info.ID);
            int nRet = DataMgr.Instance.ExecuteNonQuery(strSQL);
            return nRet > 0;

        }

        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetUser()
        {
            string strSQL = string.Format(SQL.SELECT_USER);
            DataTable hData = DataMgr.Instance.ExecuteForTable(strSQL);
            return hData;
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="strName"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(long nID, string strName)
        {
            // A non-empty name replaces the ID filter, so the name takes priority; a null strName
            // throws at Length.
            string strWhere = string.Format(SQL.SELECT_USER_BYID, nID);
            if (strName.Length > 0)
                strWhere = string.Format(SQL.SELECT_USER_BYNAME, EscapeSqlText(strName));

            UserInfo info = new UserInfo();
            string strSQL = string.Format(SQL.SELECT_USER_WHERE, strWhere);
            DataTable hData = DataMgr.Instance.ExecuteForTable(strSQL);
            // Only the first row is read; no match returns null rather than an empty UserInfo.
            if (hData.Rows.Count == 0) return null;

            info.ID = (long)hData.Rows[0][SQL.FLD_USER_ID];
            info.姓名 = hData.Rows[0][SQL.FLD_USER_NAME].ToString();
            info.密码 = hData.Rows[0][SQL.FLD_USER_PSWD].ToString();
            info.备注 = hData.Rows[0][SQL.FLD_USER_COMMENT].ToString();
            info.权限 = hData.Rows[0][SQL.FLD_USER_FUNC].ToString();
            object hType = hData.Rows[0][SQL.FLD_USER_TYPE];
            // A NULL type column becomes 3; otherwise the stored Int64 is used.
            info.类型 = hType is DBNull ? 3L : (long)hType;
            return info;
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteUser(long nID)
        {
            // The table name and ID go to the Sqlite helper instead of a SQL template.
            return Sqlite.DeleteRecordByID("SK_USER", nID);
        }

        /// <summary>
        /// 修改用户权限
        /// </summary>
        /// <returns></returns>
        public static long SaveUserPower(UserInfo info)
        {
            string strSQL = string.Format(SQL.UPDATE_USER_POWER, EscapeSqlText(info.权限), info.ID);
            int nRet = DataMgr.Instance.ExecuteNonQuery(strSQL);
            // Returns the user's ID on success and 0 on failure, so callers have to treat 0 as an
            // error.
            if (nRet <= 0) return 0;
            return info.ID;
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        static string EscapeSqlText(string strText)
        {
            // Doubles each single quote so text cannot end a SQL literal early, e.g. O'Neil
            // becomes O''Neil; null is returned unchanged.
            return strText == null ? null : strText.Replace("'", "''");
        }
        #endregion
    }
}

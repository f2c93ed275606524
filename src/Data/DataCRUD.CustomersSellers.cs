/*
 * Static data-access helpers on the DataCRUD partial class. They post paired stock-out and
 * stock-in moves for the 拆装 rows of a receipt, read single values from T_UnboxTempDetail and
 * T_Remainent, and create, read, update and delete rows in T_CustomerInfo and T_Seller. Every
 * method works through the DataMgr.Instance singleton or the Sqlite helpers and keeps no state of
 * its own between calls. Customer saves pass values through ? placeholders with parameter arrays.
 * The seller and T_Remainent text queries instead splice values into single-quoted literals after
 * EscapeSql, and numeric IDs are formatted straight into the SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalneNex.Db;
using obriTro.Data.Model;
using System.Runtime.CompilerServices;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存拆装单对应单号的库存数量与金额
        /// </summary>
        /// <param name="nPosID">拆装小票对应id</param>
        /// <param name="strFlowNo">拆装小票对应单号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HandleUnbox(long nPosID, String strFlowNo)
        {
           
            String strSql = String.Format("SELECT * FROM T_Box WHERE nPosID={0}",nPosID);
            DataTable dtUnboxSale = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);

            bool bRet = true;
            // A receipt with no T_Box rows has nothing to post, and that counts as success.
            if (0 == dtUnboxSale.Rows.Count) { return true; }

            // bRet holds the latest call's result, so false means a posting call failed. The loop
            // stops at that row, and moves this method already posted for earlier rows are left in
            // place.
            foreach (DataRow r in dtUnboxSale.Rows)
            {
                double dstockin = (double)r["nCountIn"];
                // Only rows with a negative nCountIn and a positive nCountOut go on. The shortage
                // is the absolute value of nCountIn.
                if (dstockin >= 0)
                {
                    continue;
                }
                double dstockout = (double)r["nCountOut"];
                if (dstockout <= 0)
                {
                    continue;
                }
                double dlack = Math.Abs(dstockin);
                double dunit = (double)r["nMoneyIn"];
                // Rounding the quotient to 3 places first means a value such as 2.0000001 becomes
                // 2 rather than ceiling to 3. count1 is that whole count times nMoneyIn. Example:
                // nCountIn -5 and nMoneyIn 2 give 5/2 = 2.5, count 3 and count1 6.
                double count = Math.Ceiling(ZalneNex.Utility.DlMath.Round(dlack / dunit, 3));
                double count1 = ZalneNex.Utility.DlMath.Round(count * dunit, 3);
                // The row is skipped when nCountOut cannot cover the rounded-up count; in the
                // example above, nCountOut must be at least 3.
                if (dstockout < count)
                {
                    continue;
                }
                // Each posted amount is the larger of a pair of columns: nCount or nCountIn1 for
                // the out move, and nCountIn11 or nMoneyOut for the in move.
                double dmoneyout = Math.Max((double)r["nCount"], (double)r["nCountIn1"]);
                double dmoneyin = Math.Max((double)r["nCountIn11"], (double)r["nMoneyOut"]);
                double dprice = (double)r["nPrice"];
                string strMsg = string.Format("拆装入库{0}", strFlowNo);
                // The out move is posted first under F_TypeID and 供货商 for count. Both moves carry
                // the 拆装 type, the receipt id and a message holding strFlowNo.
                bRet = AddLibOut((long)r["F_TypeID"], r["供货商"].ToString(), count, dmoneyout,
                    strMsg, InOutType.拆装, nPosID);

                if (!bRet)
                {
                    break;
                }

                // The in move under F_TypeID1 and 供货商1 for count1 is reached only after the out
                // move succeeded.
                bRet = AddLibIn((long)r["F_TypeID1"], r["供货商1"].ToString(), count1, dmoneyin,
                    dprice, strMsg, InOutType.拆装, nPosID);

                if (!bRet)
                {
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// 获取拆装单对应的组合产品库存数量与扣除预定数量
        /// </summary>
        /// <param name="nBID">拆装小票对应id</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetUnboxAStock(long nBID)
        {
            String strSql = String.Format("SELECT 扣除预定 FROM T_UnboxTempDetail WHERE nUBooxTempID={0}",nBID);
            // IsNull supplies 0.0 in place of a null scalar; any other result must be a boxed
            // double for the cast.
            double dRet = (double)ZalneNex.PublicFunc.IsNull(DataMgr.Instance.ExecuteScale(strSql), (object)0.0);
            return dRet;
        }
        #region 厂家信息


        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveCustomerInfo(CustomerInfo info)
        {
            String strSql;
            int nRet = 0;
            // An ID of zero or less marks a new record, which is inserted and its generated ID
            // returned. Any other ID updates the row and returns the affected-row count instead.
            if (info.ID <= 0) {
                // The 13 values must stay in the column-list order. last_insert_rowid() is
                // SQLite's rowid of the insert just made on that connection, returned as the
                // scalar.
                strSql = "INSERT INTO T_CustomerInfo(类型,供货商,简拼,联系人,电话,手机,邮箱,地址,QQ,备注,开户行,户名,账号) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?);SELECT last_insert_rowid()";
                object[] addObjs = {info.类型, info.供货商, info.简拼, info.联系人, info.电话,info.手机,
                info.邮箱, info.地址, info.QQ, info.备注, info.开户行, info.户名,info.账号 };
                object objID = DataMgr.Instance.ExecuteScale(strSql, addObjs);
                // If the scalar is not a long, the method returns 0, so 0 means no ID was
                // obtained.
                if (objID is long)
                {
                    return (long)objID;
                }
                return nRet;
            }
            else
            {
                // Same column order as the insert, with ID appended as the 14th parameter for the
                // WHERE clause.
                strSql = "UPDATE T_CustomerInfo SET 类型=?,供货商=?,简拼=?,联系人=?,电话=?,手机=?,邮箱=?,地址=?,QQ=?,备注=?,开户行=?,户名=?,账号=? WHERE ID=?";
            }
            object[] objs = {info.类型, info.供货商, info.简拼, info.联系人, info.电话,info.手机,
            info.邮箱, info.地址, info.QQ, info.备注, info.开户行, info.户名,info.账号, info.ID };
            nRet = DataMgr.Instance.ExecuteNonQuery(strSql, objs);
            // For example, this is 1 when the row was updated and 0 when no row has that ID.
            return nRet;
            

        }

        /// <summary>
        /// 根据名称新增信息，已存在则不保存
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveCustomerInfo(string strName)
        {
            // strName must not be null, since Trim is called on it. A blank name after trimming
            // returns -1.
            strName = strName.Trim();
            if (strName == "") {
                return -1;
            }
            CustomerInfo info;
            // -1 is also returned when IsExistToAdd reports true, so -1 covers both blank and
            // skipped names. The overload it calls returns 0 or a new ID instead.
            if (!Sqlite.IsExistToAdd("T_CustomerInfo", "供货商", strName))
            {

                info = new CustomerInfo();
            }
            else
            {
                return -1;
            }

            // Only 简拼, from JianPin2.GetJP, and 供货商 are filled. The save relies on the fresh
            // CustomerInfo having ID <= 0 so the overload inserts.
            info.简拼 = (string)ZalneNex.Utility.JianPin2.GetJP(strName);
            info.供货商 = strName;

            return SaveCustomerInfo(info);
        }

        /// <summary>
        /// 根据ID获取用户信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CustomerInfo GetCustomerInfo(long nID)
        {
            CustomerInfo info;
            String strWhere = String.Format("ID={0}", nID);
            // Returns null when GetRowValue yields no row for the ID.
            DataRow r = Sqlite.GetRowValue("T_CustomerInfo", strWhere, "");

            if (r != null)
            {
                info = SetCustomerInfoFromDataRow(r);
            }
            else
            {
                info = null;
            }

            return info;
        }

        /// <summary>
        /// 设置信息
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CustomerInfo SetCustomerInfoFromDataRow(DataRow r)
        {
            CustomerInfo info = new CustomerInfo();
           
            // A null ID becomes 0. The other columns go through ToString, so a DBNull value
            // becomes an empty string. Every listed column must exist in the row, or the DataRow
            // indexer throws.
            info.ID = (long)ZalneNex.PublicFunc.IsNull(r["ID"], (object)0L);
            info.类型 = r["类型"].ToString();
            info.供货商 = r["供货商"].ToString();
            info.简拼 = r["简拼"].ToString();
            info.联系人 = r["联系人"].ToString();
            info.电话 = r["电话"].ToString();
            info.手机 = r["手机"].ToString();
            info.邮箱 = r["邮箱"].ToString();
            info.地址 = r["地址"].ToString();
            info.QQ = r["QQ"].ToString();
            info.备注 = r["备注"].ToString();
            info.开户行 = r["开户行"].ToString();
            info.户名 = r["户名"].ToString();
            info.账号 = r["账号"].ToString();

            return info;
        }

        /// <summary>
        /// 获取全部信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetCustomerInfo()
        {
            String strSql = "SELECT * FROM T_CustomerInfo";
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            return dt; 
        }


        /// <summary>
        /// 获取信息类型
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetCustomerTypeInfo()
        {
            // One row per distinct 类型, sorted ascending.
            return Sqlite.GetDistinctValue("T_CustomerInfo", "类型", "", "order by 类型 ASC");
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteCustomerInfo(long nID)
        {
            return Sqlite.DeleteRecordByID("T_CustomerInfo", nID);
        }

        #endregion

        #region 经销商信息
        /// <summary>
        /// 保存信息：不存在则新添加
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveSeller(String strName)
        {
            int nRet;
            String strSql;

            // Only the exact empty string is treated as nothing to save and reported as success;
            // the name is not trimmed.
            if ("" == strName)
            {
                return true;
            }

            nRet = 0;
            strSql = string.Format("SELECT count(*) FROM t_seller WHERE 销售员='{0}'", EscapeSql(strName));
            // SQLite returns count(*) as a boxed long, so it is unboxed to long before narrowing
            // to int.
            nRet = (int)(long)DataMgr.Instance.ExecuteScale(strSql);

            // An existing seller returns true without writing, so this method never inserts the
            // same name twice.
            if (0 == nRet)
            {
                strSql = string.Format("INSERT INTO t_seller(销售员) VALUES('{0}')", EscapeSql(strName));
            }
            else
            {
                return true;
            }

            nRet = DataMgr.Instance.ExecuteNonQuery(strSql);

            return (nRet > 0);
        }

        /// <summary>
        /// 保存信息：存在则修改名称
        /// </summary>
        /// <param name="strOldName"></param>
        /// <param name="strNewName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveSeller(String strOldName, String strNewName)
        {
            int nRet = 0;
            String strSql;
            // An unchanged name, compared ordinally, returns true without a query. Otherwise every
            // T_Seller row with the old name is renamed, and false means no row matched.
            if (strOldName != strNewName)
            {
                strSql = string.Format("UPDATE T_Seller SET 销售员 ='{0}' WHERE 销售员='{1}'", EscapeSql(strNewName), EscapeSql(strOldName));
            }
            else
            {
                return true;
            }
            nRet = (int)DataMgr.Instance.ExecuteNonQuery(strSql);
            return (nRet > 0);
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteSeller(String strName)
        {
            int nRet = 0;
            String strSql;

            // Returns true if at least one row with exactly that name was deleted.
            strSql = string.Format("DELETE FROM T_Seller WHERE 销售员='{0}'", EscapeSql(strName));

            nRet = (int)DataMgr.Instance.ExecuteNonQuery(strSql);
            return (nRet > 0);
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetSeller()
        {
            String strSql = "SELECT * FROM T_Seller";
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            return dt; 
        }
        #endregion

        /// <summary>
        /// 根据单号获取售后留底单的留底金额
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetRemainent(string strNo)
        {
            String strSql = string.Format("select nMoney FROM T_Remainent WHERE strNo='{0}'", EscapeSql(strNo));
            // The scalar is unboxed straight to double, so strNo must match a row whose nMoney is
            // a non-null double.
            double dRet = (double)DataMgr.Instance.ExecuteScale(strSql);
            return dRet;
        }
        /// <summary>
        /// 获取售后留底单的类型
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="utType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetRemainent(long nID, ref UnboxType utType)
        {
            double ret = 0.0;
            String strWhere = string.Format("ID={0}", nID);
            DataRow r = Sqlite.GetRowValue("T_Remainent", strWhere, "");
            // With no row, 0.0 is returned and utType keeps whatever the caller passed in.
            if (r == null)
            {
                return ret;
            }

            double dMoney = (double)ZalneNex.PublicFunc.IsNull(r["nMsg"], (object)0.0);
            // utType is read as a long that defaults to 0, then narrowed to int and cast to
            // UnboxType.
            utType = (UnboxType)(int)(long)ZalneNex.PublicFunc.IsNull(r["utType"], (object)0L);

            return ret;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string strValue)
        {
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }
    }
}

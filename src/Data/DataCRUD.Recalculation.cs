/*
 * Maintains stored stock and goods totals in SQLite through static methods of the partial DataCRUD
 * class. SaveResplenish replaces every row of 补货单 with rows taken from a DataTable. RecalcDataInfo
 * loads goods rows and per-GoodsIDD summary tables, copies or accumulates summary values into the
 * goods rows in memory, then writes each row back with one reusable parameterised command.
 * IsGoodsOnSale counts goods by id or by number. Each method except IsGoodsOnSale logs exceptions
 * and reports failure as false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Interface;


namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存从进货单生产的库存列表
        /// </summary>
        public static bool SaveResplenish(DataTable dt)
        {
            // Starts as true, so an empty input or a loop that finishes without a failed insert
            // reports success.
            bool bResult = true;
            try
            {
                // The table is cleared before the empty check, so an empty DataTable still removes
                // all existing rows and returns true.
                string strSQL = "delete from 补货单";
                ZalneNex.Db.Sqlite.Instance.ExecuteNonQuery(strSQL, new object[0]);

                if (dt.Rows.Count == 0)
                {
                    return bResult;
                }

                // Uses the static connection and transaction, while RecalcDataInfo uses the
                // instance connection and transaction.
                SQLiteCommand cmd = new SQLiteCommand(ZalneNex.Db.Sqlite.Connection);
                cmd.Transaction = ZalneNex.Db.Sqlite.Trans;
                cmd.CommandText = string.Format("insert into 补货单 (GoodsID, 数量, 进价, 金额, 供应商) values (?, ?, ?, ?, ?)");

                // Five positional parameters are created once and reused; only their values change
                // for each row, in the same order as the column list.
                SQLiteParameter[] paras = new SQLiteParameter[5];
                for (int i = 0; i < paras.Length; i++)
                {
                    paras[i] = new SQLiteParameter();
                }

                cmd.Parameters.AddRange(paras);

                foreach (DataRow row in dt.Rows)
                {
                    int index = 0;
                    // The source table must contain the columns GoodsIDD, 补货数量, 进价, 补货金额 and 供应商;
                    // a missing column throws and is handled by the catch block.
                    paras[index++].Value = row["GoodsIDD"];
                    paras[index++].Value = row["补货数量"];
                    paras[index++].Value = row["进价"];
                    paras[index++].Value = row["补货金额"];
                    paras[index++].Value = row["供应商"];

                    // Stops at the first row whose insert affects no rows and returns false; rows
                    // inserted before it are not removed here.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        bResult = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null dt, is logged and turned into a false result.
                ZalneNex.Utility.DlLog.Log(ex);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// 重新计算进货总金额/出货总金额/库存总金额
        /// </summary>
        public static bool RecalcDataInfo()
        {
            try
            {
                string strSQL = string.Format("");
                ZalneNex.Db.Sqlite.Instance.ExecuteNonQuery(strSQL, new object[0]);

                strSQL = "";
                DataTable dtGoods = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                strSQL = "";
                DataTable dtSum1 = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                // Rows.Find needs a primary key, so each summary table is keyed on GoodsIDD before
                // the lookups below; without it Find throws.
                dtSum1.PrimaryKey = new DataColumn[] { dtSum1.Columns["GoodsIDD"] };
                strSQL = "";
                DataTable dtSum2 = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                dtSum2.PrimaryKey = new DataColumn[] { dtSum2.Columns["GoodsIDD"] };
                strSQL = "";
                DataTable dtSum3 = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                dtSum3.PrimaryKey = new DataColumn[] { dtSum3.Columns["GoodsIDD"] };

                // Each goods row is matched against the three summary tables independently; a row
                // with no match in a table keeps its loaded values for that table's columns.
                foreach (DataRow row in dtGoods.Rows)
                {
                    DataRow rowFound = dtSum1.Rows.Find(row["GoodsIDD"]);
                    if (rowFound != null)
                    {
                        // The casts to double require the stored values to be doubles; a DBNull or
                        // another type throws InvalidCastException, and the catch block returns
                        // false.
                        row[""] = (double)rowFound[""];
                        row[""] = (double)rowFound[""];
                    }

                    rowFound = dtSum2.Rows.Find(row["GoodsIDD"]);
                    if (rowFound != null)
                    {
                        row[""] = (double)rowFound[""];
                        row[""] = (double)rowFound[""];
                    }

                    rowFound = dtSum3.Rows.Find(row["GoodsIDD"]);
                    if (rowFound != null)
                    {
                        row[""] = (double)rowFound[""];
                        row[""] = (double)rowFound[""];
                        row[""] = (double)rowFound[""];
                    }
                }

                strSQL = "";
                // One command is built and reused for every goods row; only the parameter values
                // change between executions.
                SQLiteCommand cmd = new SQLiteCommand(ZalneNex.Db.Sqlite.Instance.m_instanceConnection);
                cmd.Transaction = ZalneNex.Db.Sqlite.Instance.m_instanceTrans;
                cmd.CommandText = strSQL;

                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                // The last parameter is Int64 and receives GoodsIDD, which identifies the row
                // written by each execution.
                cmd.Parameters.Add("", DbType.Int64);

                // Runs one ExecuteNonQuery per goods row; the affected row count is not checked,
                // unlike in SaveResplenish.
                foreach (DataRow row in dtGoods.Rows)
                {
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row["GoodsIDD"];
                    cmd.ExecuteNonQuery();
                }

                //---------进货总金额,出货总金额
                strSQL = "";
                DataTable dtInfo = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                strSQL = "";
                DataTable dtTotalA = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                dtTotalA.PrimaryKey = new DataColumn[] { dtTotalA.Columns["GoodsIDD"] };
                strSQL = "";
                DataTable dtTotalB = ZalneNex.Db.Sqlite.Instance.ExecuteForTable(strSQL);
                dtTotalB.PrimaryKey = new DataColumn[] { dtTotalB.Columns["GoodsIDD"] };

                // This pass accumulates rather than copies: for example a stored 100.0 with a
                // found 25.5 becomes 125.5 at 159, while 162 subtracts the found value from the
                // stored one.
                foreach (DataRow row in dtInfo.Rows)
                {
                    DataRow rowFound = dtTotalA.Rows.Find(row["GoodsIDD"]);
                    if (rowFound != null)
                    {
                        row[""] = (double)row[""] + (double)rowFound[""];
                        // This value is cast to long, so the summary column must hold an integer
                        // type.
                        row[""] = (long)rowFound[""];
                        row[""] = (double)rowFound[""];
                        row[""] = (double)row[""] - (double)rowFound[""];
                    }

                    rowFound = dtTotalB.Rows.Find(row["GoodsIDD"]);
                    // Rows with no match in dtTotalB skip only the addition at 171; changes from
                    // dtTotalA are kept.
                    if (rowFound == null)
                    {
                        continue;
                    }

                    row[""] = (double)row[""] + (double)rowFound[""];
                }

                strSQL = "";
                cmd = new SQLiteCommand(ZalneNex.Db.Sqlite.Instance.m_instanceConnection);
                cmd.Transaction = ZalneNex.Db.Sqlite.Instance.m_instanceTrans;
                cmd.CommandText = strSQL;
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Int64);
                cmd.Parameters.Add("", DbType.Double);
                cmd.Parameters.Add("", DbType.Int64);

                // Writes each row back with five parameters, the Int64 GoodsIDD last.
                foreach (DataRow row in dtInfo.Rows)
                {
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row[""];
                    cmd.Parameters[""].Value = row["GoodsIDD"];
                    cmd.ExecuteNonQuery();
                }

                strSQL = "";

                // The final statement runs only when every earlier step succeeded.
                ZalneNex.Db.Sqlite.Instance.ExecuteNonQuery(strSQL, new object[0]);
            }
            catch (Exception ex)
            {
                // Any failure at any stage is logged and returns false; steps already executed
                // before the failure are not undone here.
                ZalneNex.Utility.DlLog.Log(ex);
                MessageBox.Show("");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 重新计算进货总金额/出货总金额/库存总金额
        /// </summary>
        [System.Obsolete("耗时太长，已过期，请使用RecalcDataInfo()")]
        public static bool RecalcDataInfo2()
        {
            try
            {

                // Runs one statement through ExecuteNonQuery, returning true on success and false
                // after logging any exception.
                string strSQL = string.Format("");
                ZalneNex.Db.Sqlite.Instance.ExecuteNonQuery(strSQL, new object[0]);
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex);
                MessageBox.Show("");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断此商品是否处于上架状态
        /// </summary>
        public static bool IsGoodsOnSale(long nID, string strGoodsNo)
        {
            string strSQL;

            // An id of 0 selects the goods row by 编号 instead of by GoodsID.
            if (nID == 0)
            {
                // Single quotes are doubled so the number stays inside the SQL literal, e.g. A'1
                // becomes 'A''1'; a null number formats as an empty literal.
                strSQL = string.Format("编号 = '{0}'", strGoodsNo == null ? null : strGoodsNo.Replace("'", "''"));
            }
            else
            {
                strSQL = string.Format("GoodsID = {0}", nID);
            }

            // Counts T_Goods rows with a nonzero 状态 that match the condition; ExecuteScale's
            // result is cast straight to long.
            long cnt = (long)ZalneNex.Db.Sqlite.Instance.ExecuteScale(string.Concat("select count(*) from T_Goods where 状态 <> 0 and ", strSQL), new object[0]);
            // Returns true only when that count is zero, that is, when no matching row has a
            // nonzero 状态.
            return cnt == 0;
        }
    }
}

/*
 * Wraps one SQLite connection in a process-wide singleton and offers helpers for commands,
 * queries, transactions and common lookups. The instance methods open and close the database and
 * run SQL with positional "?" parameters; ExecuteNonQuery, ExecuteNonQueryEx and ExecuteScale
 * attach their command to the current transaction when one is active. Failures are logged through
 * DlLog and reported as 0, -1 or null, except in ExecuteNonQueryEx, which rethrows. The static
 * helpers build SQL from table and field names and run it on whichever object m_instance holds, so
 * an instance must be created or set and OpenDb called before they are used. The static Connection
 * and Trans fields mirror the instance's connection and transaction for older callers.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using ZalneNex.Utility;

namespace ZalneNex.Db
{
    public class Sqlite
    {
        protected static Sqlite m_instance;                                             //单例实例
        public static SQLiteConnection Connection = null;                               //数据库连接,兼容结构，尽量使用实例里的Connection方法
        public static SQLiteTransaction Trans = null;                                   //事务控制，兼容结构，尽量使用实例里的Trans方法

        /// <summary>
        /// The connection every instance method uses. The default constructor creates it unopened,
        /// and the other constructor takes the caller's connection.
        /// </summary>
        public SQLiteConnection m_instanceConnection = null;
        /// <summary>
        /// Non-null only between BeginTrans and Commit or Rollback. IsInTrans reads it, and the
        /// command helpers enlist their commands in it.
        /// </summary>
        public SQLiteTransaction m_instanceTrans = null;

        /// <summary>
        /// 默认构造器，新建数据库连接
        /// </summary>
        public Sqlite()
        {
            // Only this constructor registers the new object as the singleton. An object built
            // from an external connection must be passed to SetInstance or the Instance setter
            // before the static helpers will use it.
            m_instance = this;
            m_instanceConnection = new SQLiteConnection();

            //兼容结构，可删除
            Connection = m_instanceConnection;

        }

        /// <summary>
        /// 基于外部连接的构造器
        /// </summary>
        /// <param name="conn"></param>
        public Sqlite(SQLiteConnection conn)
        {
            //兼容结构，可删除
            Connection = conn;

            // This constructor leaves m_instance unchanged, so the static helpers keep using the
            // earlier singleton.
            m_instanceConnection = conn;
        }


        //单例属性
        public static Sqlite Instance
        {
            // The constructor stores itself in m_instance, so the discarded result of new Sqlite()
            // is still what gets returned. The lazily created object has an unopened connection
            // until OpenDb is called.
            get { if (null == m_instance) { new Sqlite(); } return Sqlite.m_instance; }
            set { Sqlite.m_instance = value; }
        }


        /// <summary>
        /// 数据库是否已经打开
        /// </summary>
        public virtual bool IsOpened
        {
            // Only ConnectionState.Open counts as opened. The static helpers test this before
            // touching the database, and the instance helpers test it before running any command.
            get { return (ConnectionState.Open == m_instanceConnection.State); }
        }

        /// <summary>
        /// 事务是否已经启动
        /// </summary>
        public virtual bool IsInTrans
        {
            // Tracks the wrapper's own transaction field, not the connection, so a transaction
            // started directly on the connection is not seen here.
            get { return (null != m_instanceTrans); }
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="strPath">数据库位置</param>
        /// <returns>是否正常打开</returns>
        public virtual bool OpenDb(string strPath)
        {
            string strTemp = "";

            // Closing first lets ConnectionString be replaced, because ADO.NET connections refuse
            // a new connection string while open. Closing a connection that is already closed has
            // no effect.
            m_instanceConnection.Close();

            // Only the data source is set. For example, a path of "C:\data\app.db" gives "data
            // source=C:\data\app.db".
            strTemp = string.Format("data source={0}", strPath);
            m_instanceConnection.ConnectionString = strTemp;

            try
            {
                m_instanceConnection.Open();
            }
            catch (Exception ex)
            {
                // An open failure is logged with the connection string, and the method still
                // returns true. Callers learn the outcome from IsOpened.
                DlLog.Log(ex, strTemp);
            }

            // Returned in every case, whether or not Open succeeded.
            return true;
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="strPath">数据库位置</param>
        /// <param name="strPass">数据库密码</param>
        /// <returns>返回正常打开</returns>
        public virtual bool OpenDb(string strPath, string strPass)
        {
            string strTemp = "";

            m_instanceConnection.Close();

            strTemp = string.Format("data source={0}", strPath);
            m_instanceConnection.ConnectionString = strTemp;

            // The password is set on the closed connection before Open, so that Open uses it for
            // the file.
            m_instanceConnection.SetPassword(strPass);

            try
            {
                m_instanceConnection.Open();
            }
            catch (Exception ex)
            {
                // As in the other overload, the failure is only logged and true is still returned,
                // so check IsOpened afterwards.
                DlLog.Log(ex, strTemp);
            }

            return true;
        }

        /// <summary>
        /// 关闭数据库
        /// </summary>
        /// <returns></returns>
        public virtual bool CloseDb()
        {
            // The state check makes repeated calls harmless, and the result is always true.
            if (m_instanceConnection.State == ConnectionState.Open)
            {
                m_instanceConnection.Close();
            }
            return true;
        }

        /// <summary>
        /// 整理数据库
        /// </summary>
        /// <returns></returns>
        public virtual void ShrinkDb()
        {
            // Runs through ExecuteNonQuery, so a failure is logged and its -1 result is discarded.
            // SQLite refuses VACUUM inside an open transaction, so calling this between BeginTrans
            // and Commit fails that way.
            ExecuteNonQuery("vacuum");
        }

        /// <summary>
        /// 执行没有返回结果的命令
        /// </summary>
        /// <param name="strSql">执行的语句</param>
        /// <param name="pars">参数</param>
        /// <returns>影响行数，-1为出错</returns>
        public virtual int ExecuteNonQuery(string strSql, params object[] pars)
        {
            // A closed database yields 0, the same value as a statement that changed no rows. Only
            // a thrown error yields -1.
            if (!IsOpened)
            {
                return 0;
            }

            int nEffectRow = 0;

            try
            {
                SQLiteCommand cmd = m_instanceConnection.CreateCommand();

                // The first argument decides how all arguments are bound. If it is a
                // SQLiteParameter, the whole array is added as ready-made parameters; otherwise
                // every value is wrapped in an unnamed parameter that fills the "?" markers in
                // order.
                if (pars.Length > 0)
                {
                    if (pars[0] is SQLiteParameter)
                    {
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        SQLiteParameter comPars = null;

                        foreach (object objPar in pars)
                        {
                            comPars = new SQLiteParameter();
                            // For example, ExecuteNonQuery("update t set a=? where id=?", 5, 12L)
                            // binds 5 to the first "?" and 12 to the second.
                            comPars.Value = objPar;
                            cmd.Parameters.Add(comPars);
                        }
                    }
                }

                cmd.CommandText = strSql;
                if (IsInTrans)
                {
                    // Without this, a command issued while a transaction is open would not be
                    // enlisted in it.
                    cmd.Transaction = m_instanceTrans;
                }

                nEffectRow = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, strSql);
                // Marks the failure for callers. DeleteRecordByID, for example, treats any result
                // of 0 or less as not deleted.
                nEffectRow = -1;
            }

            return nEffectRow;
        }


        /// <summary>
        /// 执行没有返回结果的命令
        /// </summary>
        /// <param name="strSql">执行的语句</param>
        /// <param name="pars">参数</param>
        /// <returns>影响行数，出错时抛出异常</returns>
        public virtual int ExecuteNonQueryEx(string strSql, params object[] pars)
        {
            // Like ExecuteNonQuery, a closed database gives 0 rather than an exception.
            if (!IsOpened)
            {
                return 0;
            }

            int nEffectRow = 0;

            try
            {
                SQLiteCommand cmd = m_instanceConnection.CreateCommand();

                // Binds parameters by the same rule as ExecuteNonQuery: ready-made SQLiteParameter
                // objects when the first argument is one, otherwise positional values.
                if (pars.Length > 0)
                {
                    if (pars[0] is SQLiteParameter)
                    {
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        SQLiteParameter comPars = null;

                        foreach (object objPar in pars)
                        {
                            comPars = new SQLiteParameter();
                            comPars.Value = objPar;
                            cmd.Parameters.Add(comPars);
                        }
                    }
                }

                cmd.CommandText = strSql;
                if (IsInTrans)
                {
                    cmd.Transaction = m_instanceTrans;
                }

                nEffectRow = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, strSql);
                // The error is logged with the SQL text before it propagates, so callers that
                // catch it still leave a log entry.
                throw ex;
            }

            return nEffectRow;
        }


        /// <summary>
        /// 该函数是专用于执行select类型语句，并返回匹配的结果
        /// </summary>
        /// <param name="strSql">执行的语句</param>
        /// <param name="pars">参数，依次对应语句中的 "?"</param>
        /// <returns>匹配的内容</returns>
        public virtual DataTable ExecuteForTable(string strSql, params object[] pars)
        {
            if (!IsOpened)
            {
                // Callers get null both when the database is closed and when the query fails. An
                // empty result gives an empty table instead.
                return null;
            }


            try
            {
                SQLiteDataAdapter adp = new SQLiteDataAdapter(strSql, m_instanceConnection);
                // This method wraps every argument as a parameter value and does not check for
                // SQLiteParameter objects.
                foreach (object objPar in pars)
                {
                    SQLiteParameter comPars = new SQLiteParameter();
                    comPars.Value = objPar;
                    adp.SelectCommand.Parameters.Add(comPars);
                }
                DataTable dTable = null;

                dTable = new DataTable();
                // Fill runs the select and loads all of its rows and columns into the new table.
                adp.Fill(dTable);
                return dTable;
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, strSql);
            }

            return null;
        }

        /// <summary>
        /// 该函数是专用于执行select类型语句，并返回第一行第一列对应的值
        /// </summary>
        /// <param name="strSql">执行的语句</param>
        /// <param name="pars">参数</param>
        /// <returns></returns>
        public virtual object ExecuteScale(string strSql, params object[] pars)
        {
            if (!IsOpened)
            {
                // A null result can mean a closed database, an error, or a query that returned no
                // rows. A SQL NULL in the first cell arrives as DBNull instead.
                return null;
            }
                

            try
            {
                SQLiteCommand cmd = (SQLiteCommand)m_instanceConnection.CreateCommand();
                SQLiteParameter comPars = null;

                if (pars.Length > 0)
                {
                    // Binds parameters by the same first-argument rule as ExecuteNonQuery.
                    if (pars[0] is SQLiteParameter)
                    {
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        foreach (object objPar in pars)
                        {
                            comPars = new SQLiteParameter();
                            comPars.Value = objPar;
                            cmd.Parameters.Add(comPars);
                        }
                    }
                }

                cmd.CommandText = strSql;
                if (IsInTrans)
                {
                    cmd.Transaction = m_instanceTrans;
                }

                // Only the first column of the first row is returned. SQLite integer values come
                // back as Int64, and the static helpers below test for exactly that type.
                return cmd.ExecuteScalar();
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, strSql);
            }

            return null;
        }


        
        //事务处理

        /// <summary>
        /// 开始一个事务处理，在提交之前的所有更改可以回退的。
        /// </summary>
        public virtual void BeginTrans()
        {
            // The connection must already be open. Starting another transaction replaces the
            // stored one, and the earlier object is no longer committed or rolled back through
            // this wrapper.
            m_instanceTrans = m_instanceConnection.BeginTransaction();

            //兼容结构，可删除
            Trans = m_instanceTrans;
        }
        
        /// <summary>
        /// 提交事务更改
        /// </summary>
        public virtual void Commit()
        {
            // Calling this without an active transaction does nothing.
            if (null != m_instanceTrans)
            {
                m_instanceTrans.Commit();
                // Clearing the field makes IsInTrans false, so later commands run outside any
                // transaction.
                m_instanceTrans = null;

                //兼容结构，可删除
                Trans = m_instanceTrans;
            }
        }

        /// <summary>
        /// 回退当前未提交的事务
        /// </summary>
        public virtual void Rollback()
        {
            // Does nothing when no transaction is active. Otherwise it discards every change made
            // since BeginTrans.
            if (null != m_instanceTrans)
            {
                m_instanceTrans.Rollback();
                // Cleared for the same reason as in Commit, so later commands are not attached to
                // a finished transaction.
                m_instanceTrans = null;

                //兼容结构，可删除
                Trans = m_instanceTrans;
            }
        }



        //公用静态函数

        /// <summary>
        /// 实例化静态类
        /// </summary>
        /// <param name="instance"></param>
        public static void SetInstance(Sqlite instance)
        {
            // This is how an object built around an external connection becomes the one the static
            // helpers use.
            m_instance = instance;
        }

        /// <summary>
        /// 取得指定表中的最大ID，如果是0或nil，则返回0（该值仅对单ID值的表有效） 
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <returns>返回最大值</returns>
        public static long GetMaxID(string strTable)
        {
            string strSql;
            object obj;

            // The table name is inserted into the SQL text itself, not bound as a parameter. For a
            // table "orders" this yields "select max(id) from orders ".
            strSql = string.Format("select max(id) from {0} ", strTable);
            if (Sqlite.m_instance.IsOpened)
            {
                obj = m_instance.ExecuteScale(strSql);
            }
            else
            {
                return 0;
            }

            // An empty table makes max(id) return SQL NULL, which arrives as DBNull. That fails
            // this type test, so the method returns 0.
            if (obj is System.Int64)
            {
                return (long)obj;
            }

            return 0;
        }

        /// <summary>
        /// 取得指定链接中的当前ID，如果是0或nil，则返回0（该值仅对id自增长类型的表有效），仅适用于sqlite
        /// </summary>
        /// <returns>返回当前ID</returns>
        public static long GetLastInsertRowID()
        {
            string strSql;
            object obj;

            // SQLite tracks last_insert_rowid() for each connection, so the value comes from the
            // latest insert made through the singleton's connection.
            strSql = string.Format("select last_insert_rowid()");
            if (Sqlite.m_instance.IsOpened)
            {
                obj = m_instance.ExecuteScale(strSql);
            }
            else
            {
                return 0;
            }

            if (obj is System.Int64)
            {
                return (long)obj;
            }

            return 0;
        }

        /// <summary>
        /// 根据表名，列名，列值来检测该记录内容在数据中是否已经存在
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strValue">要搜索的列值</param>
        /// <returns>是否存在目标</returns>
        public static bool IsExistToAdd(string strTable, string strField, string strValue)
        {
            // Passing "" as the extra condition leaves the query with the single field test.
            return IsExistToAdd(strTable, strField, strValue, "");
        }

        /// <summary>
        /// 根据表名，列名，列值来检测该记录内容在数据中是否已经存在
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strValue">要搜索的列值</param>
        /// <param name="strWhere">其它条件</param>
        /// <returns>是否存在目标</returns>
        public static bool IsExistToAdd(string strTable, string strField, string strValue, string strWhere)
        {
            string strSql, strOther;
            object obj;


            // A non-empty extra condition is joined with "and". For example, a where of "state=1"
            // gives "... where name=? and state=1 ".
            if (strWhere != "")
            {
                strOther = " and " + strWhere;
            }
            else
            {
                strOther = "";
            }

            strSql = string.Format("select count(*) as count from {0} where {1}=? {2} ", strTable, strField, strOther);
            if (Sqlite.m_instance.IsOpened)
            {
                // The value is bound to the "?" marker, and null is searched for as an empty
                // string.
                obj = m_instance.ExecuteScale(strSql, strValue ?? "");
            }
            else
            {
                return false;
            }

            // count(*) comes back as Int64, so any count above zero means a matching row exists. A
            // failure or closed database gives false.
            if ((obj is System.Int64))
            {
                if (((long)obj) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据表名，列名，列值来检测该记录内容在数据中是否已经存在
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="nID">要排除的ID值</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strValue">要搜索的列值</param>
        /// <returns>是否存在</returns>
        public static bool IsExistToEdit(string strTable, long nID, string strField, string strValue)
        {
            // Delegates with "" so that only the field test and the excluded ID apply.
            return IsExistToEdit(strTable, nID, strField, strValue, "");
        }

        /// <summary>
        /// 根据表名，列名，列值来检测该记录内容在数据中是否已经存在
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="nID">要排除的ID值</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strValue">要搜索的列值</param>
        /// <param name="strWhere">其它条件</param>
        /// <returns>是否存在</returns>
        public static bool IsExistToEdit(string strTable, long nID, string strField, string strValue, string strWhere)
        {
            string strSql, strOther;
            object obj;


            if (strWhere != "")
            {
                strOther = " and " + strWhere;
            }
            else
            {
                strOther = "";
            }

            // Excluding nID lets an edited record keep its own value. For example, checking name
            // "A" for row 7 counts only other rows named "A".
            strSql = string.Format("select count(*) as count from {0} where {1}=? and ID !={2} {3} ", strTable, strField, nID, strOther);

            if (Sqlite.m_instance.IsOpened)
            {
                obj = m_instance.ExecuteScale(strSql, strValue ?? "");
            }
            else
            {
                return false;
            }


            // Same rule as IsExistToAdd: only an Int64 count above zero returns true.
            if ((obj is System.Int64))
            {
                if (((long)obj) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据表名，列名，列值来检测该记录内容在数据中是否已经存在
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="nID">要排除的ID值</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strValue">要搜索的列值</param>
        /// <param name="strWhere">其它条件</param>
        /// <param name="bIgnoreCase">忽略大小写</param>
        /// <returns>是否存在</returns>
        public static bool IsExist(string strTable, long nID, string strField, string strValue, string strWhere, bool bIgnoreCase)
        {
            string strSql, strOther, strParam;
            object obj;

            // The extra condition is added with "and" only when it is not an empty string.
            if (strWhere != "")
            {
                strOther = " and " + strWhere;
            }
            else
            {
                strOther = "";
            }

            strSql = string.Format("select count(*) as count from {0} where ", strTable);
            if (bIgnoreCase == true)
            {
                // Both sides are upper-cased by SQLite, so the comparison ignores case.
                strSql += string.Format("upper({0})= upper(?) and ID !={1} {2} ", strField, nID, strOther);
                strParam = strValue ?? "";
            }
            else
            {
                // Case-sensitive branch. It matches on "=" exactly as IsExistToEdit does,
                // excluding row nID.
                strSql += string.Format("{0}= ? and ID !={1} {2} ", strField, nID, strOther);
                strParam = strValue ?? "";
            }

            if (Sqlite.m_instance.IsOpened)
            {
                // Both branches bind the same parameter value. Only the SQL text differs, by the
                // upper() calls.
                obj = m_instance.ExecuteScale(strSql, strParam);
            }
            else
            {
                return false;
            }



            if ((obj is System.Int64))
            {
                if (((long)obj) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据表名，指定删除指定ID的记录
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="nID">ID值</param>
        /// <returns>是否成功删除</returns>
        public static bool DeleteRecordByID(string tableName, long nID)
        {
            // For a closed database the statement is not built at all, and the result is false.
            if (Sqlite.m_instance.IsOpened)
            {
                string strSql = string.Format("delete from {0} where id={1} ", tableName, nID);

                // True only when at least one row was deleted. Zero rows, or -1 on error, give
                // false.
                return (m_instance.ExecuteNonQuery(strSql) > 0);
            }

            return false;
        }

        /// <summary>
        /// 根据表名，列名，列值来查找指定列的行ID
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strText">要搜索的列值</param>
        /// <returns>ID，没有则为0</returns>
        public static long GetRecordID(string strTable, string strField, string strText)
        {
            long nValue = 0;
            string strSql;
            object obj;

            // If several rows match, ExecuteScalar gives the id from the first row returned.
            strSql = string.Format("select id from {0} where {1}=?", strTable, strField);
            if (Sqlite.m_instance.IsOpened)
            {
                obj = m_instance.ExecuteScale(strSql, strText ?? "");
            }
            else
            {
                return 0;
            }

            // No match, a failure or a non-integer id all leave nValue at 0.
            if ((obj is System.Int64))
            {
                nValue = (long)obj;
            }

            return nValue;
        }

        /// <summary>
        /// 返回指定表的指定列的非重复值
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">字段名</param>
        /// <param name="strWhere">附加的条件</param>
        /// <param name="strOther">其他条件</param>
        /// <returns></returns>
        public static DataTable GetDistinctValue(string strTable, string strField, string strWhere, string strOther)
        {
            string strSql;

            if (Sqlite.m_instance.IsOpened)
            {
                strSql = string.Format("select distinct {0} from {1} ", strField, strTable);
                if (!string.IsNullOrEmpty(strWhere))
                {
                    // The WHERE keyword is added only when strWhere has text, so callers pass the
                    // bare condition.
                    strSql += string.Format("where {0} ", strWhere);
                }
                // strOther is appended as given, so it can carry clauses such as an ORDER BY after
                // the WHERE part.
                strSql += strOther;

                // The result is null on a failure and an empty table when no row matches.
                return (DataTable)Sqlite.m_instance.ExecuteForTable(strSql);
            }

            return null;
        }


        /// <summary>
        /// 返回指定表的指定的某行的值
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strWhere">附加的条件</param>
        /// <param name="strOther">其他条件</param>
        /// <returns></returns>
        public static DataRow GetRowValue(string strTable, string strWhere, string strOther)
        {
            string strSql;
            DataTable dTable;

            if (Sqlite.m_instance.IsOpened)
            {
                strSql = string.Format("select * from {0} ", strTable);
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strSql += string.Format("where {0} ", strWhere);
                }
                // As in GetDistinctValue, strOther is appended after the optional WHERE clause as
                // raw SQL.
                strSql += strOther;

                dTable = (DataTable)Sqlite.m_instance.ExecuteForTable(strSql);
            }
            else
            {
                return null;
            }

            // Only the first row is returned. No rows or a failed query give null.
            if (dTable != null && dTable.Rows.Count > 0)
            {
                return dTable.Rows[0];
            }

            return null;
        }

        /// <summary>
        /// 获取新的流水号
        /// </summary>
        /// <param name="strPrefix">流水号头</param>
        /// <param name="dtNo">日期头</param>
        /// <param name="nNoLen">单号的长度，位数不足左边补0</param>
        /// <param name="strField">要搜索的列名</param>
        /// <param name="strTables">要搜索的表名,多表搜索的话必须指定strPrefix流水号头进行区分不同的业务否则最大值是不正确的(不够唯一)</param>
        /// <returns>数据库未打开返回null，单号已满返回空串，否则返回新的单号</returns>
        public static string GetNewFlowNo(string strPrefix, DateTime dtNo, long nNoLen, string strField, params string[] strTables)
        {
            string strOther, strSql, strValue, strCode, strNewNo;
            int i, nMaxValue, nMaxNo;

            if (!Sqlite.m_instance.IsOpened)
            {
                return null;
            }

            // The prefix is extended with the date as eight digits, year first, so numbering
            // starts over for each date and prefix.
            strPrefix = strPrefix + dtNo.ToString("yyyyMMdd");

            //单号部分的匹配符，每位一个
            strOther = "";
            // Each "_" in a LIKE pattern matches exactly one character. With nNoLen 3, only values
            // made of the prefix, the date and exactly three more characters match.
            for (i = 0; i < nNoLen; i++)
            {
                strOther += "_";
            }

            List<object> likePars = new List<object>();

            // strTables must hold at least one name. Each further table adds a union branch, and
            // every branch gets its own copy of the LIKE parameter.
            strSql = string.Format("select {0} from {1} where {0} like ? ", strField, strTables[0]);
            likePars.Add(strPrefix + strOther);
            for (int j = 1; j < strTables.Length; j++)
            {
                strSql += string.Format(" union select {0} from {1} where {0} like ? ", strField, strTables[j]);
                likePars.Add(strPrefix + strOther);
            }
            // max runs over text values. Every match has the same length and the same prefix, so
            // for digit suffixes the text order equals the numeric order.
            strSql = string.Format("select max({1}) from ({0})", strSql, strField);

            // A non-string result, including DBNull when nothing matches, becomes null, and
            // numbering then starts at 1.
            strValue = m_instance.ExecuteScale(strSql, likePars.ToArray()) as string;

            nMaxValue = 0;
            if (strValue != null)
            {
                // Removing the full prefix leaves just the counter. For example, a prefix "PO"
                // plus eight date digits and a stored value ending in "007" leaves "007", which
                // parses to 7.
                strValue = strValue.Remove(0, strPrefix.Length);
                // A suffix that is not a number leaves nMaxValue at 0.
                int.TryParse(strValue, out nMaxValue);
            }

            //单号部分能达到的最大值
            nMaxNo = 9;
            // Builds the largest counter the width allows by repeating the digit 9. For nNoLen 3
            // it is 999.
            for (i = 1; i < nNoLen; i++)
            {
                nMaxNo = nMaxNo * 10 + 9;
            }

            if (nMaxValue < nMaxNo)
            {
                // Builds a zero-padding format. For nNoLen 3, strCode becomes "{0}{1:000}", so a
                // counter of 8 prints as "008".
                strCode = "{0}{1:";
                for (i = 0; i < nNoLen; i++)
                {
                    strCode += "0";
                }
                strCode += "}";

                // Continuing the example, a maximum of 7 produces the prefix, the date and then
                // "008".
                strNewNo = string.Format(strCode, strPrefix, nMaxValue + 1);
            }
            else//最后一个单号已满
            {
                // When the highest existing counter already equals the largest value, an empty
                // string signals that no more numbers are left for that date.
                return "";
            }

            return strNewNo;
        }

        /// <summary>
        /// 注册中文排序用的PinYin排序规则
        /// </summary>
        public static void RegisterFunction_Pinyin()
        {
            // Registers the collation class through its SQLiteFunction attribute, so SQL can order
            // text with "collate PinYin".
            SQLiteFunction.RegisterFunction(typeof(PinYinCollation));
        }


        /// <summary>
        /// 中文排序用的PinYin排序规则
        /// </summary>
        [SQLiteFunction(Name = "PinYin", FuncType = FunctionType.Collation)]
        private class PinYinCollation : SQLiteFunction
        {
            /// <summary>
            /// Orders null before any non-null string, and two nulls as equal. Two non-null strings
            /// are ordered by string.Compare, which uses the current culture, so the order of
            /// Chinese text depends on that culture.
            /// </summary>
            public override int Compare(string paramA, string paramB)
            {
                if (paramA == null && paramB == null)
                {
                    return 0;
                }
                else if (paramA == null && paramB != null)
                {
                    return -1;
                }
                else if (paramA != null && paramB == null)
                {
                    return 1;
                }
                else
                {
                    return string.Compare(paramA, paramB);
                }
            }
        }
    }
}

/*
 * Imports a spreadsheet of new goods into the database as one batch, running as a
 * background-worker job. The worker first drops rows whose barcode already exists, then inside one
 * transaction inserts goods, inserts a matching sku row per good and recalculates each good's
 * account. Each step reads and updates the shared row table m_dtList. InsertGoods writes the new
 * goods idx into each row, and InsertSkus and RecalcAccounts rely on it. Every phase resets
 * m_nTotalCount and reports progress through m_worker, so the progress bar restarts for each
 * phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using ZalneNex.Core;
using ZalneNex.Db;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZalneNex.Dev.DevForm
{
    public class SqlExecWorkerBuilding : SqlExecWorkerBase
    {
        public override void m_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool b = false; // 是否完成

            // The backup and the barcode filter run before the transaction begins, so neither is
            // undone by a later rollback.
            obriTro.Data.DataMgr.Instance.Backup_BeforeBuild();
            // FilterExistedBarcodes always returns true, so this value is overwritten by
            // InsertGoods and never decides success.
            b = FilterExistedBarcodes(); // 过滤已存在的条码
            obriTro.Data.DataMgr.Instance.BeginTrans();

            // The three phases run in order and stop at the first false result, because skus need
            // the idx values from InsertGoods and recalculation needs the sku rows.
            try
            {
                b = InsertGoods();
                if (b)
                {
                    b = InsertSkus();

                    // 重算账
                    if (b)
                        b = RecalcAccounts();
                }
            }
            catch
            {
                // Any exception, such as a failed cast on a row value, undoes all goods and sku
                // rows written so far before the exception goes to the worker's completion
                // handler.
                obriTro.Data.DataMgr.Instance.Rollback();
                throw;
            }

            // A false result from any phase means one statement affected no rows or one
            // recalculation failed. The whole batch is then rolled back rather than left half
            // written.
            if (!b)
            {
                obriTro.Data.DataMgr.Instance.Rollback();

                e.Result = new MsgInfo(m_nHandledCount, m_nTotalCount, "建档失败.", MsgStatus.Error);
                return;
            }
            obriTro.Data.DataMgr.Instance.Commit();
            e.Result = new MsgInfo(m_nTotalCount, m_nTotalCount, "建档完成.", MsgStatus.Succ);
        }
        protected bool FilterExistedBarcodes()
        {
            // Sets the total before any rows are removed, so the progress messages here count
            // against the full imported row count.
            m_nTotalCount = m_dtList.Rows.Count;

            // 读取已经存在的条码表.
            DataTable dt = (DataTable)obriTro.Data.DataMgr.Instance.ExecuteForTable("select idx, barcode from goods");

            // 条码是关键字段，需设置为主键.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["barcode"] };

            // 按条码循环，过滤掉已经存在的条码。
            for (int i = m_dtList.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = m_dtList.Rows[i];
                DataRow drFound = dt.Rows.Find(dr["barcode"]);
                if (drFound != null)
                {
                    m_dtList.Rows.RemoveAt(i);
                    m_worker.ReportProgress(m_dtList.Rows.Count - i, FormatProgressMsg(m_dtList.Rows.Count - i, m_nTotalCount));
                }
            }

            return true;
        }
        private bool InsertGoods()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int nCount = 0;
            SQLiteCommand comm = (SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            comm.Transaction = ZalneNex.Db.Sqlite.Trans;
            // Positional "?" parameters are bound by order, so the 25 values below must stay in
            // the same order as this column list.
            comm.CommandText = string.Format("insert or replace into goods ({0}) values ({1})",
                                                                    "barcode, goodscode, goodsname, brandname, specname, pinyin, unit, supplier, saleprice, purprice, avgprice, qty, state, isdeleted, sortno, goodsattribute, wholesaleprice, minprice, lastsaleprice, vipprice, maxstock, minstock, flag, remark, net", //25
                                                                    "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?");
            SQLiteParameter[] prms = new SQLiteParameter[25];
            for (int i = 0; i < prms.Length; i++)
            {
                prms[i] = new SQLiteParameter();
                comm.Parameters.Add(prms[i]);
            }

            foreach (DataRow dr in m_dtList.Rows)
            {
                int nParamIdx = 0;
                prms[nParamIdx++].Value = dr["barcode"];
                prms[nParamIdx++].Value = dr["goodscode"];
                prms[nParamIdx++].Value = dr["goodsname"];
                prms[nParamIdx++].Value = dr["brandname"];
                prms[nParamIdx++].Value = dr["specname"];
                prms[nParamIdx++].Value = dr["pinyin"];
                prms[nParamIdx++].Value = dr["unit"];
                prms[nParamIdx++].Value = dr["supplier"];
                prms[nParamIdx++].Value = dr["saleprice"];
                prms[nParamIdx++].Value = dr["purprice"];
                // The average price starts out equal to the purchase price for a newly created
                // good.
                prms[nParamIdx++].Value = dr["purprice"];
                prms[nParamIdx++].Value = dr["qty"];
                // The fixed values 1, 0 and 0 fill state, isdeleted and sortno, so every imported
                // good is created with these settings.
                prms[nParamIdx++].Value = 1;
                prms[nParamIdx++].Value = 0;
                prms[nParamIdx++].Value = 0;
                prms[nParamIdx++].Value = dr["goodsattribute"];
                prms[nParamIdx++].Value = dr["wholesaleprice"];
                prms[nParamIdx++].Value = dr["minprice"];
                // The last sale price starts out equal to the sale price.
                prms[nParamIdx++].Value = dr["saleprice"];
                prms[nParamIdx++].Value = dr["vipprice"];
                prms[nParamIdx++].Value = dr["maxstock"];
                prms[nParamIdx++].Value = dr["minstock"];
                prms[nParamIdx++].Value = 0;
                prms[nParamIdx++].Value = dr["remark"];
                prms[nParamIdx++].Value = dr["net"];

                int retVal = comm.ExecuteNonQuery();
                // Returning at this point leaves earlier rows written; the caller's rollback
                // removes them.
                if (retVal <= 0)
                    return false;

                nCount++;
                m_worker.ReportProgress(nCount, FormatProgressMsg(nCount, m_nTotalCount));
            }

            // 取回新建商品的idx.
            DataTable dt = (DataTable)obriTro.Data.DataMgr.Instance.ExecuteForTable("select idx, barcode from goods");
            dt.PrimaryKey = new DataColumn[] { dt.Columns["barcode"] };

            m_nTotalCount = m_dtList.Rows.Count;
            nCount = 0;
            foreach (DataRow dr in m_dtList.Rows)
            {
                DataRow drFound = dt.Rows.Find(dr["barcode"]);
                if (drFound == null)
                    continue;

                dr["idx"] = drFound["idx"];
                nCount++;
                m_worker.ReportProgress(nCount, FormatProgressMsg(nCount, m_nTotalCount));
            }
            return true;
        }
        private bool InsertSkus()
        {
            int nCount = 0;
           SQLiteCommand comm = (SQLiteCommand)(ZalneNex.Db.Sqlite.Connection.CreateCommand());
            // The 16 positional parameters must follow this column order. goodsidx gets the idx
            // written back by InsertGoods.
            comm.CommandText = string.Format("insert or replace into skus ({0}) values ({1})",
                "createtime, goodsidx, barcode, saleprice, purprice, amount, storeidx, qty, goodsattribute, wholesaleprice, minprice, maxstock, minstock, supplier, remark, net" 
                , "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?");

            comm.Transaction = ZalneNex.Db.Sqlite.Trans;
            
            SQLiteParameter[] prms = new SQLiteParameter[16];
            for (int i = 0; i < prms.Length; i++)
                prms[i] = new SQLiteParameter();
            comm.Parameters.AddRange(prms);

            m_nTotalCount = m_dtList.Rows.Count;
            foreach (DataRow dr in m_dtList.Rows)
            {
                int nParamIdx = 0;

                // Each sku row is stamped with the current local time as text, so rows in one
                // batch can get different seconds.
                prms[nParamIdx++].Value = (DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
                prms[nParamIdx++].Value = dr["idx"];
                prms[nParamIdx++].Value = dr["barcode"];
                prms[nParamIdx++].Value = dr["saleprice"];
                prms[nParamIdx++].Value = dr["purprice"];
                prms[nParamIdx++].Value = dr["amount"];
                prms[nParamIdx++].Value = dr["storeidx"];
                prms[nParamIdx++].Value = dr["qty"];
                // The spreadsheet flag is stored as 1 or 0. A value that is not a bool, such as
                // DBNull, throws, and DoWork then rolls back.
                prms[nParamIdx++].Value = (bool)dr["goodsattribute"] ? 1 : 0;
                prms[nParamIdx++].Value = dr["wholesaleprice"];
                prms[nParamIdx++].Value = dr["minprice"];
                prms[nParamIdx++].Value = dr["maxstock"];
                prms[nParamIdx++].Value = dr["minstock"];
                prms[nParamIdx++].Value = dr["supplier"];
                prms[nParamIdx++].Value = dr["remark"];
                prms[nParamIdx++].Value = dr["net"];

                int nRet = comm.ExecuteNonQuery();

                if (nRet <= 0)
                    return false;

                nCount++;
                m_worker.ReportProgress(nCount, FormatProgressMsg(nCount, m_nTotalCount));
            }

            return true;
        }

        private bool RecalcAccounts()
        {
            long[] codes;
            bool suc;
            int nCount = 0;
            m_nTotalCount = m_dtList.Rows.Count;
            foreach (DataRow dr in m_dtList.Rows)
            {
                // Recalculation is done one good at a time, so progress can be reported per row
                // and the first failure stops the rest.
                codes = new long[] { (long)dr["idx"] };
                suc = obriTro.Data.DataCRUD.RecalcGoodsAccount(codes);
                if (!suc)
                    return false;

                nCount++;
                m_worker.ReportProgress(nCount, FormatProgressMsg(nCount, m_nTotalCount));
            }
            return true;

        }
    }
}

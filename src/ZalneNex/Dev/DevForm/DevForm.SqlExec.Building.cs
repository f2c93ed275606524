/*
 * Builds the stock system from the rows in m_dtList as a BackgroundWorker job. m_worker_DoWork
 * makes a backup and drops rows whose barcode is already in storeroom. It then runs three steps
 * inside one transaction: insert into storeroom, insert into barcodestock, and recalculate goods
 * accounts. InsertStoreroom copies a value generated by the database back into each m_dtList row,
 * and both later steps read that value, so the order must not change. Each step resets
 * m_nTotalCount and reports progress through m_worker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using obriTro.Data;

namespace ZalneNex.Dev.DevForm
{
    public class SqlExecWorkerBuilding : SqlExecWorkerBase
    {
        public override void m_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The backup and the barcode filter run before BeginTrans, so a later rollback undoes
            // neither of them.
            DataMgr.Instance.Backup_BeforeBuild();

            FilterExistedBarcodes();

            // Every step after this point must succeed for the Commit. The first step that returns
            // false skips the steps after it.
            DataMgr.Instance.BeginTrans();
            bool ok;
            try
            {
                ok = InsertStoreroom();
                if (ok)
                    ok = InsertBarcodeStock();
                if (ok)
                    ok = RecalcGoodsAccounts();
            }
            catch
            {
                DataMgr.Instance.Rollback();
                throw;
            }

            if (ok)
            {
                DataMgr.Instance.Commit();
                // At this point m_nTotalCount holds the row count that RecalcGoodsAccounts set,
                // which is the count after filtering.
                e.Result = new MsgInfo(m_nTotalCount, m_nTotalCount, "建立进销存系统成功！", MsgStatus.OutRes);
            }
            else
            {
                DataMgr.Instance.Rollback();
                e.Result = new MsgInfo(m_nHandledCount, m_nTotalCount, "建立进销存系统失败！", MsgStatus.Err);
            }
        }

        /// <summary>
        /// Removes from m_dtList every row whose barcode already exists in storeroom, so the insert
        /// steps only see new barcodes. It always returns true.
        /// </summary>
        protected bool FilterExistedBarcodes()
        {
            // This is the count before any removal, so progress is measured against the unfiltered
            // total.
            m_nTotalCount = m_dtList.Rows.Count;

            DataTable exist_dt = DataMgr.Instance.ExecuteForTable("select barcode from storeroom"); // 来自数据库的数据表
            // Rows.Find needs a primary key. Setting the key throws if the selected barcodes
            // contain duplicates or nulls.
            exist_dt.PrimaryKey = new DataColumn[] { exist_dt.Columns["barcode"] };

            // 已存在的数据直接删除
            for (int index = m_dtList.Rows.Count - 1; index >= 0; index--)
            {
                DataRow item = m_dtList.Rows[index];
                DataRow exist_row = exist_dt.Rows.Find(item["barcode"]);
                if (exist_row == null)
                    continue;

                m_dtList.Rows.RemoveAt(index);
                int done = m_dtList.Rows.Count - index;
                m_worker.ReportProgress(done, FormatProgressMsg(done, m_nTotalCount, new string[0]));
            }
            return true;
        }

        /// <summary>
        /// Inserts one storeroom row per m_dtList row, reusing a single command. It returns false
        /// at the first insert that affects no rows, and the caller then rolls back.
        /// </summary>
        private bool InsertStoreroom()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int handled = 0;

            SQLiteCommand cmd = ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = ZalneNex.Db.Sqlite.Trans;

            #region 生成SQL语句
            cmd.CommandText = @"insert into storeroom (
barcode,
storage_time,
barcode_type,
state,
doctor_id,
goods_id,
maker_id,
supplier_id,
price_init,
price_min,
price_max,
price_cur,
size_id,
color_id,
period,
begin_period,
expire_period,
period1,
rim_id,
glass_id,
ArrivalState,
UpdateState
)
values
(
@barcode,
@storage_time,
@barcode_type,
@state,
@doctor_id,
@goods_id,
@maker_id,
@supplier_id,
@price_init,
@price_min,
@price_max,
@price_cur,
@size_id,
@color_id,
@period,
@begin_period,
@expire_period,
@period1,
@rim_id,
@glass_id,
0,
-2
);
";
            #endregion

            // The parameters are positional. Each pass overwrites their values in place, in the
            // order the row columns are read below, so any reordering changes which value lands
            // where.
            var args = new SQLiteParameter[25];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = new SQLiteParameter();
            }
            cmd.Parameters.AddRange(args);

            foreach (DataRow row in m_dtList.Rows)
            {
                int n = 0;
                args[n++].Value = row["barcode"];
                args[n++].Value = row[GetText(7286)];
                args[n++].Value = row[GetText(64712)];
                args[n++].Value = row[GetText(7424)];
                args[n++].Value = row[GetText(7332)];
                args[n++].Value = row[GetText(7378)];
                args[n++].Value = row[GetText(7158)];
                args[n++].Value = row[GetText(8720)];
                args[n++].Value = row[GetText(8060)];
                args[n++].Value = row[GetText(8158)];
                args[n++].Value = row[GetText(8158)];
                args[n++].Value = row[GetText(9122)];
                args[n++].Value = 1;
                args[n++].Value = 0;
                args[n++].Value = 0;
                args[n++].Value = row[GetText(258616)];
                args[n++].Value = row[GetText(8862)];
                args[n++].Value = row[GetText(8918)];
                args[n++].Value = row[GetText(8060)];
                args[n++].Value = row[GetText(7470)];
                args[n++].Value = row[GetText(8976)];
                args[n++].Value = row[GetText(9028)];
                args[n++].Value = 0;
                args[n++].Value = row[GetText(258632)];
                args[n++].Value = row[GetText(258658)];

                // A zero affected-row count stops the loop. Rows inserted earlier are left for the
                // caller's rollback.
                if (cmd.ExecuteNonQuery() <= 0)
                    return false;

                handled++;
                m_worker.ReportProgress(handled, FormatProgressMsg(handled, m_nTotalCount, new string[0]));
            }

            // 取回数据库中生成的货品编号
            DataTable exist_dt = DataMgr.Instance.ExecuteForTable("select * from storeroom");
            exist_dt.PrimaryKey = new DataColumn[] { exist_dt.Columns["barcode"] };

            m_nTotalCount = m_dtList.Rows.Count;
            handled = 0;
            // A row with no match keeps its column unset. RecalcGoodsAccounts then fails to cast
            // it to long, which throws.
            foreach (DataRow row in m_dtList.Rows)
            {
                DataRow exist_row = exist_dt.Rows.Find(row["barcode"]);
                if (exist_row == null)
                    continue;

                row[GetText(21388)] = exist_row[GetText(21388)];
                handled++;
                m_worker.ReportProgress(handled, FormatProgressMsg(handled, m_nTotalCount, new string[0]));
            }
            return true;
        }

        /// <summary>
        /// Inserts a barcodestock row for each m_dtList row. Its checkdate is taken from the newest
        /// barcodestockbill row selected by the subquery.
        /// </summary>
        private bool InsertBarcodeStock()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int handled = 0;

            #region 生成库存信息表
            SQLiteCommand cmd = ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = ZalneNex.Db.Sqlite.Trans;

            cmd.CommandText = @"insert into barcodestock (barcode,stock,checkdate,stockhouse_id) values (?,?,(select StockBilltime from barcodestockbill where barcodestockbill_id=(select max(barcodestockbill_id) from barcodestockbill where wuliu_id<=?)),?);
";

            var args = new SQLiteParameter[16];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = new SQLiteParameter();
            }
            cmd.Parameters.AddRange(args);
            #endregion

            foreach (DataRow row in m_dtList.Rows)
            {
                int n = 0;
                // The current time is formatted with a format string returned by GetText, so the
                // stored text depends on that string.
                args[n++].Value = DateTime.Now.ToString(GetText(20268));
                args[n++].Value = row[GetText(21388)];
                args[n++].Value = row["barcode"];
                args[n++].Value = row[GetText(8060)];
                args[n++].Value = row[GetText(8158)];
                args[n++].Value = row[GetText(3946)];
                args[n++].Value = row[GetText(257686)];
                args[n++].Value = row[GetText(9122)];
                // This cast throws if the column holds DBNull or a non-bool value, and the
                // exception ends the whole build with a rollback.
                args[n++].Value = (bool)row[GetText(258616)] ? 1 : 0;
                args[n++].Value = row[GetText(8862)];
                args[n++].Value = row[GetText(8918)];
                args[n++].Value = row[GetText(8976)];
                args[n++].Value = row[GetText(9028)];
                args[n++].Value = row[GetText(8720)];
                args[n++].Value = row[GetText(258632)];
                args[n++].Value = row[GetText(258658)];

                if (cmd.ExecuteNonQuery() <= 0)
                    return false;

                handled++;
                m_worker.ReportProgress(handled, FormatProgressMsg(handled, m_nTotalCount, new string[0]));
            }
            return true;
        }

        /// <summary>
        /// Recalculates goods accounts one id at a time, using the value that InsertStoreroom
        /// copied into each row. It stops at the first failure.
        /// </summary>
        private bool RecalcGoodsAccounts()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int handled = 0;

            foreach (DataRow row in m_dtList.Rows)
            {
                var goods_ids = new long[1];
                // A one-element array is built per row, so DataCRUD.RecalcGoodsAccount is called
                // once for each row rather than once for a batch.
                goods_ids[0] = (long)row[GetText(21388)];
                if (!DataCRUD.RecalcGoodsAccount(goods_ids))
                    return false;

                handled++;
                m_worker.ReportProgress(handled, FormatProgressMsg(handled, m_nTotalCount, new string[0]));
            }
            return true;
        }

        /// <summary>
        /// Returns the text for an integer id via
        /// sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM. The code above uses it for column
        /// names and a date format. A non-string result makes the cast throw InvalidCastException.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }
    }
}

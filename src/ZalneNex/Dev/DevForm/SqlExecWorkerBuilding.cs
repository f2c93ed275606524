/*
 * Applies a list of product rows to the SQLite table concord as a BackgroundWorker job. The DoWork
 * handler first backs up data and drops list rows whose code already appears in concord. It then
 * runs three chained steps inside one transaction: an update keyed on code that also copies each
 * row's database id back into the list, a second update that writes barcodes and sales, and a
 * per-id stock account recalculation. Each step resets m_nTotalCount and reports progress per row.
 * All steps share m_dtList, which the filter shrinks in place; the first step returning false
 * rolls back, otherwise the transaction is committed.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// Worker whose whole job is the DoWork pipeline below; the row list given to the constructor
    /// is handed to the base class and read and modified as m_dtList.
    /// </summary>
    public class SqlExecWorkerBuilding : SqlExecWorkerBase
    {
        public SqlExecWorkerBuilding(DataTable dtList)
            : base(dtList)
        {
        }

        /// <summary>worker加载；耗时缓慢的操作可以放置在这里</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void m_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bResult;

            // The same DataMgr.Instance begins, commits and rolls back, so all three steps run
            // between those calls.
            obriTro.Data.DataMgr dataMgr = obriTro.Data.DataMgr.Instance;
            // The backup runs before filtering and outside the transaction this method opens.
            dataMgr.Backup_BeforeBuild();

            // Filtering runs before BeginTrans and removes rows from m_dtList itself, so every
            // later step sees only rows whose code was not found in concord.
            FilterExistedBarcodes();

            dataMgr.BeginTrans();
            try
            {
                // The bResult chain stops at the first step returning false; the later steps then
                // do not run.
                bResult = UpdateProductUuid_2Sqlite();
                if (bResult)
                {
                    bResult = UpdateBarcode();
                }
                if (bResult)
                {
                    bResult = RecalcGoodsAccounts();
                }
            }
            catch
            {
                // Any exception from a step undoes the partial updates and is rethrown with its
                // original stack, so the BackgroundWorker reports it through RunWorkerCompleted's
                // Error instead of a Result.
                dataMgr.Rollback();
                throw;
            }
            if (!bResult)
            {
                dataMgr.Rollback();
                // The failure result reports m_nHandledCount from the base class, not the counter
                // of the failing step.
                e.Result = new SqlExecWorkerBase.MsgInfo(m_nHandledCount, m_nTotalCount
                    , "调整Barcodes相关记录出错。"
                    , SqlExecWorkerBase.MsgStatus.Error
                    );
                return;
            }
            dataMgr.Commit();

            // On success both counts are m_nTotalCount, the row count set by the last step, so the
            // result shows full completion.
            e.Result = new SqlExecWorkerBase.MsgInfo(m_nTotalCount, m_nTotalCount
               , "调整Barcodes相关记录完成。"
               , SqlExecWorkerBase.MsgStatus.Success
               );
        }

        /// <summary>对过滤后的数据进行 再次过滤</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool FilterExistedBarcodes()
        {
            // Only codes are loaded; making code the key lets Rows.Find do a keyed lookup for each
            // list row.
            DataTable dtExist = obriTro.Data.DataMgr.Instance.ExecuteForTable("SELECT code from concord");
            // Setting this key throws if concord holds duplicate or null codes.
            dtExist.PrimaryKey = new DataColumn[] { dtExist.Columns["code"] };

            // The total is taken before any removal, so it stays the original count while rows are
            // dropped.
            m_nTotalCount = m_dtList.Rows.Count;
            // Walking backwards means RemoveAt(i) only shifts rows already visited, so no row is
            // skipped.
            for (int i = m_dtList.Rows.Count - 1; i >= 0; i--)//从后向前遍历
            {
                DataRow dr = m_dtList.Rows[i];
                if (null != dtExist.Rows.Find(dr["code"]))
                {
                    m_dtList.Rows.RemoveAt(i);
                    // The progress value is computed from the row count after removal; with 10
                    // rows and a match at i = 9, the list drops to 9 and 0 is reported.
                    m_worker.ReportProgress(m_dtList.Rows.Count - i, this.FormatProgressMsg(m_dtList.Rows.Count - i, m_nTotalCount));
                }
            }

            // Always true; DoWork does not read the return value.
            return true;
        }

        /// <summary>对过滤后的数据进行拷贝，并进行uuid转换</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UpdateProductUuid_2Sqlite()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int n1 = 0;
            System.Data.SQLite.SQLiteCommand cmd = (System.Data.SQLite.SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = ZalneNex.Db.Sqlite.Trans;
            // string.Format with no arguments returns the text unchanged. Each row updates the
            // concord row whose code equals its code, writing that code back along with memo, lrsj
            // and rkls.
            cmd.CommandText
                = string.Format(@"   update concord set 
                code           = @productguid ,  
                memo           = @barcodes    ,  
                lrsj           = @lrsj        ,  
                rkls           = @rkls 
                where code= @productguid 
                ");
            // 25 parameters are created, but only the first four get names; the rest are filled by
            // position on every row.
            System.Data.SQLite.SQLiteParameter[] parms = new System.Data.SQLite.SQLiteParameter[25];
            for (int i = 0; i < parms.Length; i++)
            {
                parms[i] = new System.Data.SQLite.SQLiteParameter();
            }
            // The statement's placeholders take the first values in the order they first appear.
            parms[0].ParameterName = "@productguid";
            parms[1].ParameterName = "@barcodes";
            parms[2].ParameterName = "@lrsj";
            parms[3].ParameterName = "@rkls";
            cmd.Parameters.AddRange(parms);
            int nCol;

            foreach (DataRow dr in m_dtList.Rows)
            {
                nCol = 0;
                // Slots are filled by index: 0 code goes to @productguid, 1 barcodes to @barcodes,
                // 2 origin to @lrsj, 3 name to @rkls; later slots take the other columns and
                // constants.
                parms[nCol++].Value = dr["code"];
                parms[nCol++].Value = dr["barcodes"];
                parms[nCol++].Value = dr["origin"];
                parms[nCol++].Value = dr["name"];
                parms[nCol++].Value = dr["shortcode"];
                parms[nCol++].Value = dr["unit"];
                parms[nCol++].Value = dr["spec"];
                parms[nCol++].Value = dr["category"];
                parms[nCol++].Value = dr["brand"];
                parms[nCol++].Value = dr["price"];
                parms[nCol++].Value = dr["price"];
                parms[nCol++].Value = dr["memo"];
                parms[nCol++].Value = 1;
                parms[nCol++].Value = 0;
                parms[nCol++].Value = 0;
                parms[nCol++].Value = dr["enabled"];
                parms[nCol++].Value = dr["saleprice"];
                parms[nCol++].Value = dr["wholesaleprice"];
                parms[nCol++].Value = dr["brand"];
                parms[nCol++].Value = dr["purchaseprice"];
                parms[nCol++].Value = dr["memberprice"];
                parms[nCol++].Value = dr["minprice"];
                parms[nCol++].Value = 0;
                parms[nCol++].Value = dr["stockmin"];
                parms[nCol++].Value = dr["stockmax"];

                // A row whose code matches nothing in concord affects zero rows, which ends the
                // method with false and makes DoWork roll back.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    return false;
                }
                ++n1;
                m_worker.ReportProgress(n1, this.FormatProgressMsg(n1, m_nTotalCount));
            }

            // After the updates, ids and codes are reread and keyed by code so each list row can
            // pick up its database id.
            DataTable dtExist = obriTro.Data.DataMgr.Instance.ExecuteForTable("SELECT id, code from concord");
            dtExist.PrimaryKey = new DataColumn[] { dtExist.Columns["code"] };

            m_nTotalCount = m_dtList.Rows.Count;
            int n2 = 0;
            foreach (DataRow dr in m_dtList.Rows)
            {
                DataRow drExist = dtExist.Rows.Find(dr["code"]);
                // Rows with no matching code keep the id they had; n2 counts only matched rows, so
                // progress can end below the total.
                if (drExist == null)
                {
                    continue;
                }
                // This id is what RecalcGoodsAccounts later unboxes to long.
                dr["id"] = drExist["id"];
                ++n2;
                m_worker.ReportProgress(n2, this.FormatProgressMsg(n2, m_nTotalCount));
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UpdateBarcode()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int n6 = 0;
            System.Data.SQLite.SQLiteCommand cmd = (System.Data.SQLite.SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = ZalneNex.Db.Sqlite.Trans;
            // @uuid appears twice and both uses take the row's code, so sales is set to the code
            // and barcodes to the row's barcodes on the row with that code.
            cmd.CommandText
                = string.Format(@"   update concord  
                    set  
                    sales            = @uuid ,
                    barcodes         = @barcodes  where code= @uuid 
                    ");
            // The 16 unnamed parameters are added ahead of the two named ones and are refilled by
            // position on every row.
            System.Data.SQLite.SQLiteParameter[] parms = new System.Data.SQLite.SQLiteParameter[16];
            for (int i = 0; i < parms.Length; i++)
            {
                parms[i] = new System.Data.SQLite.SQLiteParameter();
            }
            cmd.Parameters.AddRange(parms);
            System.Data.SQLite.SQLiteParameter parmUuid = new System.Data.SQLite.SQLiteParameter("@uuid");
            cmd.Parameters.Add(parmUuid);
            System.Data.SQLite.SQLiteParameter parmBarcodes = new System.Data.SQLite.SQLiteParameter("@barcodes");
            cmd.Parameters.Add(parmBarcodes);
            int nCol;

            foreach (DataRow dr in m_dtList.Rows)
            {
                nCol = 0;
                parms[nCol++].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                parms[nCol++].Value = dr["id"];
                parms[nCol++].Value = dr["code"];
                parms[nCol++].Value = dr["brand"];
                parms[nCol++].Value = dr["price"];
                parms[nCol++].Value = dr["productguid"];
                parms[nCol++].Value = dr["supplier"];
                parms[nCol++].Value = dr["memo"];
                // Unboxing to bool throws InvalidCastException if enabled holds DBNull or a
                // non-bool value; DoWork's catch then rolls back.
                parms[nCol++].Value = (bool)dr["enabled"] ? 1 : 0;
                parms[nCol++].Value = dr["saleprice"];
                parms[nCol++].Value = dr["wholesaleprice"];
                parms[nCol++].Value = dr["memberprice"];
                parms[nCol++].Value = dr["minprice"];
                parms[nCol++].Value = dr["category"];
                parms[nCol++].Value = dr["stockmin"];
                parms[nCol++].Value = dr["stockmax"];

                parmUuid.Value = dr["code"];
                parmBarcodes.Value = dr["barcodes"];

                // Zero affected rows stops the loop at once with false, leaving DoWork to roll
                // back.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    return false;
                }
                ++n6;
                m_worker.ReportProgress(n6, this.FormatProgressMsg(n6, m_nTotalCount));
            }

            return true;
        }

        /// <summary>产品库存对账-调整函数</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool RecalcGoodsAccounts()
        {
            m_nTotalCount = m_dtList.Rows.Count;
            int n3 = 0;
            foreach (DataRow dr in m_dtList.Rows)
            {
                // Each id is passed alone in a one-element array, so the recalculation runs once
                // per row.
                long[] ids = new long[1];
                // The (long) unbox needs id to hold a boxed long; DBNull or an int value throws.
                ids[0] = (long)dr["id"];
                // The first row whose recalculation returns false stops the loop, and DoWork then
                // rolls back.
                if (!obriTro.Data.DataCRUD.RecalcGoodsAccount(ids))
                {
                    return false;
                }
                ++n3;
                m_worker.ReportProgress(n3, this.FormatProgressMsg(n3, m_nTotalCount));
            }

            return true;
        }
    }
}

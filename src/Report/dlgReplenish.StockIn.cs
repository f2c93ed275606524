/*
 * Posts the replenishment quantities from the right-hand grid as supply stock-ins, all inside one
 * database transaction. After the user confirms, the grid's default view is copied to a table and
 * a backup is taken. Each row with a nonzero quantity and a cost price that can be found is then
 * posted through DataCRUD.AddLibIn. The first failed post rolls back every row; otherwise all rows
 * are committed and the count is shown. Backup, begin, commit and rollback all act on the object
 * returned by DataMgr.Instance.
 */
using System;
using System.Data;
using System.Windows.Forms;

using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        private void btnStockIn_Click(object sender, System.EventArgs e)
        {
            string msg = null;
            DataTable dt = null;
            int n = 0;  // 累计补货的记录数计数器
            bool outok = false; // 判断入库是否成功
            double qty = 0;
            string barcode = null;
            double costprice = 0, taxrate = 0;

            msg = (string)GetString(256548);
            if (!AskQuestion(msg))
                return;
            // ToTable copies only the rows and order the DefaultView exposes, so rows hidden by
            // its filter are not stocked in, and the loop works on a snapshot that is independent
            // of the grid.
            dt = (DataTable)ViewToTable(GetDefaultView(gridControlRight.DataSource as DataTable));
            n = 0;
            outok = true;
            // The backup runs before the transaction opens, and its result is not checked, so
            // stock-in goes ahead even if it returns false.
            BackupBeforeReplenish(GetDataMgr());
            BeginTrans(GetDataMgr());
            foreach (DataRow dr in dt.Rows)
            {
                qty = (double)dr[(string)GetString(174970)];
                // Rows with zero quantity are skipped and not counted.
                if (qty == 0)
                    continue;
                barcode = dr[(string)GetString(7220)].ToString();
                // costprice and taxrate are reset for each row before GetCostPrice fills them by
                // ref; rows for which it returns false are skipped without any message.
                costprice = 0;
                taxrate = 0;
                // 取成本价
                if (!ThisPublic.GetCostPrice(barcode, ref costprice, ref taxrate, -1))
                    continue;
                // GetCostPrice only decides whether the row goes ahead and supplies taxrate,
                // because its cost price is replaced here by the row's own column.
                costprice = (double)dr[(string)GetString(174982)];
                msg = (string)GetString(256644) + qty.ToString((string)GetString(21730));
                // Only positive quantities are posted. For a negative quantity outok keeps its
                // earlier true value, so the row is still counted in n even though nothing is
                // written.
                if (qty > 0)
                    outok = DataCRUD.AddLibIn((long)dr[(string)GetString(21388)], barcode, qty,
                        costprice, taxrate, dr[(string)GetString(8720)] as string, msg,
                        InOutType.InSupply, 0L, new bool[] { true });
                // The first failure stops the loop, and the rollback below undoes the rows already
                // written in this transaction.
                if (!outok)
                    break;
                n++;
            }
            if (outok)
            {
                CommitTrans(GetDataMgr());
                // n counts the rows that reached the increment; for example, rows with quantities
                // 5, 0 and 3 give 2.
                msg = (string)GetString(256694) + n;
                ShowSuccess(msg);
                // The button is disabled only after a commit; after a rollback it stays enabled.
                SetEnabled(simpleButton3, false);
            }
            else
            {
                RollbackTrans(GetDataMgr());
                ShowError(GetString(256668));
            }
        }

        /// <summary>
        /// Each wrapper takes and returns object and casts inside, so a wrong argument type raises
        /// InvalidCastException at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table) { return ((DataTable)table).DefaultView; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ViewToTable(object view) { return ((DataView)view).ToTable(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataMgr() { return DataMgr.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool BackupBeforeReplenish(object db) { return ((DataMgr)db).Backup_BeforeResplenish(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTrans(object db) { ((ZalneNex.Db.Sqlite)db).BeginTrans(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CommitTrans(object db) { ((ZalneNex.Db.Sqlite)db).Commit(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RollbackTrans(object db) { ((ZalneNex.Db.Sqlite)db).Rollback(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowSuccess(object message) { ZalneNex.Dev.PublicFunc.MsgSuccess((string)message); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowError(object message) { ZalneNex.Dev.PublicFunc.MsgError((string)message); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled) { ((Control)control).Enabled = enabled; }
        /// <summary>
        /// Resolves an integer key to a string; the results serve both as grid column names and as
        /// message text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetString(int n) { return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(n); }

        /// <summary>
        /// Disposes the designer components, then runs the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

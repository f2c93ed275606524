/*
 * Handles the settlement list's context menu and toolbar actions, and holds static helpers that
 * pass permission checks, messages, transactions, printing, export and column customization on to
 * shared code. InitPopMenu wires the menu items to handlers, and menu items and buttons often
 * share a method, such as Print, Export, HandleGridView, ShowDetails or RefreshTheData. Deleting
 * follows a fixed order: permission, selection, context check, confirmation, then one transaction
 * over every selected row, committed only when each row deletes. The helpers take object
 * parameters and cast them back, so passing a value of the wrong type throws InvalidCastException
 * at the cast.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using ZalneNex.Interface;
using obriTro.Data;

namespace obriTro.Report
{
    /// <summary>
    ///     交班结算查询界面
    /// </summary>
    public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
    {
        #region 事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            // The right is checked first, so users without it see no other message.
            if (!CheckPower(PowerType.系统管理_交班结算删除))
                return;

            // With no row selected there is nothing to delete either.
            if (bandedGridView.RowCount == 0 || bandedGridView.GetSelectedRows().Length == 0)
            {
                ShowWarning(@"不能删除交班结算。");
                return;
            }

            // GetSettlementContext returns Main.Instance, and ValidateContext casts it back to
            // Main and calls CanUse, so a false result ends the delete before the user is asked to
            // confirm.
            if (!ValidateContext(GetSettlementContext()))
                return;

            if (!Confirm(@"确定要删除选中的交班结算吗？"))
                return;

            var success = true;
            // Handles come from the view, so they follow its current sort and filter, and
            // GetDataRow maps each one back to its DataRow in the loop.
            var intArray = bandedGridView.GetSelectedRows();
            // The first selected handle is kept before the refresh rebuilds the rows, so focus can
            // return to the row just above where the deleted block began.
            var firstRow = intArray[0];
            // All deletions share one transaction, so a failure on any row rolls back the rows
            // already deleted in this batch.
            BeginTransaction(GetDatabase());
            try
            {
                foreach (var rowHandle in intArray)
                {
                    var row = bandedGridView.GetDataRow(rowHandle);
                    // Unboxing throws unless the id column holds a long; the catch below then
                    // rolls the batch back before the exception goes on.
                    var id = (long) row["id"];
                    if (!DeleteSettlement(id))
                    {
                        success = false;
                        // Stop at the first failure, since the rollback discards everything deleted so
                        // far.
                        break;
                    }
                }
            }
            catch
            {
                // The catch rolls back and then rethrows with a bare throw, so the original
                // exception and its stack trace reach the caller unchanged.
                RollbackTransaction(GetDatabase());
                throw;
            }

            if (!success)
            {
                RollbackTransaction(GetDatabase());
                ShowWarning(@"删除交班结算失败。");
                return;
            }

            // The commit comes before RefreshContext, so any reload that the refresh triggers sees
            // the rows already deleted.
            CommitTransaction(GetDatabase());
            RefreshContext(GetSettlementContext());
            // If GetSelectedRows returned handles 3, 4 and 5 in that order, firstRow is 3 and
            // focus goes to handle 2 in the refreshed grid.
            bandedGridView.FocusedRowHandle = firstRow - 1;
            ShowInfo(@"删除交班结算成功。");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        #endregion
        
        
        #region 方法
        /// <summary>
        /// For both printing and export, the form's caption is the title passed with the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            PrintGrid(gridControl, Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Export()
        {
            ExportGrid(gridControl, Text);
        }
        /// <summary>
        /// Each call adds the handlers again. If this ran twice, every menu click would run its
        /// handler twice, so it belongs only in the load step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            mnuView.Click += mnuView_Click;
            mnuCopy.Click += mnuCopy_Click;
            mnuRefresh.Click += mnuRefresh_Click;
            mnuDelete.Click += mnuDelete_Click;
            mnuPrint.Click += mnuPrint_Click;
            mnuExportExcel.Click += mnuExport_Click;
            mnuColumnChooser.Click += mnuGridView_Click;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuGridView_Click(object sender, EventArgs e)
        {
            HandleGridView(bandedGridView);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuView_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(bandedGridView);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            // No sender is passed because RefreshTheData ignores both arguments. It also returns
            // at once until the form's load flag is set.
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reapplies only the row filter on the table already loaded, without running a new query.
        /// </summary>
        private void Condition_Changed(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnColumnChooser_Click(object sender, EventArgs e)
        {
            HandleGridView(bandedGridView);
        }

        private void btnAutoWidth_Click(object sender, EventArgs e)
        {
            bandedGridView.OptionsView.ColumnAutoWidth = !bandedGridView.OptionsView.ColumnAutoWidth;
        }

        /// <summary>
        /// Opens a new shift settlement; the list shows it once saved.
        /// </summary>
        private void btnAccountAdjust_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.系统管理_交班结算))
                return;
            // The list is refreshed after dlgSettlement.Show returns. This call passes 0, while
            // ShowDetails passes the focused row's 序 value.
            obriTro.Basic.dlgSettlement.Show(0);
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Reuses butAllShow_Click. That method clears the keyword, clears the operator for
            // admins, selects 全部 and then queries once.
            butAllShow_Click(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckPower(PowerType ptType)
        {
            return DataUser.HasPowerWithMsg(ptType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowWarning(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowInfo(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Confirm(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        /// <summary>
        /// Typed as object so ValidateContext and RefreshContext can take it; both cast it back to
        /// Main.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSettlementContext()
        {
            return Main.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ValidateContext(object main)
        {
            return ((Main)main).CanUse();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshContext(object main)
        {
            ((Main)main).RefreshAllForm();
        }

        /// <summary>
        /// mnuDelete_Click calls this separately for begin, commit and rollback. Each helper casts
        /// the result to ZalneNex.Db.Sqlite.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabase()
        {
            return DataCRUD.GetDb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        /// <summary>
        /// Returns DataCRUD's result unchanged. mnuDelete_Click treats false as a failure that
        /// stops the loop and rolls back the batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSettlement(long nID)
        {
            return DataCRUD.DeleteSettlementInfo(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object title)
        {
            ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object title)
        {
            ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        /// <summary>
        /// Opens the view's column customization window. mnuGridView_Click and
        /// btnColumnChooser_Click both pass bandedGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HandleGridView(object view)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).ShowCustomization();
        }
        #endregion
    }
}

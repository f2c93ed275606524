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
        private void mnuDelete_Click(object e, EventArgs f)
        {
            // The right is checked first, so users without it see no other message.
            if (!CheckPower(PowerType.系统管理_交班结算删除))
                return;

            if (GJd6cRnXpq.RowCount == 0)
            {
                ShowWarning(@"不能删除交班结算。");
                return;
            }

            if (!ValidateContext(GetSettlementContext()))
                return;

            if (!Confirm(@"确定要删除选中的交班结算吗？"))
                return;

            var success = true;
            var intArray = GJd6cRnXpq.GetSelectedRows();
            // The first selected handle is kept before the refresh rebuilds the rows, so focus can
            // return to the row just above where the deleted block began.
            var firstRow = intArray[0];
            // All deletions share one transaction, so a failure on any row rolls back the rows
            // already deleted in this batch.
            BeginTransaction(GetDatabase());
            foreach (var rowHandle in intArray)
            {
                var row = GJd6cRnXpq.GetDataRow(rowHandle);
                // Unboxing throws unless the id column holds a long.
                var id = (long) row["id"];
                if (!DeleteSettlement(id))
                {
                    success = false;
                    // Stop at the first failure, since the rollback discards everything deleted so
                    // far.
                    break;
                }
            }

            if (!success)
            {
                RollbackTransaction(GetDatabase());
                ShowWarning(@"删除交班结算失败。");
                return;
            }

            CommitTransaction(GetDatabase());
            RefreshContext(GetSettlementContext());
            GJd6cRnXpq.FocusedRowHandle = firstRow - 1;
            ShowInfo(@"删除交班结算成功。");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuPrint_Click(object e, EventArgs f)
        {
            Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuExport_Click(object e, EventArgs f)
        {
            Export();
        }
        #endregion
        
        
        #region 方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            PrintGrid(Es962BYL3O, Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Export()
        {
            ExportGrid(Es962BYL3O, Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            kbV68Fg85p.Click += mnuOption1_Click;
            bDU6kqy6GD.Click += mnuOption2_Click;
            Hrp6r26rJ4.Click += mnuRefresh_Click;
            TtQ6Q1X7Im.Click += mnuDelete_Click;
            th86JfoiW8.Click += mnuPrint_Click;
            SW56omKlrB.Click += mnuExport_Click;
            GSP6X7F4ON.Click += mnuGridView_Click;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mnuGridView_Click(object e, EventArgs f)
        {
            HandleGridView(GJd6cRnXpq);
        }
        #endregion
    }
}

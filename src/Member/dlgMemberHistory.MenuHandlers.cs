/*
 * Handles the context-menu actions of a member history grid (gridView3 in gridControl2): deleting
 * selected records, printing and exporting the grid, opening detail dialogs for the focused row,
 * and selecting all rows. InitPopMenu wires the menu items to these handlers, and a double-click
 * on the grid reuses the first item's handler. Two checkbox handlers re-run Filter whenever the
 * filter options change, and they keep at least one of checkMemberNo and checkDate checked.
 */
namespace obriTro.Member
{
    using obriTro.Report;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using obriTro.Data;
    using ZalneNex.Dev;
    using System.Data;
    using ZalneNex;
    using ZalneNex.Interface;
    using obriTro;

    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing explicitly, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // The permission, selection, CanUse and confirmation checks run in this order, and
            // each returns early, so nothing is touched unless all of them pass.
            if (!DataUser.HasPowerWithMsg(PowerType.商品销售_删除))
            {
                return;
            }

            if (gridView3.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择要删除的 记录！");
                return;
            }

            if (!Main.Instance.CanUse())
            {
                return;
            }

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确认删除??"))
            {
                return;
            }

            // Each selected row handle is turned into its row's ID. iFirst keeps the first entry
            // of the selection array so focus can be placed near it afterwards.
            int[] sels = (int[])gridView3.GetSelectedRows();
            int iFirst = sels[0];
            List<long> lsSdID = new List<long>();
            for (int i = 0; i < sels.Length; i++)
            {
                int j = sels[i];
                DataRow dr = gridView3.GetDataRow(j);
                lsSdID.Add(Convert.ToInt64(dr["ID"]));
            }

            // All IDs are deleted in one call inside one transaction. A false result rolls back,
            // so no partial deletion is committed.
            DataMgr.Instance.BeginTrans();
            if (!DataCRUD.DeletePosInfo(lsSdID.ToArray()))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("删除失败！");
                return;
            }
            DataMgr.Instance.Commit();

            // Forms are refreshed before the focus moves. Focus goes to the handle just above the
            // first selected entry: if that entry is handle 5, focus goes to 4, and handle 0 gives
            // -1.
            Main.Instance.RefreshAllForm();
            gridView3.FocusedRowHandle = iFirst - 1;
            ZalneNex.Dev.PublicFunc.MsgSuccess("删除完成！");
        }

        #region IPrint 成员

        public void Print(bool bPreview)
        {
            // Printing goes through the shared helper, using the grid control and the form title.
            ThisPublic.Print(gridControl2, this.Text);
        }

        #endregion

        #region IExport 成员

        public void Export()
        {
            // Exporting goes through the shared helper with the same grid and title as Print.
            ThisPublic.Export(gridControl2, this.Text);
        }
        #endregion

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            this.Print(true);
        }

        private void tsmiExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        //初始化菜单

        public void InitPopMenu()
        {
            // Handlers are added with +=, so this must run only once per form. Each extra call
            // would make every item fire its handler one more time.
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ApplectSDDetail_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.QueAppStockDetail_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.RefreshTheData);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.ResetClick);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.tsmiDelete_Click);
            this.toolStripMenuItem6.Click += new System.EventHandler(this.tsmiPrint_Click);
            this.toolStripMenuItem7.Click += new System.EventHandler(this.tsmiExport_Click);
            this.toolStripMenuItem8.Click += new System.EventHandler(this.ApplectCheckAll_Click);
        }

        private void ApplectCheckAll_Click(object sender, EventArgs e)
        {
            // Selecting every row lets the delete handler remove all listed records in one
            // transaction.
            gridView3.SelectAll();
        }

        private void ApplectSDDetail_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品销售_明细))
            {
                return;
            }

            // If no row is focused, nothing happens and no message is shown, unlike
            // QueAppStockDetail_Click.
            DataRow dr = gridView3.GetFocusedDataRow();
            if (dr != null)
            {
                long cbbCEID = Convert.ToInt64(dr["ID"]);
                // Both dates are passed as DateTime.MinValue, together with the CommGoods query
                // type and the focused record's ID.
                dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.CommGoods, cbbCEID);
            }
        }

        private void QueAppStockDetail_Click(object sender, EventArgs e)
        {
            // Unlike the detail handler, this one has no permission check, and it shows an error
            // when no row is focused.
            DataRow dr = gridView3.GetFocusedDataRow();
            if (dr != null)
            {
                long cbbCEID = Convert.ToInt64(dr["ID"]);
                dlgPosInfo.ShowPosInfo(cbbCEID);
                return;
            }
            ZalneNex.Dev.PublicFunc.MsgError("请先选择一条记录！");
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the first menu item, so it reaches ApplectSDDetail_Click
            // and its permission check only after InitPopMenu has wired that item.
            toolStripMenuItem1.PerformClick();
        }

        private void checkShowWait_CheckedChanged(object sender, EventArgs e)
        {
            // At least one of the two boxes must stay checked. If both are cleared, this handler
            // re-checks checkMemberNo. That raises CheckedChanged again, and the second call runs
            // Filter.
            if (checkMemberNo.Checked || checkDate.Checked)
            {
                Filter();
                return;
            }
            checkMemberNo.Checked = true;
        }

        private void checkShowHasReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as checkShowWait_CheckedChanged, but the box restored here is checkDate.
            if (checkMemberNo.Checked || checkDate.Checked)
            {
                Filter();
                return;
            }
            checkDate.Checked = true;
        }
    }
}

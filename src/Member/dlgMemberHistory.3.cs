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
            if (disposing && (kpcf4YF7cT != null))
            {
                kpcf4YF7cT.Dispose();
            }
            base.Dispose(disposing);
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // The checks run in this order: rights, selection, modify permission, then
            // confirmation. Nothing is read or changed until all of them pass.
            if (!pubGlobal.CheckPower(PowerType.商品销售_删除))
            {
                return;
            }

            if (QZMfDfdqvs.SelectedRowsCount == 0)
            {
                pubGlobal.ShowWarningMsg("请选择要删除的 记录！");
                return;
            }

            if (!pubGlobal.MainForm.CanModify())
            {
                return;
            }

            if (!pubGlobal.GetYn("确认删除??"))
            {
                return;
            }

            // Row handles are captured before the delete, because RefreshAll reloads the grid.
            // Focus then moves to the row just above the first selected one.
            int[] sels = (int[])QZMfDfdqvs.GetSelectedRows();
            int iFirst = sels[0];
            List<long> lsSdID = new List<long>();
            for (int i = 0; i < sels.Length; i++)
            {
                int j = sels[i];
                DataRow dr = (DataRow)QZMfDfdqvs.GetRow(j);
                lsSdID.Add((long)SQLHelp.GetRowFieldInt64bySql(dr, "ID"));
            }

            // All selected sales are deleted in one transaction, so a failure rolls back every
            // deletion and none is kept. Commit runs only after DeletePosInfo reports success.
            SQLHelp.DB.BeginTrans();
            if (!DataCRUD.DeletePosInfo(lsSdID.ToArray()))
            {
                SQLHelp.DB.Rollback();
                pubGlobal.ShowWarningMsg("删除失败！");
                return;
            }
            SQLHelp.DB.Commit();

            pubGlobal.MainForm.RefreshAll();
            QZMfDfdqvs.FocusedRowHandle = iFirst - 1;
            pubGlobal.ShowInfoMsg("删除完成！");
        }

        #region IPrint 成员

        public void Print(bool bPreview)
        {
            pubGlobal.PrintGrid(v9VK77HhKE, this.Text);
        }

        #endregion

        #region IExport 成员

        public void Export()
        {
            pubGlobal.ExportGrid(v9VK77HhKE, this.Text);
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
            // Each call adds the handlers again. A second call would make every menu action run
            // twice.
            this.wBDfnbaHBA.Click += new System.EventHandler(this.ApplectSDDetail_Click);
            this.MGUfEOhC2J.Click += new System.EventHandler(this.QueAppStockDetail_Click);
            this.vMdffEruZE.Click += new System.EventHandler(this.lm9f6wJHGR);
            this.QmnfKeBi7O.Click += new System.EventHandler(this.otYfl46U87);
            this.mX4fxxvRsX.Click += new System.EventHandler(this.tsmiDelete_Click);
            this.PH9fvC6X7u.Click += new System.EventHandler(this.tsmiPrint_Click);
            this.iuXfpVJOqr.Click += new System.EventHandler(this.tsmiExport_Click);
            this.IhWKLdXCUf.Click += new System.EventHandler(this.ApplectCheckAll_Click);
        }

        private void ApplectCheckAll_Click(object sender, EventArgs e)
        {
            QZMfDfdqvs.SelectAll();
        }

        private void ApplectSDDetail_Click(object sender, EventArgs e)
        {
            if (!pubGlobal.CheckPower(PowerType.商品销售_明细))
            {
                return;
            }

            DataRow dr = (DataRow)QZMfDfdqvs.GetFocusedRow();
            if (dr != null)
            {
                long cbbCEID = (long)SQLHelp.GetRowFieldInt64bySql(dr, "ID");
                dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.CommGoods, cbbCEID);
            }
        }

        private void QueAppStockDetail_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)QZMfDfdqvs.GetFocusedRow();
            if (dr != null)
            {
                long cbbCEID = (long)SQLHelp.GetRowFieldInt64bySql(dr, "ID");
                dlgPosInfo.ShowPosInfo(cbbCEID);
                return;
            }
            pubGlobal.ShowWarningMsg("请先选择一条记录！");
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the detail menu item, so it gets the same rights check
            // and focused-row handling.
            wBDfnbaHBA.PerformClick();
        }

        private void checkShowWait_CheckedChanged(object sender, EventArgs e)
        {
            // At least one of the two boxes must stay checked. If both are cleared, this handler
            // re-checks k5RKkH216u. That raises CheckedChanged again, and the second call runs
            // Filter.
            if (k5RKkH216u.Checked || EoOKQ8R9sK.Checked)
            {
                Filter();
                return;
            }
            k5RKkH216u.Checked = true;
        }

        private void checkShowHasReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as checkShowWait_CheckedChanged, but the box restored here is EoOKQ8R9sK.
            if (k5RKkH216u.Checked || EoOKQ8R9sK.Checked)
            {
                Filter();
                return;
            }
            EoOKQ8R9sK.Checked = true;
        }
    }
}

/*
 * Event handlers for a dialog whose grid shows query results: one submits a copy of the rows to a
 * background worker, then clears the grid and reloads it; others filter, stamp an entered value
 * into bmCode on the selected rows, or invert the selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev.DevForm;
using xyQry;

namespace obriTro.Report
{
    public partial class dlgQueryNetData : XtraForm
    {
        #region Designer
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        // Hand the grid data to the worker and refresh
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataTable dt = gridMain.DataSource as DataTable;

            if (dt == null || dt.Rows.Count == 0)
            {
                SpLib.ShowTips("查询结果为空");
                return;
            }

            if (!SpAsk.AskIsOk("确认要提交当前数据么？"))
                return;

            int n = dt.Rows.Count;
            string tips = string.Format("当前已经存在{0}行数据，确认要覆盖么？", n);
            // Both prompts must be accepted, or nothing is submitted.
            if (!SpAsk.AskIsOk(tips))
                return;

            // The worker gets its own copy because the bound table is cleared right after.
            DataTable copy = dt.Copy();
            SpLib.RunWorker(new SqlExecWorkerBuilding(copy), false);

            dt.Clear();

            RefreshTheData(null, EventArgs.Empty);
        }

        // Filter the query
        private void sbtFilterQuery_Click(object sender, EventArgs e)
        {
            FilterQuery();
        }

        // Filter the local data
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            FilterLocal();
        }

        // Set an entered value on the selected rows
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (gridViewMain.SelectedRowsCount == 0)
            {
                SpLib.ShowTips("获取选中行失败");
                return;
            }

            double bmCode = SpInput.InputDouble();
            // double.MinValue is read as a cancelled input and leaves every row unchanged.
            if (bmCode == double.MinValue)
                return;

            int[] sel = gridViewMain.GetSelectedRows();
            foreach (int handle in sel)
            {
                DataRow row = gridViewMain.GetDataRow(handle);
                row["bmCode"] = bmCode;
            }
        }

        // select invert
        private void sbtInverSel_Click(object sender, EventArgs e)
        {
            if (gridViewMain.SelectedRowsCount == 0)
            {
                SpLib.ShowTips("请先选择行");
                return;
            }

            int[] selected = gridViewMain.GetSelectedRows();
            // The selected array is taken once, before any toggling, so each test uses the
            // original selection: with rows 0 to 3 and {1,3} selected, the result is {0,2}.
            for (int i = gridViewMain.RowCount - 1; i >= 0; --i)
            {
                if (Array.IndexOf(selected, i) >= 0)
                    gridViewMain.UnselectRow(i);
                else
                    gridViewMain.SelectRow(i);
            }
        }
    }
}

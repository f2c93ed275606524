/*
 * Event handlers for a discount setup dialog with two grids, viewLeft and viewRight, whose rows
 * carry a boolean IsDefault column that can be set on selected rows, flipped on the clicked row,
 * or set across each grid's filtered view. Check boxes switch the percent, reduce and flag editors
 * between enabled, disabled and read-only. Editing SalesPrice_Customer in the right grid rounds
 * the value and recomputes ChangerRate, with m_bCellChanging guarding against nested calls.
 * getOperCondition saves every row of the right grid's table inside one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace obriTro.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets IsDefault to val on each selected row of viewLeft when isCustomer is true,
        /// otherwise of viewRight; with nothing selected it shows an error and changes no rows.
        /// </summary>
        private void ChangeDefClr(bool val, bool isCustomer)
        {
            DevExpress.XtraGrid.Views.Grid.GridView dx = this.viewLeft;
            if (!isCustomer)
            {
                dx = this.viewRight;
            }
            int[] arrInt = dx.GetSelectedRows();
            if (arrInt.Length == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要设置的记录！");
                return;
            }
            foreach (int i in arrInt)
            {
                // GetDataRow maps the grid row handle to the bound DataRow, so the write lands
                // directly in the underlying table.
                DataRow row = dx.GetDataRow(i);
                row["IsDefault"] = val;
            }
        }

        private void gridBandView1_Click(object sender, EventArgs e)
        {
            DataRow drNow = ZalneNex.Dev.DevFunc.GetCurrentDataRow(viewLeft);
            if (drNow != null)
            {
                // IsDefault must hold a bool for this cast; the click simply inverts the current
                // value.
                bool isSelected = (bool)drNow["IsDefault"];
                drNow["IsDefault"] = !isSelected;
            }
        }

        private void gridBandView2_Click(object sender, EventArgs e)
        {
            DataRow drNow2 = ZalneNex.Dev.DevFunc.GetCurrentDataRow(viewRight);
            if (drNow2 != null)
            {
                bool isSelected = (bool)drNow2["IsDefault"];
                drNow2["IsDefault"] = !isSelected;
            }
        }

        private void checkDiscout_Customer0_CheckedChanged(object sender, System.EventArgs e)
        {
            // A checked chkFlag disables calcPercent entirely, not just making it read-only.
            calcPercent.Enabled = !chkFlag.Checked;
        }

        private void checkDiscout_Goods0_CheckedChanged(object sender, System.EventArgs e)
        {
            calcReduce.Properties.ReadOnly = !chkReduce.Checked;
        }

        private void chkDiscount_Customer0_CheckedChanged(object sender, EventArgs e)
        {
            this.calcPercent.Properties.ReadOnly = !this.chkPercent.Checked;
        }

        private void chkDiscount_Goods0_CheckedChanged(object sender, EventArgs e)
        {
            this.chkFlag.Properties.ReadOnly = !this.chkSetFlag.Checked;
        }

        private void chkDiscount_Goods1_CheckedChanged(object sender, EventArgs e)
        {
            // chkDiscount enables or disables both the percent and the reduce pairs together; the
            // read-only state set by chkPercent and chkReduce applies separately.
            this.chkPercent.Enabled = this.chkDiscount.Checked;
            this.calcPercent.Enabled = this.chkDiscount.Checked;
            this.chkReduce.Enabled = this.chkDiscount.Checked;
            this.calcReduce.Enabled = this.chkDiscount.Checked;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            DataTable dtData = this.gridLeft.DataSource as DataTable;
            // DefaultView yields only the rows that pass the current filter, so rows hidden by
            // filtering keep their IsDefault value.
            foreach (DataRowView drData in dtData.DefaultView)
            {
                drData["IsDefault"] = this.chkAllLeft.Checked;
            }
        }

        private void btnSelectAllGoods_Click(object sender, EventArgs e)
        {
            DataTable dtData = this.gridRight.DataSource as DataTable;
            foreach (DataRowView drData in dtData.DefaultView)
            {
                drData["IsDefault"] = this.chkAllRight.Checked;
            }
        }

        private void gridBandView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Returns at once when a call is already inside this handler, so its own writes back
            // into the row are not processed a second time.
            if (this.m_bCellChanging)
            {
                return;
            }
            this.m_bCellChanging = true;

            // The row is read from viewRight, the goods view, whatever view raised the event.
            DataRow drNow = this.viewRight.GetDataRow(e.RowHandle);

            // Only double values in SalesPrice_Customer are recomputed; every other edit goes
            // straight to the column refit.
            if (e.Column.Name == "SalesPrice_Customer" && e.Value is System.Double)
            {
                double newVal = (double)e.Value;

                // A zero or negative entry falls back to SalesPrice; a positive one is rounded to
                // a whole number, and Math.Round rounds halves to even, so 12.5 becomes 12.
                if (newVal <= 0d)
                {
                    drNow["SalesPrice_Customer"] = drNow["SalesPrice"];
                }
                else
                {
                    drNow["SalesPrice_Customer"] = System.Math.Round(newVal);
                }

                double oldVal = (double)drNow["Price"];
                double curVal = (double)drNow["SalesPrice_Customer"];
                // ChangerRate is (new − Price) / new to four places, e.g. Price 80 and new 100
                // give 0.2; a non-positive new price gives 0 and avoids dividing by zero.
                drNow["ChangerRate"] = curVal <= 0.00d ? 0.00d : System.Math.Round((curVal - oldVal) / curVal, 4);
            }

            this.viewRight.BestFitColumns();
            this.m_bCellChanging = false;
        }

        private void getOperCondition(object sender, EventArgs e)
        {
            bool isOk = false;
            double limitVal = 0d;
            DataTable dt = this.gridRight.DataSource as DataTable;
            // With an empty table no transaction is started.
            if (dt.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("没有客户可供调价");
                return;
            }

            // Every row is written inside one transaction, so either all prices are kept or none
            // are. The first row that SaveGoodsDiscount rejects stops the loop and rolls everything
            // back.
            obriTro.Data.DataMgr.Instance.BeginTrans();
            isOk = true;

            foreach (DataRow dr in dt.Rows)
            {
                // IsSpecial must be a bool and SalesPrice_Customer a double for these casts.
                bool isSpecial = (bool)dr["IsSpecial"];
                limitVal = (double)dr["SalesPrice_Customer"];
                if (!obriTro.Data.DataCRUD.SaveGoodsDiscount(dr["BarCode"].ToString(), isSpecial, limitVal))
                {
                    isOk = false;
                    break;
                }
            }

            if (isOk)
            {
                obriTro.Data.DataMgr.Instance.Commit();
                ZalneNex.Dev.PublicFunc.MsgSuccess("保存成功！");
                return;
            }

            obriTro.Data.DataMgr.Instance.Rollback();
            ZalneNex.Dev.PublicFunc.MsgError("保存失败！");
        }

        private void txtFilter_EditValueChanged(object sender, EventArgs e)
        {
            // Reapplies the left grid's filter on every keystroke-level value change; FilterRight
            // does the same for the right grid.
            Filter();
        }

        private void txtFilterRight_EditValueChanged(object sender, EventArgs e)
        {
            FilterRight();
        }
    }
}

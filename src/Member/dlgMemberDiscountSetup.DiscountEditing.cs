/*
 * Edits the per-item member discount rows in the right-hand grid: bulk checking, correcting typed
 * discount values, and saving every row. The select-all box sets the check column, the cell
 * handler corrects discounts, and the save button writes each row through SaveMemberDiscount
 * inside one transaction. It commits only if every row saves. The shared dataChangeFlag field
 * keeps the cell handler from re-entering itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using ZalneNex;
using obriTro.Data;

namespace obriTro.Member
{
    /// <summary>
    /// 会员权限折扣设置窗口
    /// </summary>
	public partial class dlgMemberDiscountSetup : XtraForm
	{
        /// <summary>
        /// 全选
        /// </summary>
		private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = this.gridRight.DataSource as DataTable;
            // Goes through DefaultView, so only rows that pass the grid's current filter are
            // checked or unchecked.
            foreach (DataRowView row in dt.DefaultView)
            {
                row[ProJxc_xyf7.XF_CHECK] = this.chkAll.Checked;
            }
        }

        /// <summary>
        /// 会员权限折扣更改
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Writing to the row below raises CellValueChanged again, and this flag makes that
            // nested call return at once.
            if (dataChangeFlag)
            {
                return;
            }
            dataChangeFlag = true;
            DataRow dr = this.viewRight.GetDataRow(e.RowHandle);
            double newValue = 0;
            if (e.Column.FieldName == ProJxc_xyf7.XF_ZK && e.Value is double)
            {
                newValue = (double)e.Value;
                // A zero or negative entry resets to 100, which the save treats as no discount;
                // otherwise the value is rounded, so 87.6 becomes 88.
                if (newValue <= 0)
                {
                    dr[ProJxc_xyf7.XF_ZK] = 100d;
                }
                else
                {
                    dr[ProJxc_xyf7.XF_ZK] = Math.Round(newValue);
                }
            }
            viewRight.UpdateCurrentRow();
            dataChangeFlag = false;
        }

        /// <summary>
        /// 保存折扣率设置
        /// </summary>
		private void btnBatchSet_Click(object sender, EventArgs e)
        {
            DataTable dt = this.gridRight.DataSource as DataTable;

            if (dt.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("未检测到商品");
                return;
            }

            BeginTrans(GetDataManager());
            bool success = true;
            // Goes through Rows, not DefaultView, so rows hidden by a filter are saved too.
            foreach (DataRow picode in dt.Rows)
            {
                double discount = (double)picode[ProJxc_xyf7.XF_ZK];
                // A rate of exactly 100 means full price, so only then is hasDiscount false.
                bool hasDiscount = !(discount == 100d);
                bool enabled = (bool)picode[ProJxc_xyf7.XF_QY];
                if (!SaveMemberDiscount(picode[ProJxc_xyf7.XF_CXJ].ToString(), discount, hasDiscount, enabled))
                {
                    success = false;
                    // Stops at the first failed row; the rollback below discards the rows already
                    // written.
                    break;
                }
            }

            if (success)
            {
                Commit(GetDataManager());
                ShowSuccess("保存成功");
            }
            else
            {
                Rollback(GetDataManager());
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            }
        }

        /// <summary>
        /// 启用折扣率输入
        /// </summary>
		private void chkZk_CheckedChanged(object sender, EventArgs e)
        {
            // The discount calculator can be edited only while chkDiscount is checked.
            SetEnabled(this.calcDiscount, this.chkDiscount.Checked);
        }
    }
}

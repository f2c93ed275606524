using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace obriTro.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllLeft_CheckedChanged(object sender, EventArgs e)
        {
            DataTable table = gridLeft.DataSource as DataTable;

            // Only rows visible through the current filter of the view are ticked or unticked.
            foreach (DataRowView rowView in table.DefaultView)
            {
                rowView["Selected"] = chkAllLeft.Checked;
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllRight_CheckedChanged(object sender, EventArgs e)
        {
            DataTable table = gridRight.DataSource as DataTable;

            // Setting the cells here raises no cell edit, so a ticked row without a quantity gets
            // the default 1 here, as PointView_CellValueChanged gives it.
            foreach (DataRowView rowView in table.DefaultView)
            {
                rowView["Selected"] = chkAllRight.Checked;
                if (chkAllRight.Checked && rowView["Qty"] == DBNull.Value)
                    rowView["Qty"] = 1d;
            }
        }


        /// <summary>
        /// Handles edits in the point grid; setting Selected or Qty here raises this event again,
        /// so the m_bCellChanging flag makes those nested calls return at once.
        /// </summary>
        private void PointView_CellValueChanged(object sender,
            DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_bCellChanging)
            {
                return;
            }

            m_bCellChanging = true;                           // 标记
            DataRow row = viewRight.GetDataRow(e.RowHandle);

            if (e.Column.FieldName == "Qty")
            {
                // Editing Qty also ticks the row; a zero or negative quantity becomes 1, and a
                // cleared one unticks the row, so a selected row always holds a quantity above zero.
                if ((e.Value is double))
                {
                    row["Selected"] = true;
                    double qty = (double)e.Value;
                    if (qty <= 0)
                    {
                        row["Qty"] = 1d;            // 数量列的默认
                    }
                    else
                    {
                        row["Qty"] = Convert.ToDouble(e.Value);
                    }
                }
                else
                {
                    row["Selected"] = false;
                }
            }
            else if (e.Column.FieldName == "Selected")
            {
                bool selected = (bool)e.Value;
                // Ticking a row gives it quantity 1; unticking clears the quantity to DBNull,
                // which is why the save reads Qty only for selected rows.
                if (selected)
                {
                    row["Qty"] = 1d;            // 数量列的默认
                }
                else
                {
                    row["Qty"] = System.DBNull.Value;
                }
            }

            viewRight.RefreshData();
            // The flag is cleared only after RefreshData, so cell changes raised during the
            // refresh are ignored too.
            m_bCellChanging = false;                              // 清除标记
        } // gOstne1BC5_CellValueChanged

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable table = gridRight.DataSource as DataTable;
            if (table.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先设置基表设置-积分比率,再进入此功能.");
                return;
            }

            // All rows are written inside one transaction, so a single failure rolls back every
            // earlier row.
            obriTro.Data.DataMgr.Instance.BeginTrans();
            bool ok = true;
            foreach (DataRow row in table.Rows)
            {
                bool selected = (bool)row["Selected"];
                double qty = 0;
                if (selected)
                {
                    qty = (double)row["Qty"];
                }

                // Unselected rows are still saved, with a quantity of 0.
                if (!obriTro.Data.DataCRUD.SavePointPrice(row["Price"].ToString(), selected, qty))
                {
                    ok = false;
                    // Stops at the first failed row; the rollback below undoes the rows already
                    // written.
                    break;
                }
            }

            if (ok)
            {
                obriTro.Data.DataMgr.Instance.Commit();
                ZalneNex.Dev.PublicFunc.MsgSuccess("基表设置-积分比率");
            }
            else
            {
                obriTro.Data.DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败.");
            }
        }

        void FilterLeft_Changed(object sender, EventArgs e)
        {
            Filter();
        }
        void FilterRight_Changed(object sender, EventArgs e)
        {
            FilterRight();
        }
    }
}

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
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void SelectAllLeft_CheckedChanged(object e, EventArgs f)
        {
            DataTable m = gridLeft.DataSource as DataTable;

            // Only rows visible through the current filter of the view are ticked or unticked.
            foreach (DataRowView j in m.DefaultView)
            {
                j["Selected"] = chkAllLeft.Checked;
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void SelectAllRight_CheckedChanged(object e, EventArgs f)
        {
            DataTable m = gridRight.DataSource as DataTable;

            foreach (DataRowView l in m.DefaultView)
                l["Selected"] = chkAllRight.Checked;
        }


        /// <summary>
        /// Handles edits in the point grid; setting Selected or Qty here raises this event again,
        /// so the m_bCellChanging flag makes those nested calls return at once.
        /// </summary>
        private void PointView_CellValueChanged(object e,
            DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs f)
        {
            if (m_bCellChanging)
            {
                return;
            }

            m_bCellChanging = true;                           // 标记
            DataRow m = viewRight.GetDataRow(f.RowHandle);

            if (f.Column.FieldName == "Qty")
            {
                // Editing Qty also ticks the row; a zero or negative quantity becomes 1, so a
                // selected row never holds a quantity below or equal to zero.
                if ((f.Value is double))
                {
                    m["Selected"] = true;
                    double o = (double)f.Value;
                    if (o <= 0)
                    {
                        m["Qty"] = 1d;            // 数量列的默认
                    }
                    else
                    {
                        m["Qty"] = Convert.ToDouble(f.Value);
                    }
                }
            }
            else if (f.Column.FieldName == "Selected")
            {
                bool j = (bool)f.Value;
                // Ticking a row gives it quantity 1; unticking clears the quantity to DBNull,
                // which is why the save reads Qty only for selected rows.
                if (j)
                {
                    m["Qty"] = 1d;            // 数量列的默认
                }
                else
                {
                    m["Qty"] = System.DBNull.Value;
                }
            }

            viewRight.RefreshData();
            // The flag is cleared only after RefreshData, so cell changes raised during the
            // refresh are ignored too.
            m_bCellChanging = false;                              // 清除标记
        } // gOstne1BC5_CellValueChanged

        private void btnSave_Click(object e, EventArgs f)
        {
            DataTable m = gridRight.DataSource as DataTable;
            if (m.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先设置基表设置-积分比率,再进入此功能.");
                return;
            }

            // All rows are written inside one transaction, so a single failure rolls back every
            // earlier row.
            obriTro.Data.DataMgr.Instance.BeginTrans();
            bool j = true;
            foreach (DataRow o in m.Rows)
            {
                bool az = (bool)o["Selected"];
                double ba = 0;
                if (az)
                {
                    ba = (double)o["Qty"];
                }

                // Unselected rows are still saved, with a quantity of 0.
                if (!obriTro.Data.DataCRUD.SavePointPrice(o["Price"].ToString(), az, ba))
                {
                    j = false;
                    // Stops at the first failed row; the rollback below undoes the rows already
                    // written.
                    break;
                }
            }

            if (j)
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

        void FilterLeft_Changed(object e, EventArgs f)
        {
            Filter();
        }
        void FilterRight_Changed(object e, EventArgs f)
        {
            FilterRight();
        }
    }
}

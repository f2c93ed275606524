using System;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace obriTro.Report
{
    /// <summary>
    /// 商品信息视图
    /// </summary>
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private bool bLoading = false;
        private bool m_bShowAll = false;

        #region 筛选
        /// <summary>
        /// 按条件筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetBottomDisplay(object sender, EventArgs e)
        {
            if (!bLoading) return;

            var sql = customFilter();
            var query = (string)GetQueryFilter();
            // The two parts are joined with " and " only when both hold a condition, so the filter
            // never starts or ends with a dangling conjunction.
            if (sql.Trim() != "" && query != "")
            {
                sql += " and ";
            }
            sql += query;

            // DataView.RowFilter throws on a malformed expression; the catch logs the exception
            // and the combined filter text instead of letting the handler fail.
            try
            {
                (gridControl1.DataSource as System.Data.DataTable).DefaultView.RowFilter = sql;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { sql });
            }

        }
        #endregion


        #region 筛选方式改变
        /// <summary>
        /// 筛选方式改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Filter_ValueChanged(object sender, EventArgs e)
        {
            var colName = checkedComboBoxEdit1.EditValue as string;

            // A null or empty EditValue counts as not "All", as does any value other than the
            // exact, case-sensitive "All".
            var isAll = false;
            if (!string.IsNullOrEmpty(colName)) isAll = colName == "All";

            // Column colours are reapplied only when the mode actually changes, while Filter()
            // runs on every value change.
            if (m_bShowAll != isAll)
            {
                m_bShowAll = isAll;
                CheckColsComold(isAll);
            }

            Filter();
        }
        #endregion

        /// <summary>
        /// 颜色标注
        /// </summary>
        /// <param name="value"></param>
        private void CheckColsComold(bool value)
        {
            var columns = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
            {
                col16,
                col24,
                col30,
                col17,
                col18,
                col19,
                col20,
                col11,
                col10,
                col13,
                col14
            };
            foreach (var column in columns)
            {
                SetGridColumnState(column, value);
            }
        }

        #region 为列设置颜色
        /// <summary>
        /// 为列设置颜色
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        private void SetGridColumnState(DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column, bool value)
        {
            // Turning UseBackColor off restores the default cell colour without clearing
            // BackColor, so the grey values stay stored but unused.
            column.AppearanceCell.Options.UseBackColor = value;

            if (!value) return;

            column.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            column.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(192, 192, 192);
        }
        #endregion

        #region 详细信息
        /// <summary>
        /// 详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FoucsRowViewDoubleClick(object sender, EventArgs e)
        {
            // A double-click with no focused data row, such as on a header or a group row, does
            // nothing.
            var row = bandedGridView1.GetFocusedDataRow();
            if (row == null) return;

            if (!CanUseMain(Main.Instance)) return;

            // The item code is passed on as text; a DBNull code becomes an empty string.
            var sql = row["编号"].ToString();

            EditGoods(Main.Instance, sql);
        }
        #endregion
    }
}

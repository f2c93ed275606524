using System;
using System.Windows.Forms;

namespace obriTro.Report
{
    /// <summary>
    /// 商品信息视图
    /// </summary>
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 筛选
        /// <summary>
        /// 按条件筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetBottomDisplay(object sender, EventArgs e)
        {
            if (!bDpPAA9SfHlmWUAlyH4()) return;

            var sql = KJK8oseTWQ();
            // A blank first condition is not joined with " and ", so the filter never starts with
            // a dangling conjunction.
            if (sql.Trim() != "")
            {
                sql += " and ";
            }
            sql += FVsL2K9TrTKV34YKXL7();

            // DataView.RowFilter throws on a malformed expression; the catch hands the exception
            // and the combined filter text to zvN7XiKRWPPmks3os5l instead of letting the handler
            // fail.
            try
            {
                (fgh8Y0WcaT.DataSource as System.Data.DataTable).DefaultView.RowFilter = sql;
            }
            catch (Exception ex)
            {
                zvN7XiKRWPPmks3os5l(ex, new string[] { sql });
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
            var colName = nytkstA0OX.EditValue as string;

            // A null or empty EditValue counts as not "All", as does any value other than the
            // exact, case-sensitive "All".
            var isAll = false;
            if (!string.IsNullOrEmpty(colName)) isAll = colName == "All";

            // Column colours are reapplied only when the mode actually changes, while Filter()
            // runs on every value change.
            if (xiXQrBgrx1 != isAll)
            {
                xiXQrBgrx1 = isAll;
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
                Xpu8fSHvv8,
                GB48KYGTtv,
                XU9k45h2IX,
                e34kp8IBlS,
                KpBkPbvIwo,
                Rc2kdeDLpH,
                eEfkDjpsRM,
                DiW8EuiUxr,
                knF8nsUO4h,
                jtJ81fWhQO,
                TxG8Fi2DNS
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
            var row = OlW8ZMnd9e.GetFocusedDataRow();
            if (row == null) return;

            if (!sEQphUKmJVCZpKkh0rK(aVAYOtKpCx9RnfDQwhe())) return;

            // The item code is passed on as text; a DBNull code becomes an empty string.
            var sql = row["Item_Code"].ToString();

            BliIwq9KpuE2vDIGvL0(aVAYOtKpCx9RnfDQwhe(), sql);
        }
        #endregion
    }
}

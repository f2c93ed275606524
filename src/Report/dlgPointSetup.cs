/*
 * A dialog for choosing which goods get custom or default points. It loads one query result into
 * the left grid and gives the right grid an empty table with the same schema. The user checks rows
 * by double-clicking or through the context menu, then Add or Remove moves the checked rows from
 * one table to the other. Add also stamps each moved row with a custom-points flag and a points
 * value. Each side has its own category and text filter, applied as a RowFilter on that table's
 * default view. The m_bInit flag keeps the refresh and filter handlers idle until Load has set up
 * the editors and grids.
 */
namespace obriTro.Report {
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using obriTro.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Utility;

    public partial class dlgPointSetup : XtraForm {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public dlgPointSetup() {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgPointSetup_Load(Object sender, EventArgs e) {
            // Both category combos get the same item source, so the left and right sides filter on
            // the same list of categories.
            ThisPublic.InitGoodsPartInfo(cbTypeLeft, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(cbTypeRight, GoodsPartInfo.类别);
            ZalneNex.Dev.DevFunc.InitGrid(viewLeft, new GridColumn[0]);
            // Multi-selection is needed because SetSelectedChecked acts on every row returned by
            // GetSelectedRows.
            viewLeft.OptionsSelection.MultiSelect = true;
            ZalneNex.Dev.DevFunc.InitGrid(viewRight, new GridColumn[0]);
            viewRight.OptionsSelection.MultiSelect = true;
            InitHelp();
            // The flag is set before the call below, because RefreshTheData returns at once while
            // m_bInit is false.
            m_bInit = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp() {
            HelpManager.Instance.SetFormHelp(this, HelpType.商品积分设置);
            HelpManager.Instance.SetHelp(btnAdd, HelpType.商品积分设置);
            HelpManager.Instance.SetHelp(btnRemove, HelpType.商品积分设置);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e) {
            if (m_bInit == false) {
                return;
            }

            // The query text is a format template from GetString, filled with two more GetString
            // values.
            string sql = string.Format(GetString(77862), GetString(566), GetString(12));

            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(sql);

            gridLeft.DataSource = dt;
            // Clone copies only the columns, so the right grid starts empty but has the schema
            // that ImportRow in AddButton_Click needs.
            gridRight.DataSource = dt.Clone();

            // Only the left criteria are applied here; the right table is new and empty.
            Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Filter() {
            string filter = null;

            if (m_bInit == false) {
                return;
            }

            filter = "";

            // Each non-empty criterion adds one formatted fragment.
            if (cbTypeLeft.Text.Trim() != "") {
                filter += string.Format(GetString(20310), cbTypeLeft.Text.Trim());
            }

            if (txtSearchLeft.EditValue != null && txtSearchLeft.Text.Trim() != "") {
                filter += string.Format(GetString(78548), txtSearchLeft.Text.Trim());
            }

            // Characters equal in number to the length of GetString(20862) are cut from the front,
            // removing the first fragment's leading text. With two fragments, only the first loses
            // that prefix, so the text joining it to the second stays.
            if (filter.Length > 0) {
                filter = filter.Remove(0, GetString(20862).Length);
            }

            try {
                DataTable dt = gridLeft.DataSource as DataTable;
                // An expression the DataView cannot parse throws here; the exception is logged
                // together with the filter text instead of propagating.
                dt.DefaultView.RowFilter = filter;
            } catch (Exception ex) {
                DlLog.Log(ex, new string[] { filter });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FilterRight() {
            string filter = null;

            if (m_bInit == false) {
                return;
            }

            filter = "";

            if (cbTypeRight.Text.Trim() != "") {
                filter += string.Format(GetString(20310), cbTypeRight.Text.Trim());
            }

            if (txtSearchRight.EditValue != null && txtSearchRight.Text.Trim() != "") {
                // The right side uses its own search template, unlike the left's GetString(78548),
                // while sharing the category template.
                filter += string.Format(GetString(78712), txtSearchRight.Text.Trim());
            }

            if (filter.Length > 0) {
                filter = filter.Remove(0, GetString(20862).Length);
            }

            try {
                DataTable dt = gridRight.DataSource as DataTable;
                dt.DefaultView.RowFilter = filter;
            } catch (Exception ex) {
                DlLog.Log(ex, new string[] { filter });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LeftFilter_Changed(object sender, EventArgs e) {
            Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearLeftSearch_Click(object sender, EventArgs e) {
            txtSearchLeft.EditValue = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RightFilter_Changed(object sender, EventArgs e) {
            FilterRight();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearRightSearch_Click(object sender, EventArgs e) {
            txtSearchRight.EditValue = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddButton_Click(object sender, EventArgs e) {
            double points = 1d;
            Boolean useCustomPoints = false;
            DataTable source = null;
            DataTable target = null;
            Boolean moved = default(Boolean);
            DataRow row = null;

            if (chkDefault.Checked == false) {
                useCustomPoints = true;
                // A value of zero or less sets the editor's error text and returns before any row
                // is touched.
                points = double.Parse(calcPoint.EditValue.ToString());
                if (points <= 0d) {
                    calcPoint.ErrorText = GetString(78860);
                    return;
                }
            }

            // Row focus is cleared in the left view before rows are removed from its table.
            viewLeft.FocusedRowHandle = -1;
            source = gridLeft.DataSource as DataTable;
            target = gridRight.DataSource as DataTable;
            moved = false;

            // The loop runs backwards because Remove shifts later rows down. With five rows,
            // removing index 3 leaves indices 0 to 2 unchanged for the rest of the loop.
            for (Int32 i = source.Rows.Count - 1; i >= 0; i--) {
                row = source.Rows[i];

                if ((Boolean)row[GetString(7094)] == false) {
                    continue;
                }

                // The check is cleared before copying, so moved rows arrive unchecked on the
                // right.
                row[GetString(7094)] = false;
                row[GetString(63150)] = useCustomPoints;

                if (useCustomPoints) {
                    row[GetString(64586)] = points;
                } else {
                    // In default mode the points cell is set to DBNull rather than to the local
                    // default of 1.
                    row[GetString(64586)] = DBNull.Value;
                }

                // The import must come before Remove, because Remove detaches the row from source.
                target.ImportRow(row);
                source.Rows.Remove(row);
                moved = true;
            }

            if (moved == false) {
                XtraMessageBox.Show(GetString(64476));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveButton_Click(object sender, EventArgs e) {
            // Source and target are swapped compared with AddButton_Click. The flag and points
            // columns are not reset, so rows keep those values when they return to the left.
            DataTable source = null, target = null;
            Boolean moved = default(Boolean);
            DataRow row = null;

            viewRight.FocusedRowHandle = -1;
            target = gridLeft.DataSource as DataTable;
            source = gridRight.DataSource as DataTable;
            moved = false;

            for (Int32 i = source.Rows.Count - 1; i >= 0; i--) {
                row = source.Rows[i];

                if ((Boolean)row[GetString(7094)] == false) {
                    continue;
                }

                row[GetString(7094)] = false;
                target.ImportRow(row);
                source.Rows.Remove(row);
                moved = true;
            }

            if (moved == false) {
                XtraMessageBox.Show(GetString(64512));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckSelected_Click(object sender, EventArgs e) {
            // SourceControl tells which grid opened the context menu; any control other than
            // gridLeft is handled as the right grid.
            Boolean isLeftGrid = (menuGrid.SourceControl == gridLeft);
            SetSelectedChecked(true, isLeftGrid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UncheckSelected_Click(object sender, EventArgs e) {
            Boolean isLeftGrid = (menuGrid.SourceControl == gridLeft);
            SetSelectedChecked(false, isLeftGrid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSelectedChecked(Boolean check, Boolean isLeftGrid) {
            GridView view = viewLeft;
            Int32[] selectedHandles = null;

            if (isLeftGrid == false) {
                view = viewRight;
            }

            selectedHandles = view.GetSelectedRows();

            if (selectedHandles.Length == 0) {
                XtraMessageBox.Show(GetString(78884));
                return;
            }

            for (Int32 t = 0; t < selectedHandles.Length; t++) {
                Int32 rowHandle = selectedHandles[t];

                // Selection only marks rows for checking; moving them still needs Add or Remove.
                DataRow dr = view.GetDataRow(rowHandle);
                dr[GetString(7094)] = check;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LeftGrid_DoubleClick(object sender, EventArgs e) {
            DataRow dr = null;
            Boolean isChecked = default(Boolean);

            dr = viewLeft.GetFocusedDataRow();
            if (dr == null) {
                return;
            }
            isChecked = (Boolean)dr[GetString(7094)];
            // A double-click toggles the check on the focused row, and nothing happens when no row
            // is focused.
            dr[GetString(7094)] = (isChecked == false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RightGrid_DoubleClick(object sender, EventArgs e) {
            DataRow dr = viewRight.GetFocusedDataRow();
            if (dr == null) {
                return;
            }
            Boolean isChecked = (Boolean)dr[GetString(7094)];
            dr[GetString(7094)] = (isChecked == false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UseDefaultCheck_CheckedChanged(object sender, EventArgs e) {
            // Hiding the editor matches AddButton_Click, which reads calcPoint only when the
            // default box is unchecked.
            calcPoint.Visible = (chkDefault.Checked == false);
        }
    }
}

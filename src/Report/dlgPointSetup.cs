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
            DataHelper.FillPartInfo(N7LtvZEuui, GoodsPartInfo.类别);
            DataHelper.FillPartInfo(fnktPVn2pp, GoodsPartInfo.类别);
            GridHelper.InitGridView(wKptNoYiyu, new GridColumn[0]);
            wKptNoYiyu.OptionsSelection.MultiSelect = true;
            GridHelper.InitGridView(gOstne1BC5, new GridColumn[0]);
            gOstne1BC5.OptionsSelection.MultiSelect = true;
            InitHelp();
            // Set only after the category lists are filled, so change events raised while loading
            // do not refresh or filter early.
            nDqtq9YyWT = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp() {
            HelpHelper.Instance.SetFormHelp(this, HelpType.商品积分设置);
            HelpHelper.Instance.SetHelp(fQ6t0jQpWV, HelpType.商品积分设置);
            HelpHelper.Instance.SetHelp(qlDtL4EuAo, HelpType.商品积分设置);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e) {
            // Ignored until the form has finished loading.
            if (nDqtq9YyWT == false) {
                return;
            }

            string sql = string.Format(GetString(77862), GetString(566), GetString(12));

            DataTable dt = (DataTable)DbHelper.Instance.GetDataTable(sql);

            Cawt5E2eOX.DataSource = dt;
            // Clone copies only the columns, so the right list starts empty but can take rows
            // imported from the left one.
            NQptELV3AG.DataSource = dt.Clone();

            Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Filter() {
            string filter = null;

            if (nDqtq9YyWT == false) {
                return;
            }

            filter = "";

            if (N7LtvZEuui.Text.Trim() != "") {
                filter += string.Format(GetString(20310), N7LtvZEuui.Text.Trim());
            }

            // A cleared search box has a null EditValue and adds no name clause.
            if (kpZt4psBKb.EditValue != null && kpZt4psBKb.Text.Trim() != "") {
                filter += string.Format(GetString(78548), kpZt4psBKb.Text.Trim());
            }

            // Each clause starts with a joining prefix; cutting that many characters from the
            // front removes the leading one so the expression starts with a condition.
            if (filter.Length > 0) {
                filter = filter.Remove(0, GetString(20862).Length);
            }

            // Text that breaks the expression syntax makes RowFilter throw; the filter string is
            // passed on with the error.
            try {
                DataTable dt = Cawt5E2eOX.DataSource as DataTable;
                dt.DefaultView.RowFilter = filter;
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex, new string[] { filter });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FilterRight() {
            string filter = null;

            if (nDqtq9YyWT == false) {
                return;
            }

            filter = "";

            if (fnktPVn2pp.Text.Trim() != "") {
                filter += string.Format(GetString(20310), fnktPVn2pp.Text.Trim());
            }

            if (uwEthuUPTH.EditValue != null && uwEthuUPTH.Text.Trim() != "") {
                filter += string.Format(GetString(78712), uwEthuUPTH.Text.Trim());
            }

            if (filter.Length > 0) {
                filter = filter.Remove(0, GetString(20862).Length);
            }

            try {
                DataTable dt = NQptELV3AG.DataSource as DataTable;
                dt.DefaultView.RowFilter = filter;
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex, new string[] { filter });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LeftFilter_Changed(object sender, EventArgs e) {
            Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearLeftSearch_Click(object sender, EventArgs e) {
            kpZt4psBKb.EditValue = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RightFilter_Changed(object sender, EventArgs e) {
            FilterRight();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearRightSearch_Click(object sender, EventArgs e) {
            uwEthuUPTH.EditValue = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddButton_Click(object sender, EventArgs e) {
            double points = 1d;
            Boolean useCustomPoints = false;
            DataTable source = null;
            DataTable target = null;
            Boolean moved = default(Boolean);
            DataRow row = null;

            if (TjdtTDcrae.Checked == false) {
                useCustomPoints = true;
                // Only read when the default box is unticked. A zero or negative value sets the
                // editor's error text and moves nothing.
                points = double.Parse(idLtMNreif.EditValue.ToString());
                if (points <= 0d) {
                    idLtMNreif.ErrorText = GetString(78860);
                    return;
                }
            }

            wKptNoYiyu.FocusedRowHandle = -1;
            source = Cawt5E2eOX.DataSource as DataTable;
            target = NQptELV3AG.DataSource as DataTable;
            moved = false;

            // Walks backwards because each moved row is removed from source, which would shift the
            // rows still to be visited.
            for (Int32 i = source.Rows.Count - 1; i >= 0; i--) {
                row = source.Rows[i];

                if ((Boolean)row[GetString(7094)] == false) {
                    continue;
                }

                // Cleared before import so the row arrives unticked in the other list.
                row[GetString(7094)] = false;
                // The flag records whether the row carries its own point value; with the default
                // it is false and the point column is DBNull.
                row[GetString(63150)] = useCustomPoints;

                if (useCustomPoints) {
                    row[GetString(64586)] = points;
                } else {
                    row[GetString(64586)] = DBNull.Value;
                }

                // Import must come before Remove so the copy is taken while the row is still in
                // the source table.
                target.ImportRow(row);
                source.Rows.Remove(row);
                moved = true;
            }

            // Nothing was ticked, so the user is told instead of the click doing nothing silently.
            if (moved == false) {
                XtraMessageBox.Show(GetString(64476));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveButton_Click(object sender, EventArgs e) {
            DataTable source = null, target = null;
            Boolean moved = default(Boolean);
            DataRow row = null;

            gOstne1BC5.FocusedRowHandle = -1;
            target = Cawt5E2eOX.DataSource as DataTable;
            source = NQptELV3AG.DataSource as DataTable;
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
            // The menu's SourceControl tells which grid it was opened on; any control other than
            // the left grid is treated as the right one.
            Boolean isLeftGrid = (tU2tiU898c.SourceControl == Cawt5E2eOX);
            SetSelectedChecked(true, isLeftGrid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UncheckSelected_Click(object sender, EventArgs e) {
            Boolean isLeftGrid = (tU2tiU898c.SourceControl == Cawt5E2eOX);
            SetSelectedChecked(false, isLeftGrid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSelectedChecked(Boolean check, Boolean isLeftGrid) {
            GridView view = wKptNoYiyu;
            Int32[] selectedHandles = null;

            if (isLeftGrid == false) {
                view = gOstne1BC5;
            }

            selectedHandles = view.GetSelectedRows();

            // With no selected rows a message is shown and no tick changes.
            if (selectedHandles.Length == 0) {
                XtraMessageBox.Show(GetString(78884));
                return;
            }

            for (Int32 t = 0; t < selectedHandles.Length; t++) {
                Int32 rowHandle = selectedHandles[t];

                DataRow dr = view.GetDataRow(rowHandle);
                dr[GetString(7094)] = check;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LeftGrid_DoubleClick(object sender, EventArgs e) {
            DataRow dr = null;
            Boolean isChecked = default(Boolean);

            dr = wKptNoYiyu.GetFocusedDataRow();
            // Null when no data row has focus, for example in an empty list.
            if (dr == null) {
                return;
            }
            isChecked = (Boolean)dr[GetString(7094)];
            dr[GetString(7094)] = (isChecked == false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RightGrid_DoubleClick(object sender, EventArgs e) {
            DataRow dr = gOstne1BC5.GetFocusedDataRow();
            if (dr == null) {
                return;
            }
            Boolean isChecked = (Boolean)dr[GetString(7094)];
            dr[GetString(7094)] = (isChecked == false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UseDefaultCheck_CheckedChanged(object sender, EventArgs e) {
            // The point editor is shown only when the default is not used, matching when the add
            // button reads it.
            idLtMNreif.Visible = (TjdtTDcrae.Checked == false);
        }
    }
}

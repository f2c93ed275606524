/*
 * Lets a user move product rows between two grids, giving the rows moved to the right a discount
 * and a 全无 flag. On load, both grids are made read-only and multi-select, then RefreshTheData
 * fills the left grid with a query result and the right grid with a table built from it by
 * CloneTable. Rows are marked through their 选择 column by double-click, the context menu or the
 * select-all checkbox. The two copy handlers then move every marked row from one table to the
 * other. The m_bLoaded flag stops refresh and filtering from running before the grids and type
 * boxes are ready.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;

namespace obriTro.Member
{
    public partial class dlgMemberDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgMemberDiscountSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grids and type combos are set up before m_bLoaded is set, because RefreshTheData and
        /// both filters return early until the flag is true; the refresh is then called directly.
        /// </summary>
        private void dlgMemberDiscountSetup_Load(object sender, EventArgs e)
        {
            InitGrid(viewLeft, new GridColumn[0]);
            SetEditable(GetOptionsBehavior(viewLeft), false);
            viewLeft.OptionsSelection.MultiSelect = true;
            InitGrid(viewRight, new GridColumn[0]);
            SetEditable(GetOptionsBehavior(viewRight), false);
            viewRight.OptionsSelection.MultiSelect = true;
            InitUI();
            InitMemberType(cbTypeLeft);
            InitMemberType(cbTypeRight);
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitUI()
        {
            AddHelp(GetHelpManager(), this, HelpType.会员折扣设置);
            AddHelpClick(GetHelpManager(), lblHelp, HelpType.会员折扣设置);
            AddHelpClick(GetHelpManager(), btnHelp, HelpType.会员折扣设置);
        }

        // 载入数据
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;
            // The query text comes from a lookup call with a fixed key, and its result becomes the
            // left grid's table.
            string strSQL = (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(75285);
            DataTable table = (DataTable)ExecuteForTable(GetDataManager(), strSQL);
            gridLeft.DataSource = table;
            // The right grid gets its own table, so a row moved between the grids is copied into a
            // different table rather than shared.
            gridRight.DataSource = CloneTable(table);
            // Only the left filter is applied here; the right view stays unfiltered until
            // FilterRight runs.
            Filter();
        }

        // 功能描述:左侧界面过滤
        protected void Filter()
        {
            if (!m_bLoaded)
                return;
            // Each clause is prefixed with "and ". Substring(3) removes the first three
            // characters, so "and 商品名称 like '%x%'" becomes " 商品名称 like '%x%'". When both boxes are
            // empty, the filter stays empty and every row shows.
            string strFilter = "";
            if (txtFilterLeft.EditValue != null && txtFilterLeft.Text.Trim() != "")
                strFilter = strFilter + "and 商品名称 like '%" + txtFilterLeft.Text.Trim() + "%'";
            if (cbTypeLeft.Text != "")
                strFilter = strFilter + "and 会员类型 like '%" + cbTypeLeft.Text.Trim() + "%'";
            if (strFilter.Length > 0)
                strFilter = strFilter.Substring(3);
            // If DataView cannot parse the expression, the error is logged together with the
            // filter text instead of being thrown.
            try
            {
                ((DataTable)gridLeft.DataSource).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                LogError(ex, new string[] { strFilter });
            }
        }

        // 功能描述:右侧界面过滤
        protected void FilterRight()
        {
            // Mirrors Filter, but reads the right text box and type combo and sets the filter on
            // the right grid's table.
            if (!m_bLoaded)
                return;
            string strFilter = "";
            if (txtFilterRight.EditValue != null && txtFilterRight.Text.Trim() != "")
                strFilter = strFilter + "and 商品名称 like '%" + txtFilterRight.Text.Trim() + "%'";
            if (cbTypeRight.Text != "")
                strFilter = strFilter + "and 会员类型 like '%" + cbTypeRight.Text.Trim() + "%'";
            if (strFilter.Length > 0)
                strFilter = strFilter.Substring(3);
            try
            {
                ((DataTable)gridRight.DataSource).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                LogError(ex, new string[] { strFilter });
            }
        }

        /// <summary>
        /// Event-handler overload that lets the text box and other controls call the parameterless
        /// Filter.
        /// </summary>
        private void Filter(object sender, EventArgs e)
        {
            Filter();
        }

        private void SearchLeftGotFocus(object sender, EventArgs e)
        {
            txtFilterLeft.SelectAll();
        }

        private void FilterRight(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void SearchRightGotFocus(object sender, EventArgs e)
        {
            txtFilterRight.SelectAll();
        }

        private void LeftTypeChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void RightTypeChanged(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void CopyFromLeftToRight(object sender, EventArgs e)
        {
            // The discount defaults to 100 when chkDiscount is unchecked. When it is checked, the
            // calculator value is parsed, and a negative value sets an error text and moves
            // nothing.
            double discount = 100;
            bool bNone = chkNone.Checked;
            if (chkDiscount.Checked)
            {
                discount = double.Parse(calcDiscount.EditValue.ToString());
                if (discount < 0)
                {
                    calcDiscount.ErrorText = "折扣不能小于0";
                    return;
                }
            }
            viewLeft.FocusedRowHandle = -1;
            DataTable dt = gridLeft.DataSource as DataTable;
            DataTable dtRight = gridRight.DataSource as DataTable;
            bool bMoved = false;
            // The loop runs from the last row down so that Remove does not shift the indexes still
            // to be visited. Each marked row has 选择 cleared and gets the discount and 全无 values,
            // then is copied into the right table with ImportRow and removed from the left one.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow drowRow = dt.Rows[i];
                bool bSelected = (bool)drowRow["选择"];
                if (!bSelected)
                    continue;
                drowRow["选择"] = false;
                drowRow["折扣"] = discount;
                drowRow["全无"] = bNone;
                dtRight.ImportRow(drowRow);
                dt.Rows.Remove(drowRow);
                bMoved = true;
            }
            if (!bMoved)
                XtraMessageBox.Show("没有勾选的记录");
        }

        /// <summary>
        /// Moves marked rows back to the left, changing only 选择. Their 折扣 and 全无 values travel with
        /// them, and the same reverse loop keeps the indexes valid during removal.
        /// </summary>
        private void CopyFromRightToLeft(object sender, EventArgs e)
        {
            viewRight.FocusedRowHandle = -1;
            DataTable dt = gridLeft.DataSource as DataTable;
            DataTable dtRight = gridRight.DataSource as DataTable;
            bool bMoved = false;
            for (int j = dtRight.Rows.Count - 1; j >= 0; j--)
            {
                DataRow drowRow = dtRight.Rows[j];
                bool bSelected = (bool)drowRow["选择"];
                if (!bSelected)
                    continue;
                drowRow["选择"] = false;
                dt.ImportRow(drowRow);
                dtRight.Rows.Remove(drowRow);
                bMoved = true;
            }
            if (!bMoved)
                XtraMessageBox.Show("没有勾选的记录");
        }

        private void SelectAll(object sender, EventArgs e)
        {
            // The side is chosen by the grid the context menu was opened over; any other source
            // control counts as the right grid.
            bool flag = menuGrid.SourceControl == gridLeft;
            SelectCheckBox(true, flag);
        }

        private void UnSelectAll(object sender, EventArgs e)
        {
            bool flag = menuGrid.SourceControl == gridLeft;
            SelectCheckBox(false, flag);
        }

        /// <summary>
        /// Sets 选择 on each highlighted row of the chosen view. With no highlighted rows, only a
        /// prompt is shown and nothing changes.
        /// </summary>
        private void SelectCheckBox(bool flag, bool bLeft)
        {
            GridView gridView = bLeft ? viewLeft : viewRight;
            int[] all = gridView.GetSelectedRows();
            if (all.Length == 0)
            {
                XtraMessageBox.Show("请先选择行");
                return;
            }

            foreach (int rowId in all)
            {
                DataRow dr = gridView.GetDataRow(rowId);
                dr["选择"] = flag;
            }
        }

        /// <summary>
        /// Double-clicking toggles 选择 on the focused row, and does nothing when no data row is
        /// focused.
        /// </summary>
        private void LeftGridDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = viewLeft.GetFocusedDataRow();
            if (dr == null)
                return;
            bool bSelected = (bool)dr["选择"];
            dr["选择"] = !bSelected;
        }

        private void RightGridDoubleClick(object sender, EventArgs e)
        {
            DataRow dr = viewRight.GetFocusedDataRow();
            if (dr == null)
                return;
            bool bSelected = (bool)dr["选择"];
            dr["选择"] = !bSelected;
        }

        /// <summary>
        /// It walks the DefaultView, so only the rows that pass the current left filter are marked
        /// or cleared.
        /// </summary>
        private void SelectAllLeftChanged(object sender, EventArgs e)
        {
            DataTable dt = gridLeft.DataSource as DataTable;
            foreach (DataRowView drv in dt.DefaultView)
            {
                drv["选择"] = chkAllLeft.Checked;
            }
        }
    }
}

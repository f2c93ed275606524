/*
 * Lets the user move goods categories between two grids, with the left grid holding one copy of
 * the category table and the right grid holding another. On load, both lookup filters are filled
 * and multi-select is turned on for both views. The flag C0F87EAtJbg is then set and the data is
 * loaded. Rows are marked through a "selected" column, by double-click, by context-menu commands
 * or by a check box. The move buttons copy each marked row into the other table and remove it from
 * its source. Each grid has its own row filter built from its own editors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Win;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using obriTro.Data;


namespace obriTro.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgGoodsTaxFreeSetup()
        {
            InitializeComponent();
        }


        private void dlgPartnerInfo_Load(object sender, EventArgs e)
        {
            zka87XIeUah.SetList(GoodsPartInfo.类别);
            Teh87VIBBaA.SetList(GoodsPartInfo.类别);
            pcczs0o3Ht.InitGridView();
            pcczs0o3Ht.OptionsSelection.MultiSelect = true;
            BnH87BxEQrH.InitGridView();
            BnH87BxEQrH.OptionsSelection.MultiSelect = true;
            InitTipInfo();
            // The flag must be set before the refresh, because RefreshTheData, Filter and
            // FilterRight all return at once while it is false; editor change events that fire
            // during setup therefore do nothing.
            C0F87EAtJbg = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitTipInfo()
        {
            HelpTipInfo.Instance.AddTipInfoOnForm(this, HelpType.商品折扣设置);
            HelpTipInfo.Instance.AddTipInfoOnButton(Nss87j9QGom, HelpType.商品折扣设置);
            HelpTipInfo.Instance.AddTipInfoOnButton(aMD87ohhTMv, HelpType.商品折扣设置);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            string sqlCommand;
            DataTable dataTable = null;

            if (!C0F87EAtJbg) return;

            // A single query result feeds both grids, so both start with the same set of category
            // rows.
            sqlCommand = FormSQL.Get(SQL.获得所有商品类别表);
            dataTable = (DataTable)DataProxy.g_Proxy.GetAllRows(sqlCommand);

            pRIzmRl9e1.DataSource = dataTable;
            // The right grid gets a separate copy so that moving a row never touches a table
            // shared with the left grid; only the left filter is applied after loading.
            dGW87TPBsho.DataSource = dataTable.Copy();

            Filter();
        }

        /// <summary>
        /// 根据tbx中输入的数据，过滤相应记录
        /// </summary>
        protected void Filter()
        {
            string filterFormat;

            if (!C0F87EAtJbg) return;

            // Each non-empty editor appends one formatted clause, so an empty result means no
            // filter and every row is shown.
            filterFormat = "";

            if (zka87XIeUah.Text.Trim() != "")
                filterFormat += string.Format(SLyUgG1fUKBTrtVZ2CdQ(20310), zka87XIeUah.Text.Trim());

            if (CEX87AtFvGW.EditValue != null && CEX87AtFvGW.Text.Trim() != "")
                filterFormat += string.Format(SLyUgG1fUKBTrtVZ2CdQ(78548), CEX87AtFvGW.Text.Trim());

            // Strips from the front as many characters as the string for 20862 is long, so the
            // combined expression does not begin with that prefix.
            if (filterFormat.Length > 0)
                filterFormat = filterFormat.Remove(0, SLyUgG1fUKBTrtVZ2CdQ(20862).Length);
            // An invalid expression makes RowFilter throw; it is logged together with the
            // expression, and the view keeps its previous filter.
            try
            {
                ((DataTable)pRIzmRl9e1.DataSource).DefaultView.RowFilter = filterFormat;
            }
            catch (Exception ex)
            {
                DlTraceLib.WriteMessage(ex, filterFormat);
            }
        }

        /// <summary>
        /// 根据tbx中输入的数据，过滤相应记录
        /// </summary>
        protected void FilterRight()
        {
            // Mirrors Filter for the right-hand table, using its own category editor and a
            // different clause format for its second editor.
            string filterFormat = "";

            if (!C0F87EAtJbg) return;

            filterFormat = "";

            if (Teh87VIBBaA.Text.Trim() != "")
                filterFormat += string.Format(SLyUgG1fUKBTrtVZ2CdQ(20310), Teh87VIBBaA.Text.Trim());

            if (m1g87MN1kOi.EditValue != null && m1g87MN1kOi.Text.Trim() != "")
                filterFormat += string.Format(SLyUgG1fUKBTrtVZ2CdQ(186262), m1g87MN1kOi.Text.Trim());

            if (filterFormat.Length > 0)
                filterFormat = filterFormat.Remove(0, SLyUgG1fUKBTrtVZ2CdQ(20862).Length);
            try
            {
                ((DataTable)dGW87TPBsho.DataSource).DefaultView.RowFilter = filterFormat;
            }
            catch (Exception ex)
            {
                DlTraceLib.WriteMessage(ex, filterFormat);
            }
        }

        private void cmbKindsType_EditValueChanged(object sender, EventArgs e)
        { 
            Filter();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            CEX87AtFvGW.EditValue = null;
        }

        private void cmbKindsTypeRght_EditValueChanged(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void btnClearFilterRight_Click(object sender, EventArgs e)
        {
            m1g87MN1kOi.EditValue = null;
        }

        private void btnMoveRight_Click(object sender, EventArgs e)
        {
            DataRow row;
            Boolean b;
            Boolean bTaxFree;
            DataTable dataTable = null;
            DataTable targetTable = null;
            Boolean foundSelect;
            int i;

            bTaxFree = nwv87ZB1qYi.Checked;
            // Clearing the focused row first means no row is focused or being edited in the left
            // view while its rows are removed.
            pcczs0o3Ht.FocusedRowHandle = -1;
            dataTable = pRIzmRl9e1.DataSource as DataTable;
            targetTable = dGW87TPBsho.DataSource as DataTable;
            foundSelect = false;

            // Walks backwards because removing a row shifts later indexes; a forward loop would
            // skip the row after each one removed. The "selected" column must hold a Boolean in
            // every row, or the cast throws.
            for (i = dataTable.Rows.Count - 1; i >= 0; i--)
            {
                row = dataTable.Rows[i];
                b = (Boolean)row["selected"];
                if (b)
                {
                    // The flag is cleared before ImportRow copies the row, so the copy arrives
                    // unmarked. The checkbox value is written to the other column at the same
                    // time, so every moved row gets the same setting.
                    row["selected"] = false;
                    row[SLyUgG1fUKBTrtVZ2CdQ(216002)] = bTaxFree;
                    targetTable.ImportRow(row);
                    dataTable.Rows.Remove(row);
                    foundSelect = true;
                }
            }
            // When no row was marked, only a message is shown and neither table changes.
            if (!foundSelect)
            {
                MessageBox.Show("没有选中任何类别!");
                return;
            }
        }

        private void btnMoveLeft_Click(object sender, EventArgs e)
        {
            DataRow row;

            DataTable dataTable = null;
            DataTable targetTable = null;
            Boolean b;
            int i;
            Boolean foundSelect = false;

            // Clears the focus in the right view before its rows are removed.
            gvPartnerInfoFocusReset();
            targetTable = pRIzmRl9e1.DataSource as DataTable;
            dataTable = dGW87TPBsho.DataSource as DataTable;
            foundSelect = false;

            for (i = dataTable.Rows.Count - 1; i >= 0; i--)
            {
                row = dataTable.Rows[i];
                b = (Boolean)row["selected"];
                if (b)
                {
                    row["selected"] = false;
                    // The row is imported unchanged apart from the cleared flag, so it keeps the
                    // value it was given when it moved right.
                    targetTable.ImportRow(row);
                    dataTable.Rows.Remove(row);
                    foundSelect = true;
                }
            }
            if (!foundSelect)
            {
                MessageBox.Show("没有选中任何被折扣类别!");
                return;
            }
        }

        private void gvPartnerInfoFocusReset()
        {
            BnH87BxEQrH.FocusedRowHandle = -1;
        }

        private void mnuShow_Click(object sender, EventArgs e)
        {
            // The context menu is shared by both grids; the control that opened it decides which
            // view is used.
            bool bIsLeft = (AKF87ke1Xf1.SourceControl == pRIzmRl9e1);

            OnGridShowAll(true, bIsLeft);
        }

        private void mnuHideAll_Click(object sender, EventArgs e)
        {
            bool bIsLeft = (AKF87ke1Xf1.SourceControl == pRIzmRl9e1);

            OnGridShowAll(false, bIsLeft);
        }

        /// <summary>
        /// Writes the value of show into "selected" for every row highlighted in the chosen view,
        /// so "show all" marks those rows and "hide all" unmarks them.
        /// </summary>
        private void OnGridShowAll(bool show, bool bIsLeft)
        {
            GridView gridView;
            int[] selectRows;
            int i;
            DataRow row;

            if (bIsLeft)
                gridView = pcczs0o3Ht;
            else
                gridView = BnH87BxEQrH;

            selectRows = gridView.GetSelectedRows();
            // A message is shown when nothing is highlighted, and no row is changed.
            if (selectRows.Length == 0)
            {
                MessageBox.Show("请先选择行，再执行此功能!");
                return;
            }

            for (i = 0; i < selectRows.Length; i++)
            {
                // GetDataRow maps each view handle to the row of the underlying table, so the
                // change lands in the table the move buttons read.
                row = gridView.GetDataRow(selectRows[i]);
                row["selected"] = show;
            }
        }

        private void gridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            DataRow row;
            Boolean b;

            // Double-clicking toggles the mark on the focused row; with no focused data row the
            // method returns.
            row = pcczs0o3Ht.GetFocusedDataRow();
            if (row == null)
                return;
            b = (Boolean)row["selected"];
            row["selected"] = !b;
        }

        private void gridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DataRow row;
            Boolean b;

            row = BnH87BxEQrH.GetFocusedDataRow();
            if (row == null)
                return;
            b = (Boolean)row["selected"];
            row["selected"] = !b;
        }

        /// <summary>
        /// 全部选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckRowSelected_CheckedChanged(object sender, EventArgs e)
        {
            // Enumerates DefaultView, so only rows that pass the current left filter get the check
            // box value, and hidden rows keep their marks. Only the left table is affected.
            DataTable schemeDataTable = pRIzmRl9e1.DataSource as DataTable;
            System.Collections.IEnumerator ie = schemeDataTable.DefaultView.GetEnumerator();

            try
            {
                while (ie.MoveNext())
                {
                    DataRowView drView = (DataRowView)ie.Current;
                    drView["selected"] = kAD87lTcy4d.Checked;
                }
            }
            finally
            {
                // The enumerator is disposed in the finally block when it supports IDisposable,
                // even if writing a value throws.
                IDisposable disposable = ie as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }
    }
}

/*
 * Loads goods rows from the database into a left grid and gives the right grid an empty table with
 * the same columns. Each side can be filtered by category and by text, and the user moves checked
 * rows from one side to the other. When rows move right, a new price and rate are computed from
 * either a percentage or a fixed reduction, and a flag column is set. The flag m_bInit blocks
 * refresh and filtering until the load handler has finished its setup. Both filters and both move
 * handlers rely on each grid's DataSource being a DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgGoodsDiscountSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the combos, the multi-select grids and help hooks, then picks the cost field. A
        /// m_nCostSettleType of 0 gives GetString(8060); any other value gives GetString(7870).
        /// Only after that does it enable refresh and load the data.
        /// </summary>
        private void dlgGoodsDiscountSetup_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGoodsPartInfo(cbTypeLeft, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(cbTypeRight, GoodsPartInfo.类别);
            DevFunc.InitGrid(viewLeft, new GridColumn[0]);
            viewLeft.OptionsSelection.MultiSelect = true;
            DevFunc.InitGrid(viewRight, new GridColumn[0]);
            viewRight.OptionsSelection.MultiSelect = true;
            SetContextMenu();

            m_strCostField = (string)(SysCfg.m_nCostSettleType == 0 ? GetString(8060) : GetString(7870));
            // Without the cost-viewing power, the price and rate columns are removed from both
            // views before any data is bound.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                viewLeft.Columns.Remove(colPriceLeft);
                viewLeft.Columns.Remove(colRateLeft);
                viewRight.Columns.Remove(colPriceRight);
                viewRight.Columns.Remove(colRateRight);
            }
            // Set just before the first refresh, because RefreshTheData and Filter return early
            // while it is false, so events raised during setup are ignored.
            m_bInit = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// 菜单设置
        /// </summary>
        private void SetContextMenu()
        {
            HelpManager.Instance.Add(this, HelpType.商品折扣设置);
            HelpManager.Instance.AddClick(btnMoveRight, HelpType.商品折扣设置);
            HelpManager.Instance.AddClick(btnMoveLeft, HelpType.商品折扣设置);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bInit)
                return;

            // The query text is built from a format resource, two resource fragments and the cost
            // field chosen at load.
            string strSql = string.Format(GetString(185188), GetString(566), GetString(12), m_strCostField);
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            gridLeft.DataSource = dt;
            // Clone copies only the schema, so the right grid starts empty but can take rows
            // imported from the left table.
            gridRight.DataSource = dt.Clone();

            // Reapplies the current left-side conditions to the newly bound table.
            Filter();
        }
        /// <summary>
        /// 数据过滤
        /// </summary>
        protected void Filter()
        {
            if (!m_bInit)
                return;

            // Each condition is appended with its own leading text. Once built, as many leading
            // characters as GetString(20862) has are cut, so the expression does not start with
            // that text.
            string cs = "";
            if (cbTypeLeft.Text.Trim() != "")
            {
                cs = cs + string.Format(GetString(20310), cbTypeLeft.Text.Trim());
            }
            if (txtFilter.EditValue != null && txtFilter.Text.Trim() != "")
            {
                cs = cs + string.Format(GetString(78548), txtFilter.Text.Trim());
            }
            if (cs.Length > 0)
            {
                cs = cs.Remove(0, GetString(20862).Length);
            }

            // If the filter expression cannot be parsed, for example because of characters typed
            // into the text box, the exception is logged together with the expression and is not
            // passed on.
            try
            {
                (gridLeft.DataSource as DataTable).DefaultView.RowFilter = cs;
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, new string[] { cs });
            }
        }
        /// <summary>
        /// 右边数据过滤
        /// </summary>
        protected void FilterRight()
        {
            if (!m_bInit)
                return;

            string cs = "";
            if (cbTypeRight.Text.Trim() != "")
            {
                cs = cs + string.Format(GetString(20310), cbTypeRight.Text.Trim());
            }
            if (txtFilterRight.EditValue != null && txtFilterRight.Text.Trim() != "")
            {
                // Here the text condition replaces cs instead of being appended, so whenever text
                // is entered, the right combo's category is not part of the filter.
                cs = string.Format(GetString(186262), txtFilterRight.Text.Trim());
            }
            if (cs.Length > 0)
            {
                cs = cs.Remove(0, GetString(20862).Length);
            }

            try
            {
                (gridRight.DataSource as DataTable).DefaultView.RowFilter = cs;
            }
            catch (System.Exception ex)
            {
                DlLog.Log(ex, new string[] { cs });
            }
        }

        private void LeftFilter_Changed(object sender, EventArgs e)
        {
            Filter();
        }

        private void ClearLeftFilter_Click(object sender, EventArgs e)
        {
            // A null EditValue makes the text condition drop out the next time the filter runs.
            txtFilter.EditValue = null;
        }

        private void RightFilter_Changed(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void ClearRightFilter_Click(object sender, EventArgs e)
        {
            txtFilterRight.EditValue = null;
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void MoveToRight_Click(object sender, EventArgs e)
        {
            bool bDiscount = false;
            bool bPercent = false;
            double fPercent = 100d;
            double fReduce = 0d;
            bool bSetFlag = false;
            bool bFlag = true;

            if (chkDiscount.Checked)
            {
                bDiscount = true;
                if (chkPercent.Checked)
                {
                    bPercent = true;
                    // The percentage is rounded to two decimals. A negative value shows an error
                    // on the editor and moves nothing.
                    fPercent = (double)DlMath.Round(calcPercent.Value, 2);
                    if (fPercent < 0d)
                    {
                        DevFunc.TextEditMsgError(calcPercent, GetString(186422));
                        return;
                    }
                }
                else
                {
                    bPercent = false;
                    fReduce = (double)DlMath.Round(calcReduce.Value, 2);
                    if (fReduce < 0d)
                    {
                        DevFunc.TextEditMsgError(calcReduce, GetString(186450));
                        return;
                    }
                }
            }

            if (chkSetFlag.Checked)
            {
                bSetFlag = true;
                bFlag = chkFlag.Checked;
            }

            // At least one of discount or flag setting must be chosen, or nothing is moved.
            if (!bDiscount && !bSetFlag)
            {
                XtraMessageBox.Show(GetString(186480));
                return;
            }

            // Takes focus off every row before the tables are read and changed.
            viewLeft.FocusedRowHandle = -1;
            DataTable dt = gridLeft.DataSource as DataTable;
            DataTable dtRight = gridRight.DataSource as DataTable;

            bool bMoved = false;
            // Walks backwards because rows are removed during the loop; going forwards would skip
            // the row after each removal.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                if (!(bool)dr[GetString(7094)])
                    continue;

                // Cleared before the import so the copied row arrives unchecked on the right.
                dr[GetString(7094)] = false;

                if (bDiscount)
                {
                    // With an amount of 20.00, a percentage of 85 gives 17.00 and a reduction of
                    // 2.5 gives 17.50.
                    double amount = (double)dr[GetString(8158)];
                    if (bPercent)
                        dr[GetString(184388)] = Math.Round(amount * fPercent / 100d, 2);
                    else
                        dr[GetString(184388)] = Math.Round(amount - fReduce, 2);

                    double basePrice = (double)dr[GetString(7624)];
                    double curPrice = (double)dr[GetString(184388)];
                    // The rate is (current price − base price) / current price, rounded to four
                    // places. A base of 12 and a current price of 16 give 0.25. A current price of
                    // zero or less gives 0, which avoids dividing by zero.
                    dr[GetString(184452)] = curPrice <= 0d ? 0d : Math.Round((curPrice - basePrice) / curPrice, 4);
                }
                else
                {
                    // Without a discount, the new price and rate are copied from other columns of
                    // the same row.
                    dr[GetString(184388)] = dr[GetString(184076)];
                    dr[GetString(184452)] = dr[GetString(184140)];
                }

                if (bSetFlag)
                    dr[GetString(184404)] = bFlag;
                else
                    dr[GetString(184404)] = dr[GetString(184092)];

                // The row is imported into the right table first and only then removed from the
                // left one.
                dtRight.ImportRow(dr);
                dt.Rows.Remove(dr);
                bMoved = true;
            }

            // Shown when no row on the left was checked.
            if (!bMoved)
                XtraMessageBox.Show(GetString(64476));
        }

        private void MoveToLeft_Click(object sender, EventArgs e)
        {
            viewRight.FocusedRowHandle = -1;
            DataTable dt = gridLeft.DataSource as DataTable;
            DataTable dtRight = gridRight.DataSource as DataTable;

            bool bMoved = false;
            // Also walks backwards, since checked rows are removed from the right table while
            // looping.
            for (int i = dtRight.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtRight.Rows[i];
                bool bitem = (bool)dr[GetString(7094)];
                if (bitem)
                {
                    dr[GetString(7094)] = false;
                    dt.ImportRow(dr);
                    dtRight.Rows.Remove(dr);
                    bMoved = true;
                }
            }

            if (!bMoved)
                XtraMessageBox.Show(GetString(64512));
        }

        private void CheckAll_Click(object sender, EventArgs e)
        {
            // SourceControl tells which grid opened the context menu, so ChangeDefClr receives the
            // check value and the side to act on.
            bool bLeft = menuGrid.SourceControl == (object)gridLeft;
            ChangeDefClr(true, bLeft);
        }

        private void UncheckAll_Click(object sender, EventArgs e)
        {
            bool bLeft = menuGrid.SourceControl == (object)gridLeft;
            ChangeDefClr(false, bLeft);
        }
    }
}

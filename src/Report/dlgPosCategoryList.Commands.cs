/*
 * Command handlers for the category sales list form, each ending in a call to RefreshTheData, a
 * print or export helper, or a detail dialog. The date-range preset fills the start and end
 * editors. Filter and reset buttons act on the filter controls, and two checkbox pairs are each
 * kept with at least one box ticked. The m_bLoaded flag is shared state that reset and the preset
 * handler clear while they rewrite controls. InitPopMenu must run before the context menu items do
 * anything, and the detail item opens dlgPosDetail for the focused row, keyed by goods number or
 * by category.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;


namespace obriTro.Report
{
    public partial class dlgPosCategoryList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from a finalizer,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears m_bLoaded while both date editors are rewritten, and restores it only if it was
        /// set on entry, so a caller that had already cleared it (as btnReset_Click does) keeps it
        /// cleared.
        /// </summary>
        private void dteDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bWasLoaded = m_bLoaded;

            if (bWasLoaded)
            {
                m_bLoaded = false;
            }

            // Text that matches no case leaves both editors as they are; only the enabled state
            // and the refresh below still apply.
            switch (cboDateRange.Text)
            {
                case "今日":
                    // Both editors get the current time, time of day included; the detail handler
                    // later trims it with .Date.
                    dtStart.EditValue = dtEnd.EditValue = DateTime.Now;
                    break;

                case "最近30天":
                    dtStart.EditValue = DateTime.Now.AddDays(-30);
                    dtEnd.EditValue = DateTime.Now;
                    break;

                case "本月":
                    // Formatting now as year-month and parsing it back gives the first of the
                    // month; for a day in March the range is March 1 to March 31, since one month
                    // on minus one day is the last day.
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddDays(-1);
                    break;

                case "上月":
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddDays(-1);
                    break;

                case "本季":
                    System.DateTime datetimenow1 = DateTime.Now;
                    // Integer division snaps to the quarter's first month: month 8 gives (7)/3*3+1
                    // = 7, so the range runs from July 1 to September 30.
                    int iMonth = (datetimenow1.Month -1)/3*3 + 1;

                    dtStart.EditValue = DateTime.Parse(datetimenow1.Year + "/" + iMonth + "/1");
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(3).AddDays(-1);
                    break;

                case "今年":
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.Year + "/1/1");
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddYears(1).AddDays(-1);
                    break;

                case "全部":
                    break;
            }

            // Under "全部" the editors are disabled but keep whatever values they last held.
            dtStart.Enabled = cboDateRange.Text != "全部";
            dtEnd.Enabled = cboDateRange.Text != "全部";

            if (bWasLoaded)
            {
                m_bLoaded = true;
            }

            // The refresh runs whether or not m_bLoaded was set on entry.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Changing cboDateRange below can raise the preset handler, which leaves m_bLoaded
            // cleared, so the controls are rewritten first and a single refresh follows at the
            // end.
            m_bLoaded = false;

            chkStateYes.Checked = true;
            chkStateNo.Checked = true;
            cboDateRange.Text = "全部";
            cboCategory.Text = "";
            txtKeyword.EditValue = null;

            m_bLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void tsml_N_Detail_Click(object sender, EventArgs e)
        {
            DataRow drFocus;
            DateTime dateStart, dateEnd;
            string keyword;
            DetailQueryType queryType;

            // The permission check comes first, so a user without it gets the message even when no
            // row is focused.
            if (!DataUser.HasPowerWithMsg(PowerType.商品销售_明细))
            {
                return;
            }

            // This is null when the grid has no focused data row, for example when it is empty.
            drFocus = gridView.GetFocusedDataRow();

            if (drFocus == null)
            {
                return;
            }

            // An emptied editor reads as DateTime.MinValue.
            dateStart = dtStart.DateTime.Date;
            // One day forward minus one second makes the end inclusive: an end day at 00:00
            // becomes 23:59:59 of that same day.
            dateEnd = dtEnd.DateTime.Date.AddDays(1).AddSeconds(-1);

            if (cboDateRange.Text == "全部")
            {
                // Under "全部" the start is opened up; with no start, the detail takes no end
                // either.
                dateStart = DateTime.MinValue;
            }

            // With chkScanBill checked, rows are keyed by goods number; otherwise they are keyed by
            // category.
            if (chkScanBill.Checked)
            {
                keyword = drFocus["商品编号"].ToString();
                queryType = DetailQueryType.dqtGoodsNo;
            }
            else
            {
                keyword = drFocus["商品类别"].ToString();
                queryType = DetailQueryType.dqtGoodsType;
            }

            // The column read above must exist in the grid's data source for the mode chosen by
            // chkScanBill.
            dlgPosDetail.ShowDetail(dateStart, dateEnd, queryType, keyword);
        }

        private void tsm_Init_Click(object sender, EventArgs e)
        {
            gridView.BestFitColumns();
        }

        public void Print(bool bPreview)
        {
            // The grid control and the form caption are passed as the document title.
            ThisPublic.Print(this.gridControl, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(this.gridControl, this.Text);
        }

        public void InitPopMenu()
        {
            // Each call adds another subscription, so calling this twice would run each handler
            // twice per click.
            mnuCost.Click += new EventHandler(tsm_Init_Click);
            mnuAmount.Click += new EventHandler(tsml_N_Detail_Click);
            mnuProfit.Click += new EventHandler(tsm_Help_Click);
            mnuProfitRate.Click += new EventHandler(tsm_Print_Click);
            mnuAvgCost.Click += new EventHandler(tsm_Export_Click);
            mnuPeriodAmount.Click += new EventHandler(tsm_Statistics_Click);
        }

        private void tsm_Statistics_Click(object sender, EventArgs e)
        {
            // Toggles the footer rows that show the grid's summaries.
            gridView.OptionsView.ShowFooter = !gridView.OptionsView.ShowFooter;
        }

        private void tsm_Print_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void tsm_Export_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void tsm_Help_Click(object sender, EventArgs e)
        {
            HelpManager.Instance.ShowHelp(this, HelpType.销售分类统计);
        }

        private void chkStateYes_CheckedChanged(object sender, EventArgs e)
        {
            // The state pair must keep one box ticked: unticking the last one ticks it again,
            // which raises this handler once more, and that pass does the refresh.
            if (chkStateYes.Checked || chkStateNo.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                chkStateYes.Checked = true;
            }
        }

        private void chkStateNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStateYes.Checked || chkStateNo.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                chkStateNo.Checked = true;
            }
        }

        private void chkScanBill_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the bill-source pair, so at least one of POS and scanned bills is
            // always selected.
            if (chkPosBill.Checked || chkScanBill.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                chkScanBill.Checked = true;
            }
        }

        private void chkPosBill_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosBill.Checked || chkScanBill.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                chkPosBill.Checked = true;
            }
        }
    }
} 

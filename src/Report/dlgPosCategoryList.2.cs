using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NPOI.HSSF.Util;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;


namespace obriTro.Report
{
    public partial class dlgPosCategoryList : XtraForm, IRefresh, IPrint, IExport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (togaDuaSYu != null)) {
                togaDuaSYu.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears hDgadF0SLl while both date editors are rewritten, and restores it only if it was
        /// set on entry, so a caller that had already cleared it (as btnReset_Click does) keeps it
        /// cleared.
        /// </summary>
        private void dteDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool b1 = hDgadF0SLl;

            if (b1)
            {
                hDgadF0SLl = false;
            }

            switch (oeu079QOkc.Text)
            {
                case "今日":
                    // Both ends keep the current time of day; tsml_N_Detail_Click drops it with
                    // .Date.
                    X4a0kqjb1p.EditValue = nhm08bJMd1.EditValue = DateTime.Now;
                    break;

                case "最近30天":
                    X4a0kqjb1p.EditValue = DateTime.Now.AddDays(-30);
                    nhm08bJMd1.EditValue = DateTime.Now;
                    break;

                case "本月":
                    // Parsing "yyyy-MM" yields the 1st of the month at midnight; adding one month
                    // and taking away one day gives the month's last day, e.g. the 31st for a
                    // 31-day month.
                    X4a0kqjb1p.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM"));
                    nhm08bJMd1.EditValue = ((DateTime)X4a0kqjb1p.EditValue).AddMonths(1).AddDays(-1);
                    break;

                case "上月":
                    X4a0kqjb1p.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM"));
                    nhm08bJMd1.EditValue = ((DateTime)X4a0kqjb1p.EditValue).AddMonths(1).AddDays(-1);
                    break;

                case "本季":
                    System.DateTime datetimenow1 = DateTime.Now;
                    // First month of the current quarter: for month 8, (8 - 1) / 3 * 3 + 1 = 7.
                    int iMonth = (datetimenow1.Month -1)/3*3 + 1;

                    X4a0kqjb1p.EditValue = DateTime.Parse(datetimenow1.Year + "/" + iMonth + "/1");
                    nhm08bJMd1.EditValue = ((DateTime)X4a0kqjb1p.EditValue).AddMonths(3).AddDays(-1);
                    break;

                case "今年":
                    X4a0kqjb1p.EditValue = DateTime.Parse(DateTime.Now.Year + "/1/1");
                    nhm08bJMd1.EditValue = ((DateTime)X4a0kqjb1p.EditValue).AddYears(1).AddDays(-1);
                    break;

                case "全部":
                    // "全部" leaves both editor values as they were; they are only disabled below.
                    break;
            }

            X4a0kqjb1p.Enabled = oeu079QOkc.Text != "全部";
            nhm08bJMd1.Enabled = oeu079QOkc.Text != "全部";

            if (b1)
            {
                hDgadF0SLl = true;
            }

            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            hDgadF0SLl = false;

            Ln3092k9IU.Checked = true;
            YjM0Rbn5TT.Checked = true;
            oeu079QOkc.Text = "全部";
            UNB0TpcsDm.Text = "";
            bpg0Udxj68.EditValue = null;

            hDgadF0SLl = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void tsml_N_Detail_Click(object sender, EventArgs e)
        {
            DataRow drFocus;
            DateTime dateStart, dateEnd;
            string keyword;
            DetailQueryType queryType;

            if (!PowerHelper.HasPower(PowerType.商品销售_明细))
            {
                return;
            }

            drFocus = (DataRow)MX5aGIAjs2.GetFocusedRow();

            if (drFocus == null)
            {
                return;
            }

            // Both editors must still hold a DateTime under "全部", since these casts run before
            // that check.
            dateStart = ((DateTime)X4a0kqjb1p.EditValue).Date;
            // The range ends at the last second of the end day, e.g. 23:59:59.
            dateEnd = ((DateTime)nhm08bJMd1.EditValue).Date.AddDays(1).AddSeconds(-1);

            if (oeu079QOkc.Text == "全部")
            {
                // Under "全部" only the start is opened up; the end still comes from the disabled
                // editor.
                dateStart = DateTime.MinValue;
            }

            // With uNy03awmw4 checked, rows are keyed by goods number; otherwise they are keyed by
            // category.
            if (uNy03awmw4.Checked)
            {
                keyword = drFocus["商品编号"].ToString();
                queryType = DetailQueryType.dqtGoodsNo;
            }
            else
            {
                keyword = drFocus["商品类别"].ToString();
                queryType = DetailQueryType.dqtGoodsType;
            }

            dlgPosDetail.ShowDetail(dateStart, dateEnd, queryType, keyword);
        }

        private void tsm_Init_Click(object sender, EventArgs e)
        {
            InitQuarteback(this);
        }

        public void Print(bool bPreview)
        {
            PrintHelper.ShowPrintPreview(this.gnBaqtJTla, this.Text);
        }

        public void Export()
        {
            ExportHelper.ShowExportDialog(this.gnBaqtJTla, this.Text);
        }

        /// <summary>
        /// Each call adds another handler to every item, so a second call makes each click run
        /// twice.
        /// </summary>
        public void InitPopMenu()
        {
            uxH0cVSAR3.Click += new EventHandler(tsm_Init_Click);
            XhT0i4KNOx.Click += new EventHandler(tsml_N_Detail_Click);
            Sif0lmT8A6.Click += new EventHandler(tsm_Help_Click);
            AHP0S0hYuR.Click += new EventHandler(tsm_Print_Click);
            nQN0A9a0q6.Click += new EventHandler(tsm_Export_Click);
            oTw0Hv7xa2.Click += new EventHandler(tsm_Statistics_Click);
        }

        private void tsm_Statistics_Click(object sender, EventArgs e)
        {
            MX5aGIAjs2.OptionsView.ShowFooter = !MX5aGIAjs2.OptionsView.ShowFooter;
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
            ShowHelp(FormEvent, this, HelpType.销售分类统计);
        }

        /// <summary>
        /// At least one of the pair stays checked. Re-checking the box raises this handler again,
        /// and that second pass does the refresh.
        /// </summary>
        private void Ln3092k9IU_CheckedChanged(object sender, EventArgs e)
        {
            if (Ln3092k9IU.Checked || YjM0Rbn5TT.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                Ln3092k9IU.Checked = true;
            }
        }

        private void YjM0Rbn5TT_CheckedChanged(object sender, EventArgs e)
        {
            if (Ln3092k9IU.Checked || YjM0Rbn5TT.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                YjM0Rbn5TT.Checked = true;
            }
        }

        private void uNy03awmw4_CheckedChanged(object sender, EventArgs e)
        {
            if (euK0MxrQfC.Checked || uNy03awmw4.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                uNy03awmw4.Checked = true;
            }
        }

        private void euK0MxrQfC_CheckedChanged(object sender, EventArgs e)
        {
            if (euK0MxrQfC.Checked || uNy03awmw4.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                euK0MxrQfC.Checked = true;
            }
        }
    }
} 

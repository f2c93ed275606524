/*
 * Draws a two-series bar chart of sales totals, either month by month or day by day over a range
 * the user picks. Load seeds the date editors, unlocks the refresh guard and runs the first query.
 * Every later date edit or mode switch goes through RefreshTheData. RefreshTheData builds one SQL
 * fragment per month or day, wraps the fragments in an outer query, and binds the resulting table
 * to the chart. Print and Export act only when Main.Instance.CanUse() returns true.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Db;
using obriTro.Data;
using obriTro.Properties;

namespace obriTro.Report
{
    public partial class dlgPosAnalyse : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh,ZalneNex.Interface.IPrint,ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Stays false until Load has finished. Setting EditValue in Load fires EditValueChanged,
        /// and this flag keeps those events from running queries early.
        /// </summary>
        bool _inif = false;

        public dlgPosAnalyse()
        {
            InitializeComponent();
        }
        void dlgPosAnalyse_Load(object sender, EventArgs e)
        {
            dtp_startDate.EditValue = DateTime.Now.AddDays(-10);
            dtp_endDate.EditValue = DateTime.Now;
            dtp_startTime.EditValue = DateTime.Now.AddMonths(-11);
            dtp_endTime.EditValue = DateTime.Now;
            // Enables the editor pair for the starting mode before the guard opens, so the single
            // query below runs against the final dates.
            RefreshTheData1();
            _inif = true;
            RefreshTheData(null, EventArgs.Empty);
            AddHelp();
        }

        private void AddHelp()
        {
            HelpManager.Instance.Add(this, HelpType.销售分析);
        }
        
        /// <summary>
        /// The casts need each editor to hold a DateTime. Month mode uses a half-open range: the
        /// start snaps to the 1st of its month, and the end moves to the 1st of the following
        /// month.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {            
            if (!_inif)
                return;

            string sql = "";
            string sql1=""; 
            DateTime dtt, dtt2,dttm,dttn;

            if (chk_ckr3.Checked)
            {
                dttm = (DateTime)dtp_startTime.EditValue;
                dttn = (DateTime)dtp_endTime.EditValue;
                dttm = dttm.Date.AddDays(-dttm.Day + 1);
                // Example: a start mid-way through month 1 and an end in month 3 give the 1st of
                // month 1 to the 1st of month 4. The loop then adds months 2 and 3, so there are
                // three fragments in all.
                dttn = dttn.Date.AddDays(-dttn.Day + 1).AddMonths(1);

                sql1 = string.Format(Resources.SqlPosBilStatistics2_2_1, dttm.ToString(Resources.SQLDateFormat2));
                dtt = dttm.AddMonths(1);
                while (dtt < dttn)
                {
                    sql1 = sql1 +
                        string.Format(Resources.SqlPosBilStatistics2_2, dtt.ToString(Resources.SQLDateFormat1));
                               
                   dtt = dtt.AddMonths(1);               
                }                
                sql = string.Format(Resources.SqlPosBilStatistics2,
                    sql1, DevDateEdit.FormatBetweenDate2(dttm, dttn));
            }
            else
            {
                dtt = (DateTime)dtp_startDate.EditValue;
                dtt2 = (DateTime)dtp_endDate.EditValue;

                string group;
                string format;
                // Compares the two days as formatted by SQLDateFormat1, which picks the grouping
                // fragment and the per-day format.
                if (dtt.ToString(Resources.SQLDateFormat1) == dtt2.ToString(Resources.SQLDateFormat1))
                {
                    group = Resources.SqlPosBilStatistics2_4;
                    format = Resources.SQLDateFormat3;
                }
                else
                {
                    group = Resources.SqlPosBilStatistics2_5;
                    format = Resources.SQLDateFormat4;
                }
                dtt = dtt.Date;
                dtt2 = dtt2.Date;

                sql1 = string.Format(Resources.SqlPosBilStatistics2_2_1, dtt.ToString(format));
                dttm = dtt.AddDays(1);
                // The end day is included. A range from day 1 to day 3 yields fragments for days
                // 1, 2 and 3. If the end is before the start, only the start fragment is emitted.
                while (dttm <= dtt2)
                {
                    sql1 = sql1 +
                        string.Format(Resources.SqlPosBilStatistics2_2, dttm.ToString(format));
                               
                   dttm = dttm.AddDays(1);               
                }
                sql = string.Format(Resources.SqlPosBilStatistics2_3,
                    sql1, DevDateEdit.FormatBetweenDate(dtt, dtt2), group);
            }

            chartControl1.DataSource = DataMgr.Instance.ExecuteForTable(sql);
        }

        private void dtp_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        /// <summary>
        /// Keeps at least one series visible. Clearing the last checked box re-checks the other
        /// one, and that raises this handler again to apply the visibility.
        /// </summary>
        void chk_series_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_month.Checked || chk_dateRange.Checked)
            {
                chartControl1.Series[0].Visible = chk_dateRange.Checked;
                chartControl1.Series[1].Visible = chk_month.Checked;
                return;
            }
            if (sender == chk_dateRange)
            {
                chk_month.Checked = true;
            }else
            chk_dateRange.Checked = true;
        }

        private void chk_mode_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes share a radio group, so switching raises two events. Only the newly
            // checked box acts, which avoids a second query.
            if ((sender as DevExpress.XtraEditors.CheckEdit).Checked)
            {
                RefreshTheData(sender, e);
                RefreshTheData1();
            }
        }

        /// <summary>
        /// Enables only the date pair that belongs to the active mode.
        /// </summary>
        private void RefreshTheData1()
        {
            dtp_startDate.Enabled = chk_ck2.Checked;
            dtp_endDate.Enabled = chk_ck2.Checked;
            dtp_startTime.Enabled = chk_ckr3.Checked;
            dtp_endTime.Enabled = chk_ckr3.Checked;
        }

        public void Print(bool bPreview)
        {
            if (!Main.Instance.CanUse())
            {
                return;
            }

            ZalneNex.Dev.DevChart.Print(chartControl1);
        }

        public void Export()
        {
            if (!Main.Instance.CanUse())
            {
                return;
            }
            ZalneNex.Dev.DevChart.ExportExcel2(chartControl1, this.Text);

        }

        private void PrintClick(object sender, EventArgs e)
        {
            Print(true);
        }

        private void ExportClick(object sender, EventArgs e)
        {
            Export();
        }
    }
}

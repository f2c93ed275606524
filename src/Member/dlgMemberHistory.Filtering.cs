/*
 * Drives the filtering of the member history grid: a period is chosen, a table is loaded, and row
 * filters are applied to its default view. PeriodSelectedIndexChanged turns the period combo
 * choice into a From/To range and then asks for one refresh. RefreshTheData2 builds the query from
 * that range and the card box, binds the result, and then calls Filter. Filter narrows the bound
 * table without querying again. Every path checks the shared m_bLoaded flag, and InitPeriod,
 * ResetClick and PeriodSelectedIndexChanged lower that flag so the controls they change do not
 * start refreshes in the middle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;
using obriTro.Properties;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Dev;
using DevExpress.XtraGrid;
using System.Data.SQLite;

namespace obriTro.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Builds SQL from the period and member box, then hands the rest of the filtering to
        /// Filter on the loaded table. Returns at once until m_bLoaded is set.
        /// </summary>
        [Obsolete("原始计算函数，已被淘汰, 请使用： RefreshTheData")]
        public void RefreshTheData2(object sender, EventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }
            var cmdText = "";
            if (cbDateType.Text == Resources.StrQuanbu)
            {
                cmdText = string.Format(Resources.SqlGetMemberHistoryAll);
            }
            else
            {
                // Both bounds are formatted as yyyyMMddHHmmss and passed to the query as its first
                // and second placeholders.
                cmdText = string.Format(Resources.SqlGetMemberHistory, ((DateTime)dtFrom.EditValue).ToString("yyyyMMddHHmmss"), ((DateTime)dtTo.EditValue).ToString("yyyyMMddHHmmss"));
            }
            if (txtCardID.Text.Trim() != "")
            {
                // Single quotes in the card text are doubled before it is put into the SQL
                // literal.
                cmdText += string.Format(Resources.StrFilterMember, txtCardID.Text.Trim().Replace("'", "''"));
            }
            // The tail is added after the optional member clause, so that clause sits between the
            // query body and its tail.
            cmdText += Resources.SqlGetMemberHistoryTail;
            var dt = obriTro.Data.DataMgr.Instance.ExecuteForTable(cmdText);
            // Binding the new table replaces the old one, so Filter must run again to put the
            // current RowFilter on the new table's view.
            gridControl2.DataSource = dt;
            Filter();
        }

        /// <summary>
        /// Builds one RowFilter from the type, card, shop, staff and check-box controls and sets it
        /// on the bound table's DefaultView, so the data is not loaded again. An empty text box
        /// adds no condition.
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
            {
                return;
            }
            string filter = "";
            if (cbType.Text.Trim() != "")
            {
                filter += string.Format(Resources.StrFilterType, cbType.Text.Trim());
            }
            if (txtCardID.Text.Trim() != "")
            {
                filter += string.Format(Resources.StrFilterMember, txtCardID.Text.Trim());
            }
            if (txtShopNo.EditValue != null && txtShopNo.Text.Trim() != "")
            {
                filter += string.Format(Resources.StrFilterItem, txtShopNo.Text.Trim());
            }
            if (txtStaffNo.Text.Trim() != "")
            {
                filter += string.Format(Resources.StrFilterMemo, txtStaffNo.Text.Trim());
            }
            // The two check boxes select a state value. With only checkDate ticked the value is 0,
            // and with only checkMemberNo ticked it is 1. With both ticked or neither ticked, no
            // state condition is added.
            if (checkDate.Checked && !checkMemberNo.Checked)
            {
                filter += string.Format(Resources.StrFilterState, 0L);
            }
            else if (!checkDate.Checked && checkMemberNo.Checked)
            {
                filter += string.Format(Resources.StrFilterState, 1L);
            }
            // Every fragment begins with Resources.StrAnd, so the first one is cut off; an empty filter
            // shows all rows.
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, Resources.StrAnd.Length);
            }
            // A bad filter expression, or a DataSource that is not a DataTable, throws here. The
            // error is logged together with the filter text, and the view keeps its previous
            // filter.
            try
            {
                (gridControl2.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception err)
            {
                DlLog.Log(err, new string[] { filter });
            }
        }

        private void InitPeriod()
        {
            // The dates are set before the handlers are attached, so these first values do not
            // start a refresh.
            dtFrom.DateTime = DateTime.Now;
            dtTo.DateTime = DateTime.Now;
            dtFrom.DateTimeChanged += new EventHandler(RefreshTheData);
            dtTo.DateTimeChanged += new EventHandler(RefreshTheData);
            cbDateType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbDateType.Properties.Items.Add(Resources.StrJintian);
            cbDateType.Properties.Items.Add(Resources.StrTheLast30Days);
            cbDateType.Properties.Items.Add(Resources.StrBenyue);
            cbDateType.Properties.Items.Add(Resources.StrShangyue);
            cbDateType.Properties.Items.Add(Resources.StrBenjidu);
            cbDateType.Properties.Items.Add(Resources.StrBennian);
            // The list order must match the indexes in PeriodSelectedIndexChanged, with StrQuanbu
            // last at index 6.
            cbDateType.Properties.Items.Add(Resources.StrQuanbu);
            cbDateType.SelectedIndexChanged += new EventHandler(PeriodSelectedIndexChanged);
            // The handler is already attached, so choosing index 1 (StrTheLast30Days) fills the
            // range and refreshes.
            cbDateType.SelectedIndex = 1;
        }

        /// <summary>
        /// Applies a range from outside. DateTime.MinValue as start selects StrQuanbu.
        /// </summary>
        private void SetDateRange(DateTime start, DateTime end)
        {
            if (start == DateTime.MinValue)
            {
                cbDateType.SelectedIndex = 6;
                return;
            }
            // Index 0 is chosen first so that its handler runs before the given start and end are
            // written, and the given range replaces the range it set.
            cbDateType.SelectedIndex = 0;
            dtFrom.EditValue = start;
            dtTo.EditValue = end;
        }

        private void PeriodSelectedIndexChanged(object sender, EventArgs e)
        {
            // m_bLoaded is lowered while both dates are set and restored only if it was already
            // set, so a change made before loading finishes does not mark the dialog loaded.
            bool loaded = m_bLoaded;
            if (loaded)
            {
                m_bLoaded = false;
            }
            string period = cbDateType.Text;
            if (period != null)
            {
                // Built once and kept in PeriodLookups.HistoryPeriods, keyed by the displayed period text.
                if (PeriodLookups.HistoryPeriods == null)
                {
                    Dictionary<string, int> periods = new Dictionary<string, int>(7);
                    periods.Add(Resources.StrJintian, 0);
                    periods.Add(Resources.StrTheLast30Days, 1);
                    periods.Add(Resources.StrBenyue, 2);
                    periods.Add(Resources.StrShangyue, 3);
                    periods.Add(Resources.StrBenjidu, 4);
                    periods.Add(Resources.StrBennian, 5);
                    periods.Add(Resources.StrQuanbu, 6);
                    PeriodLookups.HistoryPeriods = periods;
                }
                int index;
                if (PeriodLookups.HistoryPeriods.TryGetValue(period, out index))
                {
                    switch (index)
                    {
                        // Case 0 runs from today 00:00:00 to 23:59:59 of the same day, because the
                        // next midnight minus one second is the last second of today.
                        case 0:
                            dtFrom.EditValue = DateTime.Now.Date;
                            dtTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                            break;
                        case 1:
                            // Only the start is cut to midnight, 30 days back. The end is the last
                            // second of today.
                            dtFrom.EditValue = DateTime.Now.AddDays(-30).Date;
                            dtTo.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                            break;
                        case 2:
                            dtFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Resources.StrMonthStartFormat)).Date;
                            dtTo.EditValue = ((DateTime)dtFrom.EditValue).AddMonths(1).AddSeconds(-1);
                            break;
                        case 3:
                            dtFrom.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(Resources.StrMonthStartFormat));
                            dtTo.EditValue = ((DateTime)dtFrom.EditValue).AddMonths(1).AddSeconds(-1);
                            break;
                        case 4:
                            // This finds the first month of the current quarter. For August,
                            // (8-1)/3*3+1 = 7, so the range starts in July and ends three months
                            // later minus one second.
                            int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                            string quarterStart = DateTime.Now.ToString(Resources.StrYearFormat) + Resources.StrDateSeparator + quarterMonth.ToString();
                            dtFrom.EditValue = Convert.ToDateTime(quarterStart);
                            dtTo.EditValue = ((DateTime)dtFrom.EditValue).AddMonths(3).AddSeconds(-1);
                            break;
                        case 5:
                            dtFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Resources.StrYearStartFormat));
                            dtTo.EditValue = ((DateTime)dtFrom.EditValue).AddYears(1).AddSeconds(-1);
                            break;
                    }
                }
            }
            // The date pickers are disabled for StrQuanbu, because for that choice RefreshTheData2
            // uses a query that has no date bounds.
            dtFrom.Enabled = cbDateType.Text != Resources.StrQuanbu;
            dtTo.Enabled = cbDateType.Text != Resources.StrQuanbu;
            if (loaded)
            {
                m_bLoaded = true;
            }
            // Exactly one refresh follows, using the final range and the restored flag.
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Filter changes use the table that is already loaded and do not query again.
        /// </summary>
        private void FilterChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void ResetClick(object sender, EventArgs e)
        {
            // m_bLoaded is lowered so each cleared field does not filter again; a single refresh
            // follows.
            m_bLoaded = false;
            cbType.Text = "";
            txtCardID.Text = "";
            txtShopNo.Text = "";
            txtStaffNo.Text = "";
            // Selecting StrQuanbu also runs PeriodSelectedIndexChanged. The flag is still lowered
            // at that point, so that handler does not raise it again.
            cbDateType.SelectedItem = Resources.StrQuanbu;
            // With both boxes ticked, Filter adds no state condition.
            checkMemberNo.Checked = true;
            checkDate.Checked = true;
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void ExportClick(object sender, EventArgs e)
        {
            Export();
        }

        private void PrintClick(object sender, EventArgs e)
        {
            // Passes true to Print.
            Print(true);
        }
    }
}

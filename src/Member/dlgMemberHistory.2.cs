using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.BLL;
using ZalneNex.DAL;
using ZalneNex.Helper;
using ZalneNex.Plugin;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Sys;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Publish;
using obriTro.Admin;
using cyveTo.Class;
using ZalneNex.Dev;
using DevExpress.XtraGrid;
using System.Data.SQLite;

namespace obriTro.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Builds SQL from the period and member box, then hands the rest of the filtering to
        /// Filter on the loaded table. Returns at once until lpMfUocnKj is set.
        /// </summary>
        [Obsolete("原始计算函数，已被淘汰, 请使用： RefreshTheData")]
        public void RefreshTheData2(object sender, EventArgs e)
        {
            if (!lpMfUocnKj)
            {
                return;
            }
            var cmdText = "";
            // "All" skips the date bounds entirely; any other period reads both date editors.
            if (N60KBVUurc.Text == Res.StrQuanbu)
            {
                cmdText = string.Format(Res.SqlGetMemberHistoryAll);
            }
            else
            {
                // Both bounds go into the query as yyyyMMddHHmmss text, e.g. 2024-03-05 14:07:09
                // becomes 20240305140709.
                cmdText = string.Format(Res.SqlGetMemberHistory, ((DateTime)vU9K47TU8L.EditValue).ToString("yyyyMMddHHmmss"), ((DateTime)q4BKUNyZlA.EditValue).ToString("yyyyMMddHHmmss"));
            }
            if (mLGK2cCfKq.Text.Trim() != "")
            {
                // Single quotes are doubled here because this text lands inside a SQL literal.
                cmdText += string.Format(Res.StrFilterMember, mLGK2cCfKq.Text.Trim().Replace("'", "''"));
            }
            // The tail must come after any member condition so that condition sits inside the
            // query.
            cmdText += Res.SqlGetMemberHistoryTail;
            var dt = SQLiteHelper.Instance.Table(cmdText);
            v9VK77HhKE.DataSource = dt;
            Filter();
        }

        /// <summary>
        /// Rebuilds the row filter of the loaded table from the text boxes and status checks,
        /// without querying again.
        /// </summary>
        protected void Filter()
        {
            if (!lpMfUocnKj)
            {
                return;
            }
            string filter = "";
            if (fmBKNMVnNX.Text.Trim() != "")
            {
                filter += string.Format(Res.StrFilterType, fmBKNMVnNX.Text.Trim());
            }
            if (mLGK2cCfKq.Text.Trim() != "")
            {
                filter += string.Format(Res.StrFilterMember, mLGK2cCfKq.Text.Trim());
            }
            if (gFqKrWGRts.EditValue != null && gFqKrWGRts.Text.Trim() != "")
            {
                filter += string.Format(Res.StrFilterItem, gFqKrWGRts.Text.Trim());
            }
            if (By8fYegEoa.Text.Trim() != "")
            {
                filter += string.Format(Res.StrFilterMemo, By8fYegEoa.Text.Trim());
            }
            // Only one of the two status boxes checked adds a state condition; both or neither
            // show every state.
            if (EoOKQ8R9sK.Checked && !k5RKkH216u.Checked)
            {
                filter += string.Format(Res.StrFilterState, 0L);
            }
            else if (!EoOKQ8R9sK.Checked && k5RKkH216u.Checked)
            {
                filter += string.Format(Res.StrFilterState, 1L);
            }
            // Every fragment begins with Res.StrAnd, so the first one is cut off; an empty filter
            // shows all rows.
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, Res.StrAnd.Length);
            }
            // A filter the view cannot parse is logged with its text, and the view keeps its
            // previous filter.
            try
            {
                (v9VK77HhKE.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(err, filter);
            }
        }

        /// <summary>
        /// The list items must stay in the same order as the indices in PeriodSelectedIndexChanged
        /// and SetDateRange.
        /// </summary>
        private void InitPeriod()
        {
            vU9K47TU8L.DateTime = DateTime.Now;
            q4BKUNyZlA.DateTime = DateTime.Now;
            vU9K47TU8L.DateTimeChanged += new EventHandler(RefreshTheData);
            q4BKUNyZlA.DateTimeChanged += new EventHandler(RefreshTheData);
            N60KBVUurc.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            N60KBVUurc.Properties.Items.Add(Res.StrJintian);
            N60KBVUurc.Properties.Items.Add(Res.StrTheLast30Days);
            N60KBVUurc.Properties.Items.Add(Res.StrBenyue);
            N60KBVUurc.Properties.Items.Add(Res.StrShangyue);
            N60KBVUurc.Properties.Items.Add(Res.StrBenjidu);
            N60KBVUurc.Properties.Items.Add(Res.StrBennian);
            N60KBVUurc.Properties.Items.Add(Res.StrQuanbu);
            N60KBVUurc.SelectedIndexChanged += new EventHandler(PeriodSelectedIndexChanged);
            // Set after the handler is attached, so the dialog opens on the last 30 days through
            // PeriodSelectedIndexChanged.
            N60KBVUurc.SelectedIndex = 1;
        }

        private void SetDateRange(DateTime start, DateTime end)
        {
            // DateTime.MinValue as start means "all"; index 6 is the "all" item.
            if (start == DateTime.MinValue)
            {
                N60KBVUurc.SelectedIndex = 6;
                return;
            }
            // Index 0 first fills in today's range, which the two given dates then overwrite.
            N60KBVUurc.SelectedIndex = 0;
            vU9K47TU8L.EditValue = start;
            q4BKUNyZlA.EditValue = end;
        }

        private void PeriodSelectedIndexChanged(object sender, EventArgs e)
        {
            // lpMfUocnKj is lowered while both dates are set and restored only if it was already
            // set, so a change made before loading finishes does not mark the dialog loaded.
            bool loaded = lpMfUocnKj;
            if (loaded)
            {
                lpMfUocnKj = false;
            }
            string period = N60KBVUurc.Text;
            if (period != null)
            {
                // Built once and kept in a.ah, keyed by the displayed period text.
                if (a.ah == null)
                {
                    Dictionary<string, int> d = new Dictionary<string, int>(7);
                    d.Add(Res.StrJintian, 0);
                    d.Add(Res.StrTheLast30Days, 1);
                    d.Add(Res.StrBenyue, 2);
                    d.Add(Res.StrShangyue, 3);
                    d.Add(Res.StrBenjidu, 4);
                    d.Add(Res.StrBennian, 5);
                    d.Add(Res.StrQuanbu, 6);
                    a.ah = d;
                }
                int s;
                if (a.ah.TryGetValue(period, out s))
                {
                    switch (s)
                    {
                        case 0:
                            vU9K47TU8L.EditValue = DateTime.Now.Date;
                            // The end is the last second of the day, e.g. today 00:00:00 to
                            // 23:59:59.
                            q4BKUNyZlA.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                            break;
                        case 1:
                            vU9K47TU8L.EditValue = DateTime.Now.AddDays(-30).Date;
                            q4BKUNyZlA.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                            break;
                        case 2:
                            vU9K47TU8L.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Res.StrMonthStartFormat)).Date;
                            q4BKUNyZlA.EditValue = ((DateTime)vU9K47TU8L.EditValue).AddMonths(1).AddSeconds(-1);
                            break;
                        case 3:
                            vU9K47TU8L.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(Res.StrMonthStartFormat));
                            q4BKUNyZlA.EditValue = ((DateTime)vU9K47TU8L.EditValue).AddMonths(1).AddSeconds(-1);
                            break;
                        case 4:
                            // First month of the current quarter, e.g. August: (8-1)/3*3+1 = 7.
                            int m = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                            string y = DateTime.Now.ToString(Res.StrYearFormat) + Res.StrDateSeparator + m.ToString();
                            vU9K47TU8L.EditValue = Convert.ToDateTime(y);
                            q4BKUNyZlA.EditValue = ((DateTime)vU9K47TU8L.EditValue).AddMonths(3).AddSeconds(-1);
                            break;
                        case 5:
                            vU9K47TU8L.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Res.StrYearStartFormat));
                            q4BKUNyZlA.EditValue = ((DateTime)vU9K47TU8L.EditValue).AddYears(1).AddSeconds(-1);
                            break;
                    }
                }
            }
            // With "all" the dates do not apply, so both editors are disabled.
            vU9K47TU8L.Enabled = N60KBVUurc.Text != Res.StrQuanbu;
            q4BKUNyZlA.Enabled = N60KBVUurc.Text != Res.StrQuanbu;
            if (loaded)
            {
                lpMfUocnKj = true;
            }
            // One refresh after both dates are set.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void FilterChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void ResetClick(object sender, EventArgs e)
        {
            // lpMfUocnKj is lowered so each cleared field does not filter again; a single refresh
            // follows.
            lpMfUocnKj = false;
            fmBKNMVnNX.Text = "";
            mLGK2cCfKq.Text = "";
            gFqKrWGRts.Text = "";
            By8fYegEoa.Text = "";
            N60KBVUurc.SelectedItem = Res.StrQuanbu;
            // Both status boxes checked means no state condition.
            k5RKkH216u.Checked = true;
            EoOKQ8R9sK.Checked = true;
            lpMfUocnKj = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void ExportClick(object sender, EventArgs e)
        {
            Global.MainForm.Export("");
        }

        private void PrintClick(object sender, EventArgs e)
        {
            Global.MainForm.Print();
        }
    }
}

/*
 * Event handlers for a member balance grid form. Date-range choices fill and lock the begin and
 * end editors, and filter, reset and member-lookup changes either re-filter or call
 * RefreshTheData. Recharge and recharge-edit actions check permissions and the focused grid row
 * before calling EditRecharge, and refresh only when it reports success. The bLoaded flag is
 * shared state: it is cleared while controls are set from code, and LookUp_EditValueChanged
 * refreshes only while it is set. InitPopMenu connects the context-menu items to these handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using obriTro.Data;

namespace obriTro.Member
{
    public partial class dlgMemberBalanceSheet : DevExpress.XtraEditors.XtraForm, IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private void TimeMode_SelectedIndexChanged(object e, System.EventArgs f)
        {
            // The old flag value is kept so that it is restored only if it was set on entry; a
            // flag already cleared by a caller stays cleared. The refresh at the end runs either
            // way.
            bool wasReady = bLoaded;
            if (wasReady)
            {
                bLoaded = false;
            }

            string mode = cbDateRange.Text;
            if (mode == GetString(20874))
            {
                dtBegin.EditValue = dtEnd.EditValue = DateTime.Now;
            }
            else if (mode == GetString(20882))
            {
                // Begin is exactly 30 days before the current moment, time of day included.
                dtBegin.EditValue = DateTime.Now.AddDays(-30);
                dtEnd.EditValue = DateTime.Now;
            }
            else if (mode == GetString(20894))
            {
                dtBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20926)));
                // End is one day short of a month after begin, so a begin of 1 March gives 31
                // March.
                dtEnd.EditValue = ((DateTime)dtBegin.EditValue).AddMonths(1).AddDays(-1);
            }
            else if (mode == GetString(20902))
            {
                dtBegin.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(GetString(20926)));
                dtEnd.EditValue = ((DateTime)dtBegin.EditValue).AddMonths(1).AddDays(-1);
            }
            else if (mode == GetString(20910))
            {
                // Integer division maps a month to the first month of its quarter: for August,
                // (8-1)/3*3+1 = 7.
                int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                // The current date is formatted with one format string, a placeholder string is
                // replaced by the quarter's first month, and the result is parsed as the begin
                // date.
                string quarterStart = DateTime.Now.ToString(GetString(20950)).Replace(GetString(20974), quarterMonth.ToString());
                dtBegin.EditValue = DateTime.Parse(quarterStart);
                // Three months minus a day covers the quarter; a begin of 1 July gives 30
                // September.
                dtEnd.EditValue = ((DateTime)dtBegin.EditValue).AddMonths(3).AddDays(-1);
            }
            else if (mode == GetString(20918))
            {
                dtBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20982)));
                dtEnd.EditValue = ((DateTime)dtBegin.EditValue).AddYears(1).AddDays(-1);
            }

            // The date editors can be edited only for the one range text that btnReset_Click also
            // selects. All other choices lock them to the computed values.
            dtBegin.Enabled = cbDateRange.Text == GetString(11352);
            dtEnd.Enabled = cbDateRange.Text == GetString(11352);

            if (wasReady)
            {
                bLoaded = true;
            }
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void FilterChanged(object e, System.EventArgs f)
        {
            Filter();
        }

        private void btnReset_Click(object e, System.EventArgs f)
        {
            // The flag is cleared while the three controls are reset, so that the data is
            // refreshed once at the end.
            bLoaded = false;
            cbCondition.SelectedIndex = 0;
            calcAmount.Value = new decimal(0);
            cbDateRange.Text = GetString(11352);
            bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void ckbAllDays_CheckedChanged(object e, System.EventArgs f)
        {
            // At least one of the two boxes must stay checked. Clearing the last one re-checks the
            // other box instead of filtering with neither checked.
            if (checkEdit1.Checked || checkEdit2.Checked)
            {
                Filter();
            }
            else
            {
                checkEdit2.Checked = true;
            }
        }

        private void ckbIsNated_CheckedChanged(object e, System.EventArgs f)
        {
            if (checkEdit1.Checked || checkEdit2.Checked)
            {
                Filter();
            }
            else
            {
                checkEdit1.Checked = true;
            }
        }

        private void EditRecharge_Click(object e, System.EventArgs f)
        {
            if (!HasPower(PowerType.会员管理_修改充值))
            {
                return;
            }
            DataRow rowget = gridView1.GetFocusedDataRow();
            if (rowget == null)
            {
                return;
            }
            if (!IsAllowed(GetSetting()))
            {
                return;
            }
            // Rows whose value in this column matches this string get a message and cannot be
            // edited.
            if (rowget[GetString(24536)].ToString() == GetString(119320))
            {
                MessageBox.Show(GetString(119328));
                return;
            }
            long value = (long)rowget[GetString(21388)];
            // The id goes in the first argument for an edit, while Recharge_Click passes its value
            // in the second. The grid reloads only when the call returns true.
            if (EditRecharge(value, 0L))
            {
                RefreshTheData(null, System.EventArgs.Empty);
            }
        }

        private void Recharge_Click(object e, System.EventArgs f)
        {
            if (!HasPower(PowerType.会员管理_会员充值))
            {
                return;
            }
            DataRow rowget = gridView1.GetFocusedDataRow();
            if (rowget == null)
            {
                MessageBox.Show(GetString(119358));
                return;
            }
            long value = (long)rowget[GetString(119386)];
            if (EditRecharge(0L, value))
            {
                RefreshTheData(null, System.EventArgs.Empty);
            }
        }

        public void Print(bool bPreview)
        {
            PrintGrid(gridControl1, this.Text);
        }

        public void Export()
        {
            ExportGrid(gridControl1, this.Text);
        }

        private void pmprint_Click(object e, System.EventArgs f)
        {
            this.Print(true);
        }

        private void pmexport_Click(object e, System.EventArgs f)
        {
            this.Export();
        }

        public void InitPopMenu()
        {
            // Double-clicking the grid depends on toolStripMenuItem2 being connected to
            // EditRecharge_Click here.
            AddItemClick(toolStripMenuItem1, new System.EventHandler(Recharge_Click));
            AddItemClick(toolStripMenuItem2, new System.EventHandler(EditRecharge_Click));
            AddItemClick(toolStripMenuItem3, new System.EventHandler(pmprint_Click));
            AddItemClick(toolStripMenuItem4, new System.EventHandler(pmexport_Click));
            AddItemClick(toolStripMenuItem5, new System.EventHandler(pmview_Click));
        }

        private void pmview_Click(object e, System.EventArgs f)
        {
            SetupView(gridView1);
        }

        private void grid_DoubleClick(object e, System.EventArgs f)
        {
            // The double-click goes through the menu item, so it follows the same permission and
            // row checks as choosing Edit from the menu.
            toolStripMenuItem2.PerformClick();
        }

        private void LookUp_EditValueChanged(object e, System.EventArgs f)
        {
            if (bLoaded)
            {
                // A refresh needs a loaded form and a long member key. Null or values of other
                // types are ignored.
                if (lookupMember.EditValue is long)
                {
                    RefreshTheData(null, System.EventArgs.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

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
            // Remember the flag so it can be put back as found. When btnReset calls in with it
            // cleared, it stays cleared.
            bool wasReady = MjWV8uqLC1;
            if (wasReady)
            {
                // Cleared while both date editors are set, so LookUp_EditValueChanged, which
                // checks it, does not refresh on each change.
                MjWV8uqLC1 = false;
            }

            string mode = YP6VOGSFhr.Text;
            if (mode == GetString(20874))
            {
                POWVohMdmL.EditValue = vIPVJKiZZg.EditValue = DateTime.Now;
            }
            else if (mode == GetString(20882))
            {
                POWVohMdmL.EditValue = DateTime.Now.AddDays(-30);
                vIPVJKiZZg.EditValue = DateTime.Now;
            }
            else if (mode == GetString(20894))
            {
                POWVohMdmL.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20926)));
                // The end is one day before the same date a month later. A start of 1 March gives
                // 31 March.
                vIPVJKiZZg.EditValue = ((DateTime)POWVohMdmL.EditValue).AddMonths(1).AddDays(-1);
            }
            else if (mode == GetString(20902))
            {
                POWVohMdmL.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(GetString(20926)));
                vIPVJKiZZg.EditValue = ((DateTime)POWVohMdmL.EditValue).AddMonths(1).AddDays(-1);
            }
            else if (mode == GetString(20910))
            {
                // Maps the month to the first month of its quarter: 1–3 give 1, 4–6 give 4, and
                // August (8) gives (7/3)*3+1 = 7.
                int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                string quarterStart = DateTime.Now.ToString(GetString(20950)).Replace(GetString(20974), quarterMonth.ToString());
                POWVohMdmL.EditValue = DateTime.Parse(quarterStart);
                // Three months on, less a day. 1 July gives 30 September.
                vIPVJKiZZg.EditValue = ((DateTime)POWVohMdmL.EditValue).AddMonths(3).AddDays(-1);
            }
            else if (mode == GetString(20918))
            {
                POWVohMdmL.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20982)));
                vIPVJKiZZg.EditValue = ((DateTime)POWVohMdmL.EditValue).AddYears(1).AddDays(-1);
            }

            // Dates are editable only in the mode btnReset selects. No branch above assigns dates
            // for that mode, so the user's own range stays.
            POWVohMdmL.Enabled = YP6VOGSFhr.Text == GetString(11352);
            vIPVJKiZZg.Enabled = YP6VOGSFhr.Text == GetString(11352);

            if (wasReady)
            {
                MjWV8uqLC1 = true;
            }
            // Always refreshes once, whatever the flag, after both dates are final.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void pme_SelectedPageChanged(object e, System.EventArgs f)
        {
            Filter();
        }

        private void btnReset_Click(object e, System.EventArgs f)
        {
            MjWV8uqLC1 = false;
            nrOVZHvT7U.SelectedIndex = 0;
            fIvVYNCZ9L.Value = new decimal(0);
            YP6VOGSFhr.Text = GetString(11352);
            MjWV8uqLC1 = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void ckbAllDays_CheckedChanged(object e, System.EventArgs f)
        {
            // At least one of the two boxes stays checked. Unchecking the last one re-checks the
            // other, whose own handler then filters.
            if (cFgVnkckWU.Checked || llvVEgTTi2.Checked)
            {
                Filter();
            }
            else
            {
                llvVEgTTi2.Checked = true;
            }
        }

        private void ckbIsNated_CheckedChanged(object e, System.EventArgs f)
        {
            if (cFgVnkckWU.Checked || llvVEgTTi2.Checked)
            {
                Filter();
            }
            else
            {
                cFgVnkckWU.Checked = true;
            }
        }

        private void dei_Click(object e, System.EventArgs f)
        {
            if (!HasPower(PowerType.会员管理_修改充值))
            {
                return;
            }
            DataRow rowget = dBWVHUcYDZ.GetFocusedDataRow();
            if (rowget == null)
            {
                return;
            }
            if (!IsAllowed(GetSetting()))
            {
                return;
            }
            // Rows with this value in this column are refused with a message.
            if (rowget[GetString(24536)].ToString() == GetString(119320))
            {
                MessageBox.Show(GetString(119328));
                return;
            }
            // The cast throws if the cell is DBNull or not a long.
            long value = (long)rowget[GetString(21388)];
            // The grid reloads only when EditRecharge returns true.
            if (EditRecharge(value, 0L))
            {
                RefreshTheData(null, System.EventArgs.Empty);
            }
        }

        private void dei2_Click(object e, System.EventArgs f)
        {
            if (!HasPower(PowerType.会员管理_会员充值))
            {
                return;
            }
            DataRow rowget = dBWVHUcYDZ.GetFocusedDataRow();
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
            PrintGrid(H8tVBNJlTm, this.Text);
        }

        public void Export()
        {
            ExportGrid(H8tVBNJlTm, this.Text);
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
            oolQvGP6G1Z5ZXET9hgd(mGXVLjlrfa, new System.EventHandler(dei2_Click));
            oolQvGP6G1Z5ZXET9hgd(vwmVlm5biU, new System.EventHandler(dei_Click));
            oolQvGP6G1Z5ZXET9hgd(BH2VWsNoFe, new System.EventHandler(pmprint_Click));
            oolQvGP6G1Z5ZXET9hgd(D1GVjt4eij, new System.EventHandler(pmexport_Click));
            oolQvGP6G1Z5ZXET9hgd(YDQVu70Vfa, new System.EventHandler(pmview_Click));
        }

        private void pmview_Click(object e, System.EventArgs f)
        {
            SetupView(dBWVHUcYDZ);
        }

        private void grid_DoubleClick(object e, System.EventArgs f)
        {
            // Double-click goes through the edit menu item, so the same power and setting checks
            // apply.
            vwmVlm5biU.PerformClick();
        }

        private void LookUp_EditValueChanged(object e, System.EventArgs f)
        {
            if (MjWV8uqLC1)
            {
                // Only a long value triggers a refresh, so a cleared lookup does not reload.
                if (ydfVChmwx6.EditValue is long)
                {
                    RefreshTheData(null, System.EventArgs.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (UqxVkCcvOp != null))
            {
                UqxVkCcvOp.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Event handlers for a member list form built on a DevExpress grid: a period selector fills a date
 * range, filter and reset buttons reload the grid, and popup menu items act on the focused or
 * selected member rows. Refreshing is guarded by the shared m_bLoaded flag, so reset and period
 * changes clear it while they set several controls and then trigger one reload. Editing and
 * deleting first check the user's permission and Main.Instance.CanUse(). Delete runs inside a
 * DataMgr transaction. InitPopMenu must be called once to connect the menu items to these
 * handlers.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data.Common;
using System.Collections.Generic;

using NPOI;
using NPOI.XSSF;
using NPOI.XSSF.UserModel;
using NPOI.HSSF;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel.Extensions;
using NPOI.SS.UserModel;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Registrator;

using ZalneNex;
using obriTro.Data;
using obriTro.Properties;
using ZalneNex.Interface;

namespace obriTro.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh
        , IPrint
        , IExport
    {
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the flag's value on entry, clears it while the date editors are set, and
            // restores it afterwards; if it was false on entry it stays false.
            bool canRefresh = m_bLoaded;
            if (canRefresh)
                m_bLoaded = false;

            // The period is read from comboCardState, and its text picks which date range is
            // filled in.
            string period = comboCardState.Text;
            if (period != null)
            {
                if (period == "")
                {
                    dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
                }
                else if (period == "")
                {
                    dateStart.EditValue = DateTime.Now.AddDays(-30);
                    dateEnd.EditValue = DateTime.Now;
                }
                else if (period == "")
                {
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString(""));
                    // The end date is the start plus one month minus one day, e.g. a 1 March start
                    // gives 31 March.
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                }
                else if (period == "")
                {
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(""));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                }
                else if (period == "")
                {
                    // Finds the first month of the current quarter, e.g. month 8 gives (7)/3*3+1 =
                    // 7, and month 3 gives 2/3*3+1 = 1.
                    int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string quarterStart = DateTime.Now.ToString("").Replace("", quarterMonth.ToString());
                    dateStart.EditValue = Convert.ToDateTime(quarterStart);
                    // Three months minus one day, e.g. a 1 July start gives 30 September.
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddDays(-1);
                }
                else if (period == "")
                {
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString(""));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddDays(-1);
                }
            }

            // The date editors can be edited only when the combo text is not empty.
            dateStart.Enabled = comboCardState.Text != "";
            dateEnd.Enabled = comboCardState.Text != "";

            if (canRefresh)
                m_bLoaded = true;

            // The reload runs whatever m_bLoaded was on entry.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the flag while every filter control is reset, then restoring it, leads to
            // one reload at the end.
            m_bLoaded = false;
            comboMemberType.Text = "";
            textName.Text = "";
            textMobile.EditValue = null;
            comboSearchType.SelectedIndex = 0;
            calcDiscount.Value = new decimal(0);
            comboCardState.SelectedItem = "";
            checkPrintList.Checked = true;
            checkPrint.Checked = true;
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void mnuEdit_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.会员管理_修改))
                return;

            DataRow row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
                return;

            if (!Main.Instance.CanUse())
                return;

            // The grid is reloaded only when EditMember reports a change. The ClientID cast
            // requires that column to hold a long.
            if (MemberHelper.EditMember((long)row["ClientID"]))
                RefreshTheData(null, EventArgs.Empty);
        }

        private void mnuAdd_Click(object sender, EventArgs e)
        {
            Main.Instance.增加会员();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.会员管理_删除))
                return;

            // The user is told and the delete stops when no rows are selected.
            if (gridViewMembers.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            if (!Main.Instance.CanUse())
                return;

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(""))
                return;

            int[] rowHandles = gridViewMembers.GetSelectedRows();
            string ids = "";
            foreach (int rowHandle in rowHandles)
            {
                DataRow row = gridViewMembers.GetDataRow(rowHandle);
                long id = (long)row["ClientID"];
                // Each id gets a leading comma, e.g. ids 5 and 9 give ",5,9". The Remove below
                // drops the first comma, giving "5,9".
                ids = ids + string.Format(",{0}", id);
            }

            // Guards the Remove call, which would throw on an empty string.
            if (ids.Length == 0)
                return;

            ids = ids.Remove(0, 1);

            // The delete succeeds or fails as one transaction. On success the change is committed
            // and every open form is refreshed. On failure it is rolled back.
            DataMgr.Instance.BeginTrans();
            if (MemberHelper.DeleteMembers(ids))
            {
                DataMgr.Instance.Commit();
                Main.Instance.RefreshAllForm();
                ZalneNex.Dev.PublicFunc.MsgSuccess("");
                return;
            }

            DataMgr.Instance.Rollback();
            ZalneNex.Dev.PublicFunc.MsgError("");
        }

        public void Print(bool bPreview)
        {
            // Prints the grid with the form caption as the title. The bPreview value is not passed
            // on.
            ThisPublic.Print(gridMembers, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridMembers, Text);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        public void InitPopMenu()
        {
            // Each call adds another subscription, so calling this twice would run every handler
            // twice per click.
            menuSaleRecords.Click += new EventHandler(mnuSaleRecords_Click);
            menuRechargeRecords.Click += new EventHandler(mnuRechargeRecords_Click);
            menuPointRecords.Click += new EventHandler(mnuPointRecords_Click);
            menuDetail.Click += new EventHandler(mnuDetail_Click);
            menuAdd.Click += new EventHandler(mnuAdd_Click);
            menuEditMember.Click += new EventHandler(mnuEdit_Click);
            menuImport.Click += new EventHandler(mnuImport_Click);
            menuClear.Click += new EventHandler(积分清零ToolStripMenuItem_Click);
            menuDelete.Click += new EventHandler(mnuDelete_Click);
            menuPrint.Click += new EventHandler(mnuPrint_Click);
            menuExport.Click += new EventHandler(mnuExport_Click);
            menuManageColumns.Click += new EventHandler(mnuColumns_Click);
        }

        private void mnuImport_Click(object sender, EventArgs e)
        {
            Main.Instance.导入会员信息();
        }

        private void mnuColumns_Click(object sender, EventArgs e)
        {
            // Resizes the grid's columns to fit their content; it does not change which columns
            // are shown.
            gridViewMembers.BestFitColumns();
        }

        private void mnuSaleRecords_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
                return;

            // The record lists are looked up by the member's m_szNum value as text, not by
            // ClientID.
            string code = row["m_szNum"].ToString();
            MemberHelper.ShowSaleRecords(code);
        }

        private void mnuRechargeRecords_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
                return;

            string code = row["m_szNum"].ToString();
            MemberHelper.ShowRechargeRecords(code);
        }

        private void mnuPointRecords_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
                return;

            string code = row["m_szNum"].ToString();
            MemberHelper.ShowPointRecords(code);
        }

        private void mnuDetail_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
                return;

            // The detail view is looked up by ClientID, which must hold a long for the cast to
            // succeed.
            long id = (long)row["ClientID"];
            MemberHelper.ShowDetail(id);
        }
    }
}

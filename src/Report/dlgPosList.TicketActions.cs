/*
 * Event handlers and helpers for the sale-ticket list grid in dlgPosList. Most actions read the
 * focused or selected grid row, take its 小票ID value and pass it to a dialog, a print call or a
 * database update. The two status checkboxes always keep at least one box ticked before filtering.
 * The mark toggle changes both the grid rows and tb_posinfo inside one transaction. The
 * time-period handlers copy settings from dlgTimeConfig into the form's fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Report
{
    public partial class dlgPosList : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// If the user clears the last ticked box, chkNormal is ticked again instead of filtering,
        /// so Filter is never called with both boxes off.
        /// </summary>
        private void OnSecondFilterCheckedChanged(object sender, System.EventArgs e)
        {
            if (chkDeleted.Checked || chkNormal.Checked)
                Filter();
            else
                chkNormal.Checked = true;
        }
        private void EditTicketMemo(object sender, System.EventArgs e)
        {
            DataRow row = gvSaleList.GetFocusedDataRow();
            if (null == row)
            {
                ShowError("请选定要修改备注的购物小票！");
                return;
            }
            string ticketId = row["小票ID"].ToString();
            // Only the grid row gets the new memo text, read from the static dlgPosMemo field
            // after the dialog returns true.
            if (ShowPosMemo(row["销售单号"].ToString(), false, ""))
                row["销售备注"] = obriTro.POS.dlgPosMemo.m_strInputMemo;
        }
        private void TriggerMenuItem(object sender, System.EventArgs e)
        {
            mnuDetail.PerformClick();
        }
        private void ToggleSelectedTickets(object sender, System.EventArgs e)
        {
            int[] selectedRows = gvSaleList.GetSelectedRows();
            bool ok = true;
            if (0 == selectedRows.Length)
                return;
            string ids = "";
            foreach (int handle in selectedRows)
            {
                DataRow row = gvSaleList.GetDataRow(handle);
                if (null == row)
                    continue;
                string id = row["小票ID"].ToString();
                ids = ids + "," + id;
                // The cast needs the checkState column to hold Int64 values, and 1 - flag swaps 0
                // and 1.
                long flag = (long)row["checkState"];
                row["checkState"] = 1L - flag;
            }
            if (0 == ids.Length)
                return;
            // Each id was added with a leading comma, so ids 5 and 9 build ",5,9", and removing
            // the first character gives "5,9" for the IN list.
            ids = ids.Remove(0, 1);

            BeginTransaction(obriTro.Data.DataCRUD.GetDb());
            // The update counts as a success when at least one row changed. Zero affected rows
            // takes the rollback branch.
            ok = obriTro.Data.DataCRUD.GetDb().ExecuteNonQuery(string.Format("update tb_posinfo set 标记=1-标记 where ID in ({0})", ids)) > 0;
            if (!ok)
            {
                RollbackTransaction(obriTro.Data.DataCRUD.GetDb());
                ShowError("修改对账标记失败！");
            }
            else
            {
                CommitTransaction(obriTro.Data.DataCRUD.GetDb());
                // The list is refreshed only after a commit, not after a rollback.
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void ShowTicketDetail(object sender, EventArgs e)
        {
            // Either the own-detail power or the general detail power is enough. Without both, the
            // handler returns with no message.
            if (!obriTro.Data.DataUser.HasPower(obriTro.Data.PowerType.商品销售_查看本人明细) && !HasPower(obriTro.Data.PowerType.商品销售_明细))
                return;
            DataRow row = gvSaleList.GetFocusedDataRow();
            if (null == row)
                return;
            long ticketId = (long)row["小票ID"];
            dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, obriTro.Data.DetailQueryType.dqtPosID,
                new object[] { ticketId });

        }
        private void PrintFocusedTicket(object sender, EventArgs e)
        {
            // Without print power the handler returns silently, unlike the missing-row case, which
            // shows an error.
            if (!HasPower(obriTro.Data.PowerType.商品销售_打印小票))
                return;
            DataRow row = gvSaleList.GetFocusedDataRow();
            if (null == row)
            {
                ShowError("请选定要打印的购物小票！");
                return;

            }

            long ticketId = (long)row["小票ID"];
            PrintPos(ticketId);

        }
        private void OnFirstFilterCheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the other checkbox handler, but ticks chkDeleted again when both boxes are
            // off.
            if (chkDeleted.Checked || chkNormal.Checked)
                Filter();
            else
                chkDeleted.Checked = true;

        }
        private void OnControlClick(object sender, EventArgs e)
        {
        }
        private void OnControlPaint(object sender, PaintEventArgs e)
        {
        }
        private void ConfigTimePeriod_Click(System.Object sender, System.EventArgs e)
        {
            // 弹出窗口
            if (ShowTimeConfig(m_strTimeConfigKey))
            {
                m_UsingTimePeriod = dlgTimeConfig.UsingTimePeriod;
                m_TimeStart = dlgTimeConfig.TimeStart;
                m_TimeEnd = dlgTimeConfig.TimeEnd;
            }
            // The list reloads even when ShowTimeConfig returns false and the fields keep their
            // old values.
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// Does the same field copy as ConfigTimePeriod_Click, but only when LoadTimeConfig returns
        /// true, and it does not refresh the list.
        /// </summary>
        private void LoadTimePeriod()
        {
            string strKey = m_strTimeConfigKey;

            if (LoadTimeConfig(strKey))
            {
                m_UsingTimePeriod = dlgTimeConfig.UsingTimePeriod;
                m_TimeStart = dlgTimeConfig.TimeStart;
                m_TimeEnd = dlgTimeConfig.TimeEnd;
            }
        }

    }
}

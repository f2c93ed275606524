/*
 * Keeps the member grid's actions for this form: reading the focused member's ID, clearing points
 * for all selected members inside one database transaction, keeping at least one of two print
 * checkboxes on before filtering, and forwarding two menu items to the sale-records menu.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using obriTro.Data;
using obriTro.Properties;

#endregion

// ReSharper disable LocalizableElement

namespace obriTro.Member
{
    public partial class dlgMemberList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Reads ClientID from the focused grid row; returns 0 when no row has focus, so callers
        /// must treat 0 as no selection.
        /// </summary>
        public long GetSelectedMemberID()
        {
            var row = gridViewMembers.GetFocusedDataRow();
            if (row == null)
            {
                return 0;
            }
            return (long)row["ClientID"];
        }


        /// <summary>
        /// The checks run in order (power, non-empty selection, admin password, confirmation), and
        /// any failure returns before data is touched.
        /// </summary>
        private void 积分清零ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //只能管理员积分清零
            if (!DataUser.HasPowerWithMsg(PowerType.会员管理_积分清零)) return;
            //选中行 才可以清零
            if (gridViewMembers.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }
            if (!MemberHelper.CheckAdminPassword()) return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("")) return;
            int[] selected = gridViewMembers.GetSelectedRows();

            // Gathers the ClientID of every selected row handle into one array for a single
            // clearing call.
            List<long> listSelectedMemberID = new List<long>();
            foreach (int rowhandle in selected)
            {
                DataRow dataRow = gridViewMembers.GetDataRow(rowhandle);
                long clientID = (long)dataRow["ClientID"];
                listSelectedMemberID.Add(clientID);

            }
            if (listSelectedMemberID.Count == 0) return;

            // On success the transaction commits and all forms refresh; on failure it is rolled
            // back, so no change from this call is kept.
            DataMgr.Instance.BeginTrans();
            if (DataCRUD.ClearMemberPoint(listSelectedMemberID.ToArray()))
            {
                DataMgr.Instance.Commit();
                Main.Instance.RefreshAllForm();
                ZalneNex.Dev.PublicFunc.MsgSuccess("会员积分已清零");
            }
            else
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("会员积分清零失败");
            }
        }

        #region

        /// <summary>
        /// When both boxes would end up unchecked, checkPrintList is switched back on instead of
        /// filtering, so one stays checked.
        /// </summary>
        private void chkFilterQy_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkPrintList.Checked || checkPrint.Checked)
            {
                Filter();
            }
            else
            {
                checkPrintList.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the handler above, but it re-checks checkPrint.
        /// </summary>
        private void usingWuli_CheckedChanged(object sender, EventArgs e)
        {
            if (checkPrintList.Checked || checkPrint.Checked)
            {
                Filter();
            }
            else
            {
                checkPrint.Checked = true;
            }
        }
        #endregion

        private void 应收ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs menuSaleRecords's click handling, as the handler below also does.
            menuSaleRecords.PerformClick();
        }

        #region

        private void 客户更改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            menuSaleRecords.PerformClick();
        }
        #endregion
    }
}

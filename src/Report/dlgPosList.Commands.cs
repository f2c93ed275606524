using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;

namespace obriTro.Report
{
	public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		private void InitDateTypes()
		{
			InitDateEdit(XAMxAC7dmm, DateTime.Now, true);
			InitDateEdit(hcExSaGPA6, DateTime.Now, true);
			XAMxAC7dmm.EditValueChanged += new System.EventHandler(RefreshTheData);
			hcExSaGPA6.EditValueChanged += new System.EventHandler(RefreshTheData);
			S1qxctxIfx.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			S1qxctxIfx.Properties.Items.Add("今天");
			S1qxctxIfx.Properties.Items.Add("最近30天");
			S1qxctxIfx.Properties.Items.Add("本月");
			S1qxctxIfx.Properties.Items.Add("上月");
			S1qxctxIfx.Properties.Items.Add("本季度");
			S1qxctxIfx.Properties.Items.Add("今年");
			S1qxctxIfx.Properties.Items.Add("CUSTOM_RANGE");
			S1qxctxIfx.SelectedIndexChanged += new System.EventHandler(this.cboDateType_SelectedIndexChangedCommitted);
			// The handler is already wired, so this selection sets the initial last-30-days range
			// and refreshes.
			S1qxctxIfx.SelectedIndex = 1;
		}

		private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
		{
			// DateTime.MinValue as the begin means custom range, and the current dates are left as
			// they are.
			if (dtBegin == DateTime.MinValue) {
				S1qxctxIfx.SelectedIndex = 6;
				return;
			}
			// Selecting the first preset disables the date edits, and the given dates then replace
			// its values.
			S1qxctxIfx.SelectedIndex = 0;
			XAMxAC7dmm.EditValue = dtBegin;
			hcExSaGPA6.EditValue = dtEnd;
		}
		
		private void cboDateType_SelectedIndexChangedCommitted(object sender, EventArgs e)
		{
			// Both date edits call RefreshTheData on change, so the flag is cleared while the two
			// dates are set and is restored only if it was set before. A single refresh then runs
			// at the end.
			bool bWasReady = rYLFtnIYJ0;
			if (bWasReady)
				rYLFtnIYJ0 = false;
			switch (S1qxctxIfx.Text) {
				case "今天":
					XAMxAC7dmm.EditValue = DateTime.Now.Date;
					// The end is 23:59:59 of today, so the whole day is included.
					hcExSaGPA6.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "最近30天":
					XAMxAC7dmm.EditValue = DateTime.Now.AddDays(-30).Date;
					hcExSaGPA6.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "本月":
					XAMxAC7dmm.EditValue = ParseDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
					hcExSaGPA6.EditValue = ((DateTime)XAMxAC7dmm.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "上月":
					{
						DateTime dtTemp;
						dtTemp = DateTime.Now;
						dtTemp = dtTemp.AddMonths(-1);
						XAMxAC7dmm.EditValue = ParseDateTime(dtTemp.ToString("yyyy-MM-01"));
						hcExSaGPA6.EditValue = ((DateTime)XAMxAC7dmm.EditValue).AddMonths(1).AddSeconds(-1);
						break;
					}
				case "本季度":
					{
						int month;
						// This is the first month of the current quarter, e.g. month 8 gives
						// 7/3*3+1 = 7 and month 12 gives 10.
						month = (DateTime.Now.Month - 1) / 3 * 3 + 1;
						string sBegin = DateTime.Now.ToString("yyyy-Q-01").Replace("Q", month.ToString());
						XAMxAC7dmm.EditValue = ParseDateTime(sBegin);
						// The end is one second before the next quarter starts, so the range
						// covers all three months.
						hcExSaGPA6.EditValue = ((DateTime)XAMxAC7dmm.EditValue).AddMonths(3).AddSeconds(-1);
					}
					break;
				case "今年":
					XAMxAC7dmm.EditValue = ParseDateTime(DateTime.Now.ToString("yyyy-01-01"));
					hcExSaGPA6.EditValue = ((DateTime)XAMxAC7dmm.EditValue).AddYears(1).AddSeconds(-1);
					break;
				case "CUSTOM_RANGE":
					break;
			}
			XAMxAC7dmm.Enabled = S1qxctxIfx.Text == "CUSTOM_RANGE";
			hcExSaGPA6.Enabled = S1qxctxIfx.Text == "CUSTOM_RANGE";
			if (bWasReady)
				rYLFtnIYJ0 = true;
			RefreshTheData(null, EventArgs.Empty);
		}
		
		private void cboDateType_SelectedIndexChanged(object e, EventArgs f)
		{
			Filter();
		}
		
		private void btnCancel_Click(object e, EventArgs f)
		{
			rYLFtnIYJ0 = false;
			fiTxiCrnMb.Text = "";
			QpDxDEVY5j.Text = "";
			icZFOLYhiU.Text = "";
			yayx6VQ4em.Text = "";
			S1qxctxIfx.EditValue = "CUSTOM_RANGE";
			Xsnxv8blp3.Checked = true;
			EMixpYSkd7.Checked = true;
			rYLFtnIYJ0 = true;
			RefreshTheData(null, EventArgs.Empty);
		}

		private void tsmiSearchBill_Click(object e, EventArgs f)
		{
			obriTro.POS.dlgPOSBill.thisForm.Search("");
		}

		private void tsmiShowPos_Click(object e, EventArgs f)
		{
			obriTro.POS.dlgPOSBill.thisForm.Show();
		}

		private void tsmiDelete_Click(object e, EventArgs f)
		{
			if (!HasPower(PowerType.商品销售_删除))
				return;
			if (MjpxVHkDhU.SelectedRowsCount == 0) {
				ShowError("请选择要删除的销售记录！");
				return;
			}
			if (!obriTro.POS.dlgPOSBill.thisForm.CanModify())
				return;
			if (!AskQuestion("确定要删除选中的销售记录吗？"))
				return;
			// Ids are collected before the delete, because the row handles may change once the
			// data reloads.
			int[] list = MjpxVHkDhU.GetSelectedRows();
			int firstRow = list[0];
			List<long> ids = new List<long>();
			foreach (int row in list) {
				DataRow dr = (DataRow)MjpxVHkDhU.GetDataRow(row);
				// ROW_ID must hold a boxed long, or this cast throws.
				ids.Add((long)dr["ROW_ID"]);
			}
			// All ids are deleted in one transaction, so a failure rolls every row back.
			BeginTransaction(DataCRUD.GetDb());
			if (!DataCRUD.DeletePosInfo(ids.ToArray())) {
				RollbackTransaction(DataCRUD.GetDb());
				ShowError("删除销售记录失败！");
				return;
			}
			CommitTransaction(DataCRUD.GetDb());
			obriTro.POS.dlgPOSBill.thisForm.ReloadData();
			// Focus moves to the row above the first selected one.
			MjpxVHkDhU.FocusedRowHandle = firstRow - 1;
			ShowSuccess("删除销售记录成功！");
		}

		public void Print(bool bPreview)
		{
			PrintGrid(Pt6xxVKTL1, Text);
		}


		public void Export()
		{
			ExportGrid(Pt6xxVKTL1, Text);
		}

		private void bsiItemPrint_Click(object e, EventArgs f)
		{
			Print(true);
		}

		private void bsiItemExport_Click(object e, EventArgs f)
		{
			Export();
		}

		
		private void sobtnHelp_Click(object e, EventArgs f)
		{
			ShowHelpFor(ZalneNex.Utility.HelpManager.Instance, this, ZalneNex.Utility.HelpType.销售统计);
		}


		
		public void InitPopMenu()
		{
			eJkxUHrKoE.Click += new EventHandler(ShowTicketDetail);
			RXhxBSFNpL.Click += new EventHandler(PrintFocusedTicket);
			NHIxeZxYBV.Click += new EventHandler(tsmiShowPos_Click);
			dUXxYEMXMT.Click += new EventHandler(tsmiEditOrder_Click);
			aPGxZup066.Click += new EventHandler(tsmiDelete_Click);
			ifBxbXCnmB.Click += new EventHandler(sobtnHelp_Click);
			v4mx0ixU7P.Click += new EventHandler(bsiItemPrint_Click);
			dqDxuko0yd.Click += new EventHandler(bsiItemExport_Click);
			d68xG8i7Ql.Click += new EventHandler(tsmiRefesh_Click);
		}

		private void tsmiEditOrder_Click(object e, EventArgs f)
		{
			string sOrderNumber = "";
			DataRow dr = (DataRow) MjpxVHkDhU.GetFocusedDataRow();   
			long iPID = 0;
			if (dr != null) {
				iPID = (long)dr["posID"];
				// The order number is passed only when posID is zero; otherwise an empty string is
				// passed.
				if (iPID == 0)
					sOrderNumber = (dr["销售单号"] as string);
			}
			obriTro.POS.dlgPOSBill.thisForm.LoadRecord(sOrderNumber);
		}

		private void tsmiRefesh_Click(object e, EventArgs f)
		{
			MjpxVHkDhU.RefreshData();
		}
	}
}

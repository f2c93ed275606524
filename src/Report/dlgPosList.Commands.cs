/*
 * Date-range presets, filter reset, ticket deletion and the grid and popup-menu commands of the
 * sales list form. InitDateTypes fills the preset combo and wires both date editors to
 * RefreshTheData, so that any date change reloads the list. Choosing a preset writes both editors
 * while m_bLoaded is false, then makes one explicit refresh. Deletion and order editing pass
 * selected or focused grid rows to the shared POS bill form, dlgPOSBill.thisForm.
 */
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
			InitDateEdit(dateBegin, DateTime.Now, true);
			InitDateEdit(dateEnd, DateTime.Now, true);
			dateBegin.EditValueChanged += new System.EventHandler(RefreshTheData);
			dateEnd.EditValueChanged += new System.EventHandler(RefreshTheData);
			cboDateType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			cboDateType.Properties.Items.Add("今天");
			cboDateType.Properties.Items.Add("最近30天");
			cboDateType.Properties.Items.Add("本月");
			cboDateType.Properties.Items.Add("上月");
			cboDateType.Properties.Items.Add("本季度");
			cboDateType.Properties.Items.Add("今年");
			// The index of this last item, 6, is the one that SetDateRange and the reset command
			// use to enable manual date entry.
			cboDateType.Properties.Items.Add("CUSTOM_RANGE");
			cboDateType.SelectedIndexChanged += new System.EventHandler(this.cboDateType_SelectedIndexChangedCommitted);
			// Setting the index after the handler is attached runs the handler once, so the form
			// starts on the 30-day preset with both editors locked.
			cboDateType.SelectedIndex = 1;
		}

		private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
		{
			// DateTime.MinValue as the begin date means "no range given", and the combo falls back
			// to manual entry.
			if (dtBegin == DateTime.MinValue) {
				cboDateType.SelectedIndex = 6;
				return;
			}
			// Selecting index 0 fires the preset handler first, which sets today's range. The two
			// assignments below then overwrite it with the caller's values.
			cboDateType.SelectedIndex = 0;
			dateBegin.EditValue = dtBegin;
			dateEnd.EditValue = dtEnd;
		}
		
		private void cboDateType_SelectedIndexChangedCommitted(object sender, EventArgs e)
		{
			// m_bLoaded stays false while both editors change, so their EditValueChanged handlers
			// see it cleared. It is restored only if it was set on entry, and one refresh follows.
			bool bWasReady = m_bLoaded;
			if (bWasReady)
				m_bLoaded = false;
			switch (cboDateType.Text) {
				case "今天":
					dateBegin.EditValue = DateTime.Now.Date;
					// The range ends one second before the next midnight, so each preset covers
					// its last day up to 23:59:59.
					dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "最近30天":
					dateBegin.EditValue = DateTime.Now.AddDays(-30).Date;
					dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "本月":
					dateBegin.EditValue = ParseDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
					// Adding one month to the first of the month and subtracting a second gives
					// that month's last day at 23:59:59.
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "上月":
					{
						DateTime dtTemp;
						dtTemp = DateTime.Now;
						dtTemp = dtTemp.AddMonths(-1);
						dateBegin.EditValue = ParseDateTime(dtTemp.ToString("yyyy-MM-01"));
						dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
						break;
					}
				case "本季度":
					{
						int month;
						// Rounds down to the first month of the quarter. For example, month 5
						// gives (4 / 3) * 3 + 1 = 4.
						month = (DateTime.Now.Month - 1) / 3 * 3 + 1;
						// The custom format has no 'Q' specifier, so the letter is copied through
						// and then replaced with the month number, such as "yyyy-4-01".
						string sBegin = DateTime.Now.ToString("yyyy-Q-01").Replace("Q", month.ToString());
						dateBegin.EditValue = ParseDateTime(sBegin);
						dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(3).AddSeconds(-1);
					}
					break;
				case "今年":
					dateBegin.EditValue = ParseDateTime(DateTime.Now.ToString("yyyy-01-01"));
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddYears(1).AddSeconds(-1);
					break;
				case "CUSTOM_RANGE":
					break;
			}
			// Only the manual-entry item leaves the date editors editable.
			dateBegin.Enabled = cboDateType.Text == "CUSTOM_RANGE";
			dateEnd.Enabled = cboDateType.Text == "CUSTOM_RANGE";
			if (bWasReady)
				m_bLoaded = true;
			RefreshTheData(null, EventArgs.Empty);
		}
		
		private void cboDateType_SelectedIndexChanged(object sender, EventArgs e)
		{
			Filter();
		}
		
		private void btnCancel_Click(object sender, EventArgs e)
		{
			m_bLoaded = false;
			cboUser.Text = "";
			cboShop.Text = "";
			cboPayType.Text = "";
			txtBarcode.Text = "";
			// The flag is cleared here too, so these resets do not each trigger their own reload
			// before the single refresh at the end.
			cboDateType.EditValue = "CUSTOM_RANGE";
			chkDeleted.Checked = true;
			chkNormal.Checked = true;
			m_bLoaded = true;
			RefreshTheData(null, EventArgs.Empty);
		}

		private void tsmiSearchBill_Click(object sender, EventArgs e)
		{
			obriTro.POS.dlgPOSBill.thisForm.Search("");
		}

		private void tsmiShowPos_Click(object sender, EventArgs e)
		{
			obriTro.POS.dlgPOSBill.thisForm.Show();
		}

		private void tsmiDelete_Click(object sender, EventArgs e)
		{
			if (!HasPower(PowerType.商品销售_删除))
				return;
			if (gvSaleList.SelectedRowsCount == 0) {
				ShowError("请选择要删除的销售记录！");
				return;
			}
			if (!obriTro.POS.dlgPOSBill.thisForm.CanModify())
				return;
			if (!AskQuestion("确定要删除选中的销售记录吗？"))
				return;
			int[] list = gvSaleList.GetSelectedRows();
			// Remembered so that focus can return to the row just above the first deleted one
			// after the reload.
			int firstRow = list[0];
			List<long> ids = new List<long>();
			foreach (int row in list) {
				DataRow dr = (DataRow)gvSaleList.GetDataRow(row);
				ids.Add((long)dr["ROW_ID"]);
			}
			// Deletion runs in a transaction on DataCRUD's connection. If DeletePosInfo fails, the
			// transaction is rolled back and nothing is committed.
			BeginTransaction(DataCRUD.GetDb());
			if (!DataCRUD.DeletePosInfo(ids.ToArray())) {
				RollbackTransaction(DataCRUD.GetDb());
				ShowError("删除销售记录失败！");
				return;
			}
			CommitTransaction(DataCRUD.GetDb());
			obriTro.POS.dlgPOSBill.thisForm.ReloadData();
			// If the first selected row was row 0, this gives -1.
			gvSaleList.FocusedRowHandle = firstRow - 1;
			ShowSuccess("删除销售记录成功！");
		}

		public void Print(bool bPreview)
		{
			PrintGrid(grdSaleList, Text);
		}


		public void Export()
		{
			ExportGrid(grdSaleList, Text);
		}

		private void bsiItemPrint_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		private void bsiItemExport_Click(object sender, EventArgs e)
		{
			Export();
		}

		
		private void sobtnHelp_Click(object sender, EventArgs e)
		{
			ShowHelpFor(ZalneNex.Utility.HelpManager.Instance, this, ZalneNex.Utility.HelpType.销售统计);
		}


		
		public void InitPopMenu()
		{
			mnuDetail.Click += new EventHandler(ShowTicketDetail);
			mnuReprint.Click += new EventHandler(PrintFocusedTicket);
			mnuShowBill.Click += new EventHandler(tsmiShowPos_Click);
			mnuEditOrder.Click += new EventHandler(tsmiEditOrder_Click);
			mnuDelete.Click += new EventHandler(tsmiDelete_Click);
			mnuHelp.Click += new EventHandler(sobtnHelp_Click);
			mnuPrint.Click += new EventHandler(bsiItemPrint_Click);
			mnuExport.Click += new EventHandler(bsiItemExport_Click);
			mnuRefresh.Click += new EventHandler(tsmiRefesh_Click);
		}

		private void tsmiEditOrder_Click(object sender, EventArgs e)
		{
			string sOrderNumber = "";
			DataRow dr = (DataRow) gvSaleList.GetFocusedDataRow();   
			long iPID = 0;
			if (dr != null) {
				// Only rows whose posID is 0 pass their order number. Any other row, or no focused
				// row, sends an empty string to LoadRecord.
				iPID = (long)dr["posID"];
				if (iPID == 0)
					sOrderNumber = (dr["销售单号"] as string);
			}
			obriTro.POS.dlgPOSBill.thisForm.LoadRecord(sOrderNumber);
		}

		private void tsmiRefesh_Click(object sender, EventArgs e)
		{
			// Redraws the grid from its current data source without querying the database.
			gvSaleList.RefreshData();
		}
	}
}

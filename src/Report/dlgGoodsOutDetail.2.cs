using System;
using System.Windows.Forms;
using System.Data;
using ZalneNex;
using ZalneNex.Dev;
using obriTro.Data;
using DevExpress.XtraEditors;

namespace obriTro.Report
{
	public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm , ZalneNex.Interface.IRefresh , ZalneNex.Interface.IPrint , ZalneNex.Interface.IExport
	{       
		private void 快捷日期选择_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The flag is cleared only if it was set, and restored afterwards, so a caller that
			// had it off keeps it off.
			bool b = cA4dWpT9Ib;
			if (b)
				cA4dWpT9Ib = false;

			switch (fGbD2r0p52.Text)
			{
				case "当前":
					AduDi4G5MU.EditValue = DateTime.Now.Date;
					// The end is one second before the next midnight, so the range takes in the
					// whole day: for 2024-03-15 it ends at 2024-03-15 23:59:59.
					OfBDckQ5ev.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "本月":
					AduDi4G5MU.EditValue = DateTime.Now.AddDays(-30).Date;
					OfBDckQ5ev.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "本季度":
					AduDi4G5MU.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
					OfBDckQ5ev.EditValue = ((DateTime)AduDi4G5MU.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "本年":
					AduDi4G5MU.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
					OfBDckQ5ev.EditValue = ((DateTime)AduDi4G5MU.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "上月":
					// Gives the first month of the current quarter: month 8 gives (7 / 3) * 3 + 1
					// = 7.
					int 节 = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					DateTime Date = DateTime.Now;
					AduDi4G5MU.EditValue = Convert.ToDateTime(Date.ToString("yyyy") + "-" + 节.ToString());
					OfBDckQ5ev.EditValue = ((DateTime)AduDi4G5MU.EditValue).AddMonths(3).AddSeconds(-1);
					break;
				case "上季度":
					AduDi4G5MU.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
					OfBDckQ5ev.EditValue = ((DateTime)AduDi4G5MU.EditValue).AddYears(1).AddSeconds(-1);
					break;
				case "去年":
					break;
			}

			// The date editors can be edited only for "去年", the one case that sets no dates.
			AduDi4G5MU.Enabled = fGbD2r0p52.Text == "去年";
			OfBDckQ5ev.Enabled = fGbD2r0p52.Text == "去年";

			if (b)
				cA4dWpT9Ib = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		private void 清空条件_Click(object sender, EventArgs e)
		{
			// The flag stays off while every filter is reset, then refresh runs once.
			cA4dWpT9Ib = false;

			qVtdayeLZR.Text = "";
			T49duVKodk.Text = "";
			ANqdYhKQI0.Text = "";
			jmldEOkgw7.Text = "";
			iZ6dVUn8L4.Text = "";
			cxHdbWFraI.EditValue = null;
			fGbD2r0p52.SelectedItem = "去年";

			cA4dWpT9Ib = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		public void InitPopMenu()
		{
			T4RdGINywZ.Click += new EventHandler(查看批次追溯_Click);
			vTwdyYHR2T.Click += new EventHandler(按成本价销售_Click);
			plLDQLF4et.Click += new EventHandler(按零售价销售_Click);
			CLcdmganET.Click += new EventHandler(删除选定记录_Click);
			lJJdg21ebv.Click += new EventHandler(打印_Click);
			aB8dzC4ENV.Click += new EventHandler(导出到EXCEL_Click);
			vDNDoifmqb.Click += new EventHandler(快照表格样式_Click);
		}

		private void 打开查看选定记录_Click(object sender, EventArgs e)
		{
			string 单号 = "";
			DataTable dt = C06d43KM2O.DataSource as DataTable;

			// Builds a comma list from the ticked rows, such as ",5,9", and the leading comma is
			// dropped below.
			foreach (DataRow r in dt.Rows)
			{
				if ( (bool)r["BillManager_Temp"] )
					单号 = 单号 + ("," + r["cyveTo_ID"]);
			}

			if (单号.Length != 0)
			{
				单号 = 单号.Substring(1);
				Function.OpenDialogFormView(单号);
				return;
			}

			Function.ShowPromptMessage("己经没有未删除的记录可以查看了！");
		}

		private void 查看批次追溯_Click(object sender, EventArgs e)
		{
			frm进销存管理.frmMDIMain.ShowBatchTrace();
		}

		private void 按成本价销售_Click(object sender , EventArgs e)
		{
			string s = "";
			System.Data.DataRow r = nQOdejdJPe.GetFocusedDataRow();
			if (r != null)
				s = r["金额差_成本价"].ToString();

			frm进销存管理.frmMDIMain.SetStatusText(s);
		}

		private void 按零售价销售_Click(object sender, EventArgs e)
		{
			System.Data.DataRow r = nQOdejdJPe.GetFocusedDataRow();
			if (r != null)
			{                
				if (frm进销存管理.frmMDIMain.CheckOperationAllowed())
				{
					long ID = (long)r["cyveTo_ID"];
					frm进销存管理.frmMDIMain.OpenBillView(ID);
				}
			}
		}

		private void 打印_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		private void 导出到EXCEL_Click(object sender, EventArgs e)
		{
			Export();
		}
		
		#region IExport 成员
		/// <summary>
		/// 导出
		/// </summary>
		public void Export()
		{
			Function.gControlExportToExcel(this.C06d43KM2O, this.Text);
		}
		#endregion

		#region IPrint 成员
		public void Print(bool bPreview)
		{
			Function.gControlPrint(this.C06d43KM2O, this.Text);
		}
		#endregion

		private void 删除选定记录_Click(object sender, EventArgs e)
		{			
			// Every check and the confirmation come before the transaction, so nothing is opened
			// if one fails.
			if (!Function.CheckUserPowerAndPromptMessage(PowerType.商品出库_删除))
				return;

			if (nQOdejdJPe.SelectedRowsCount == 0)
			{
				Function.ShowPromptMessage("请先选定要删除的记录!");
				return;
			}

			if (!frm进销存管理.frmMDIMain.CheckOperationAllowed())
				return;

			if (!Function.ShowQuestionMessage("确定要删除选定的记录吗?"))
				return;

			bool bSucceed = true;
			int[] selectedRows = nQOdejdJPe.GetSelectedRows();
			// Read before the loop because the refresh after commit rebuilds the grid. Index 0
			// exists because an empty selection returned above.
			int firstRow = selectedRows[0];

			SqlHelper.Instance.BeginTransaction();

			// All deletions share one transaction. The first failure stops the loop and rolls back
			// the bills already deleted.
			foreach (int i in selectedRows)
			{
				System.Data.DataRow r = nQOdejdJPe.GetDataRow(i);
				long ID = (long)r["cyveTo_ID"];
				if (!Function.DeleteGoodsOutBill(ID))
				{
					bSucceed = false;
					break;
				}
			}

			if (!bSucceed)
			{
				SqlHelper.Instance.RollbackTransaction();
				Function.ShowPromptMessage("删除失败!");
				return;
			}

			SqlHelper.Instance.CommitTransaction();
			frm进销存管理.frmMDIMain.RefreshAllWindows();
			// Focus moves to the row just above the first selected one.
			nQOdejdJPe.FocusedRowHandle = firstRow - 1;
			Function.ShowInfoMessage("删除成功!");
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Function.SetWindowFilterText(ALVDkiYEuC);
		}

		private void 快照表格样式_Click(object sender, EventArgs e)
		{
			Function.ShotTreeListStyle(nQOdejdJPe);
		}

		private void 查询_Click(object sender, EventArgs e)
		{
			Filter();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (qGvdjQ7Uw3 != null))
				qGvdjQ7Uw3.Dispose();
			base.Dispose(disposing);
		}
	}
}

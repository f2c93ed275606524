/*
 * Partial event handlers for a goods-out detail form: they set the date range from a quick-pick
 * combo, clear the filters, wire the context menu and act on grid rows. The date and clear
 * handlers rewrite the editors with hasDetail switched off, restore it, then call RefreshTheData.
 * Print and export go through ThisPublic with gridControl1 and the form title. Deleting runs every
 * selected row in one DataMgr transaction, so either all deletes commit or all roll back.
 */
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
			// The flag is turned back on afterwards only if it was on before, so a change made
			// before loading finishes does not mark the form as loaded.
			bool bWasLoaded = hasDetail;
			if (bWasLoaded)
				hasDetail = false;

			switch (comboBoxEdit1.Text)
			{
				case "当前":
					// Range runs from today 00:00:00 to one second before midnight, i.e. 23:59:59.
					dateEdit2.EditValue = DateTime.Now.Date;
					dateEdit1.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "近30天":
					dateEdit2.EditValue = DateTime.Now.AddDays(-30).Date;
					dateEdit1.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;
				case "本月":
					dateEdit2.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
					dateEdit1.EditValue = ((DateTime)dateEdit2.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "上月":
					dateEdit2.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
					dateEdit1.EditValue = ((DateTime)dateEdit2.EditValue).AddMonths(1).AddSeconds(-1);
					break;
				case "本季度":
					// Rounds the month down to the first month of its quarter: month 5 gives
					// (5-1)/3*3+1 = 4, and month 12 gives 10.
					int 节 = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					DateTime Date = DateTime.Now;
					dateEdit2.EditValue = Convert.ToDateTime(Date.ToString("yyyy") + "-" + 节.ToString());
					// End is three months after the quarter start, minus one second, so the range
					// covers the whole quarter.
					dateEdit1.EditValue = ((DateTime)dateEdit2.EditValue).AddMonths(3).AddSeconds(-1);
					break;
				case "本年":
					dateEdit2.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
					dateEdit1.EditValue = ((DateTime)dateEdit2.EditValue).AddYears(1).AddSeconds(-1);
					break;
				// This option leaves the current dates alone; it is the only option that enables
				// manual date entry below.
				case "去年":
					break;
			}

			dateEdit2.Enabled = comboBoxEdit1.Text == "去年";
			dateEdit1.Enabled = comboBoxEdit1.Text == "去年";

			if (bWasLoaded)
				hasDetail = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		private void 清空条件_Click(object sender, EventArgs e)
		{
			hasDetail = false;

			// The filter inputs are cleared with hasDetail off, and the date combo is reset to
			// "去年", which keeps the current dates and unlocks them.
			comboBoxEdit3.Text = "";
			comboBoxEdit4.Text = "";
			comboBoxEdit2.Text = "";
			textEdit3.Text = "";
			textEdit1.Text = "";
			textEdit2.EditValue = null;
			comboBoxEdit1.SelectedItem = "去年";

			hasDetail = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		/// <summary>
		/// Each call adds another handler to every item, so this should run only once per form.
		/// </summary>
		public void InitPopMenu()
		{
			toolStripMenuItem1.Click += new EventHandler(查看批次追溯_Click);
			toolStripMenuItem2.Click += new EventHandler(按成本价销售_Click);
			toolStripMenuItem3.Click += new EventHandler(按零售价销售_Click);
			toolStripMenuItem4.Click += new EventHandler(删除选定记录_Click);
			toolStripMenuItem6.Click += new EventHandler(打印_Click);
			toolStripMenuItem7.Click += new EventHandler(导出到EXCEL_Click);
			toolStripMenuItem5.Click += new EventHandler(快照表格样式_Click);
		}

		private void 打开查看选定记录_Click(object sender, EventArgs e)
		{
			string 单号 = "";
			DataTable dt = gridControl1.DataSource as DataTable;

			// Builds a comma list of IDs from rows flagged BillManager_Temp: IDs 7 and 9 give
			// ",7,9", and the leading comma is stripped below to "7,9".
			foreach (DataRow r in dt.Rows)
			{
				if ( (bool)r["BillManager_Temp"] )
					单号 = 单号 + ("," + r["ID"]);
			}

			if (单号.Length != 0)
			{
				单号 = 单号.Substring(1);
				obriTro.POS.Print.PrinterHandler.DoPrintOut(单号);
				return;
			}

			ZalneNex.Dev.PublicFunc.MsgError("己经没有未删除的记录可以查看了！");
		}

		private void 查看批次追溯_Click(object sender, EventArgs e)
		{
			Main.Instance.商品出库("");
		}

		private void 按成本价销售_Click(object sender , EventArgs e)
		{
			string s = "";
			// With no focused row, an empty ID string is passed on.
			System.Data.DataRow r = gridView1.GetFocusedDataRow();
			if (r != null)
				s = r["ID"].ToString();

			obriTro.POS.Print.PrinterHandler.DoPrintOut(s);
		}

		private void 按零售价销售_Click(object sender, EventArgs e)
		{
			System.Data.DataRow r = gridView1.GetFocusedDataRow();
			if (r != null)
			{                
				if (Main.Instance.CanUse())
				{
					long ID = (long)r["ID"];
					Main.Instance.修改出库(ID);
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
			ThisPublic.Export(this.gridControl1, this.Text);
		}
		#endregion

		#region IPrint 成员
		public void Print(bool bPreview)
		{
			ThisPublic.Print(this.gridControl1, this.Text);
		}
		#endregion

		private void 删除选定记录_Click(object sender, EventArgs e)
		{			
			if (!DataUser.HasPowerWithMsg(PowerType.商品出库_删除))
				return;

			if (gridView1.SelectedRowsCount == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError("请先选定要删除的记录!");
				return;
			}

			if (!Main.Instance.CanUse())
				return;

			if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选定的记录吗?"))
				return;

			bool bSucceed = true;
			int[] selectedRows = gridView1.GetSelectedRows();
			// Kept before deleting so focus can move to the row just above the first removed one
			// once the grid has refreshed.
			int firstRow = selectedRows[0];

			DataMgr.Instance.BeginTrans();

			// The loop stops at the first failed delete, and the rollback below undoes any rows
			// already deleted in this transaction.
			foreach (int i in selectedRows)
			{
				System.Data.DataRow r = gridView1.GetDataRow(i);
				long ID = (long)r["ID"];
				if (!DataCRUD.DeleteGoodsOut(ID))
				{
					bSucceed = false;
					break;
				}
			}

			if (!bSucceed)
			{
				DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("删除失败!");
				return;
			}

			DataMgr.Instance.Commit();
			// Commit comes first so the refreshed forms read the data with the rows already
			// removed.
			Main.Instance.RefreshAllForm();
			gridView1.FocusedRowHandle = firstRow - 1;
			ZalneNex.Dev.PublicFunc.MsgSuccess("删除成功!");
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ZalneNex.Dev.Help.TipManager.SetTipInfo(comboBoxEdit1);
		}

		private void 快照表格样式_Click(object sender, EventArgs e)
		{
			ThisPublic.Copy(gridView1);
		}

		private void 查询_Click(object sender, EventArgs e)
		{
			Filter();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}

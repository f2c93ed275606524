/*
 * Builds the filter text and date range for a detail grid dialog. GetWhere turns each non-blank
 * filter control into a condition, doubling single quotes in the typed text. InitControls fills
 * the date-range combo and hooks the date editors and the combo to RefreshTheData. Because it ends
 * by selecting index 0, the range handler, and so a refresh, already runs during initialisation.
 * The range handler and the reset button clear m_IsLoaded while they change several controls, then
 * restore it before making one explicit refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using ZalneNex.Interface;
using obriTro.Data;
using DevExpress.XtraEditors.Controls;

namespace obriTro.Report
{
	public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Joins the conditions with a leading " and" and strips the first one at the end. For
		/// example, type "A" and name "x'y" give " 类别='A' and 名称 like '%x''y%'". Text fields match
		/// with LIKE on both sides, while the combos match exactly.
		/// </summary>
		private string GetWhere()
		{
			string re = "";
			if(this.cmbGoodsType.Text.Trim()!="")
				re += string.Format(" and 类别='{0}'", this.cmbGoodsType.Text.Trim().Replace("'", "''"));
			if(this.cmbSupplier.Text.Trim()!="")
				re += string.Format(" and 供应商='{0}'", this.cmbSupplier.Text.Trim().Replace("'", "''"));
			if(this.cmbSaleMan.Text.Trim()!="")
				re += string.Format(" and 业务员='{0}'", this.cmbSaleMan.Text.Trim().Replace("'", "''"));
			if(this.comboBoxEdit1.Text.Trim()!="")
				re += string.Format(" and 会员类型='{0}'", this.comboBoxEdit1.Text.Trim().Replace("'", "''"));
			if(this.textEdit1.Text.Trim()!="")
				re += string.Format(" and 销售单号 like '%{0}%'", this.textEdit1.Text.Trim().Replace("'", "''"));
			if(this.textEdit2.Text.Trim()!="")
				re += string.Format(" and 备注 like '%{0}%'", this.textEdit2.Text.Trim().Replace("'", "''"));
			if(this.textEdit3.Text.Trim()!="")
				re += string.Format(" and 名称 like '%{0}%'", this.textEdit3.Text.Trim().Replace("'", "''"));
			// textEdit4 is checked for a null EditValue first, because the reset button clears it
			// to null rather than to empty text.
			if(this.textEdit4.EditValue!=null)
				if(this.textEdit4.Text.Trim()!="")
					re += string.Format(" and 编号 like '%{0}%'", this.textEdit4.Text.Trim().Replace("'", "''"));
			// Two flags set the InOutFlag filter: only checkEdit1 checked gives InOutFlag=0, only
			// checkEdit2 checked gives 1, and both or neither add no condition.
			if (this.checkEdit1.Checked)
			{
				if (!this.checkEdit2.Checked)
					re += string.Format(" and 退货={0}", 0L);
			}
			else if (this.checkEdit2.Checked)
				re += string.Format(" and 退货={0}", 1L);
			if(this.textEdit5.Text.Trim()!="")
				re += string.Format(" and 客户 like '%{0}%'", this.textEdit5.Text.Trim().Replace("'", "''"));
			// Removing " and" leaves a leading space in the result. An empty result is returned
			// unchanged when no control is filled.
			if (re.Length > 0)
				re = re.Remove(0, " and".Length);
			return re;
		}

		private void InitControls()
		{
			ZalneNex.Dev.DevDateEdit.InitDateTime(this.dateStart, DateTime.Now, true);
			ZalneNex.Dev.DevDateEdit.InitDateTime(this.dateEnd, DateTime.Now, true);
			this.dateStart.EditValueChanged += this.RefreshTheData;
			this.dateEnd.EditValueChanged += this.RefreshTheData;
			this.cmbDateRange.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cmbDateRange.Properties.Items.Add("本日");
			this.cmbDateRange.Properties.Items.Add("近30天");
			this.cmbDateRange.Properties.Items.Add("本月");
			this.cmbDateRange.Properties.Items.Add("上月");
			this.cmbDateRange.Properties.Items.Add("本季");
			this.cmbDateRange.Properties.Items.Add("本年");
			this.cmbDateRange.Properties.Items.Add("自定义");
			this.cmbDateRange.SelectedIndexChanged += this.dateBill_SelectedIndexChanged;
			this.cmbDateRange.SelectedIndex = 0;
		}

		/// <summary>
		/// DateTime.MinValue means no range is given, so the last combo item (custom) is selected
		/// and the editors keep their current dates. Otherwise index 0 is selected first, and its
		/// handler writes today's range and locks the editors. The passed dates then overwrite that
		/// range, and each date change raises another refresh.
		/// </summary>
		private void SetDateRange(DateTime dateFrom, DateTime dateTo)
		{
			if (dateFrom == DateTime.MinValue)
			{
				this.cmbDateRange.SelectedIndex = 6;
				return;
			}
			this.cmbDateRange.SelectedIndex = 0;
			this.dateStart.EditValue = dateFrom;
			this.dateEnd.EditValue = dateTo;
		}

		/// <summary>
		/// Works like SetDateRange but stores the query type and arguments first, so refreshes
		/// raised by the date changes below already see them.
		/// </summary>
		private void SetQuery(DateTime dateFrom, DateTime dateTo, DetailQueryType queryType, params object[] args)
		{
			this.m_QueryType = queryType;
			this.m_QueryArgs = args;
			if (dateFrom == DateTime.MinValue)
			{
				this.cmbDateRange.SelectedIndex = 6;
				return;
			}
			this.cmbDateRange.SelectedIndex = 0;
			this.dateStart.EditValue = dateFrom;
			this.dateEnd.EditValue = dateTo;
		}
		
		private void dateBill_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The flag is restored only if it was set on entry. A caller that cleared it, such as
			// the reset button, keeps it cleared.
			bool flag = this.m_IsLoaded;
			if (flag)
			{
				this.m_IsLoaded = false;
			}
			switch (this.cmbDateRange.Text)
			{
				case "本日":
					this.dateStart.EditValue = DateTime.Now.Date;
					// The end is the last second of the day: midnight of the next day minus one
					// second.
					this.dateEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "近30天":
					this.dateStart.EditValue = DateTime.Now.AddDays(-30.0).Date;
					this.dateEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "本月":
					// Formatting to day 01 and parsing back gives the first of the current month.
					// Adding one month minus one second gives that month's last second.
					this.dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).Date;
					this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "上月":
					this.dateStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
					this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "本季":
					// Gives the first month of the quarter. For August (8): (8-1)/3*3+1 = 7, so
					// the text becomes "yyyy-7-01" before parsing.
					int month = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					string text = DateTime.Now.ToString("yyyy-QQ-01").Replace("QQ", month.ToString());
					this.dateStart.EditValue = DateTime.Parse(text);
					this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(3).AddSeconds(-1.0);
					break;
				case "本年":
					this.dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
					this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddYears(1).AddSeconds(-1.0);
					break;
			}
			// Only the custom item leaves the date editors editable. Any other item has already
			// written its dates.
			this.dateStart.Properties.ReadOnly = this.cmbDateRange.Text != "自定义";
			this.dateEnd.Properties.ReadOnly = this.cmbDateRange.Text != "自定义";
			if (flag)
			{
				this.m_IsLoaded = true;
			}
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		private void grdv_EditorKeyUp(object sender, EventArgs e)
		{
			this.Filter();
		}
		
		private void kbtReset_Click(object sender, EventArgs e)
		{
			this.m_IsLoaded = false;
			this.cmbGoodsType.Text = "";
			this.cmbSupplier.Text = "";
			this.textEdit1.Text = "";
			// Selecting the custom item unlocks the dates and leaves them as they were, so the
			// reset does not narrow the date range.
			this.cmbDateRange.SelectedItem = "自定义";
			this.textEdit2.Text = "";
			this.textEdit4.EditValue = null;
			// With both flags checked, GetWhere adds no return condition.
			this.checkEdit2.Checked = true;
			this.checkEdit1.Checked = true;
			this.comboBoxEdit1.Text = "";
			this.textEdit3.Text = "";
			this.cmbSaleMan.Text = "";
			this.textEdit5.Text = "";
			this.m_IsLoaded = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		private void grdv_DoubleClick(object sender, EventArgs e)
		{
			// If no row is focused, an empty string is passed to LoadRecord.
			string text = "";
			DataRow dataRow = this.gridView1.GetFocusedDataRow();
			if (dataRow != null)
				text = dataRow["流水号"].ToString();
			obriTro.POS.dlgPOSBill.thisForm.LoadRecord(text);
		}
		
		private void FullView_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
		}
		
		public void Print(bool bPreview)
		{
			ThisPublic.Print(this.gridControl1, this.Text);
		}
		
		public void Export()
		{
			ThisPublic.Export(this.gridControl1, this.Text);
		}
	}
}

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
using ZalneNex.Sys;
using DevExpress.XtraEditors.Controls;

namespace obriTro.Report
{
	public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
	{
		private string GetWhere()
		{
			string re = "";
			// Single quotes are doubled because the values are placed directly inside SQL string
			// literals.
			if(this.zOJW4AREs4.Text.Trim()!="")
				re += string.Format(" and StypID='{0}'", this.zOJW4AREs4.Text.Trim().Replace("'", "''"));
			if(this.phAjWvBxZt.Text.Trim()!="")
				re += string.Format(" and SndLoc='{0}'", this.phAjWvBxZt.Text.Trim().Replace("'", "''"));
			if(this.tQ7j8j5Lqf.Text.Trim()!="")
				re += string.Format(" and IPEFID='{0}'", this.tQ7j8j5Lqf.Text.Trim().Replace("'", "''"));
			if(this.iQPjOojLrD.Text.Trim()!="")
				re += string.Format(" and ClientFID='{0}'", this.iQPjOojLrD.Text.Trim().Replace("'", "''"));
			if(this.FSqWYZY7wJ.Text.Trim()!="")
				re += string.Format(" and BillNo like '%{0}%'", this.FSqWYZY7wJ.Text.Trim().Replace("'", "''"));
			if(this.QaFWGPFQGB.Text.Trim()!="")
				re += string.Format(" and a.Memo like '%{0}%'", this.QaFWGPFQGB.Text.Trim().Replace("'", "''"));
			if(this.wncjoC1ZV4.Text.Trim()!="")
				re += string.Format(" and GoodsName like '%{0}%'", this.wncjoC1ZV4.Text.Trim().Replace("'", "''"));
			// GoodsCode is filtered only when the editor has a value and its text is not blank.
			if(this.OjOWDZ5Aix.EditValue!=null)
				if(this.OjOWDZ5Aix.Text.Trim()!="")
					re += string.Format(" and GoodsCode like '%{0}%'", this.OjOWDZ5Aix.Text.Trim().Replace("'", "''"));
			// Two flags set the InOutFlag filter: only sFFj7LngFy checked gives InOutFlag=0, only
			// FcSWzqoRMK checked gives 1, and both or neither add no condition.
			if (this.sFFj7LngFy.Checked)
			{
				if (!this.FcSWzqoRMK.Checked)
					re += string.Format(" and InOutFlag={0}", 0L);
			}
			else if (this.FcSWzqoRMK.Checked)
				re += string.Format(" and InOutFlag={0}", 1L);
			if(this.d41jSuiv1E.Text.Trim()!="")
				re += string.Format(" and exists(select 1 from PosBill where PosFID=a.FID and clientFID in " +
					"(select FID from Client where CTypeFID in " +
					"(select FID from ClientTyp where FullName like '%{0}%')))", this.d41jSuiv1E.Text.Trim().Replace("'", "''"));
			// Every clause starts with " and", so the first one is stripped; with no filters the
			// result stays empty.
			if (re.Length > 0)
				re = re.Remove(0, " and".Length);
			return re;
		}

		private void InitControls()
		{
			PubGD.SetDateEdit(this.Tesjc4gufY, DateTime.Now, true);
			PubGD.SetDateEdit(this.EUlj22rCO7, DateTime.Now, true);
			this.Tesjc4gufY.EditValueChanged += this.RefreshTheData;
			this.EUlj22rCO7.EditValueChanged += this.RefreshTheData;
			this.ORhjr3qeMj.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.ORhjr3qeMj.Properties.Items.Add("本日");
			this.ORhjr3qeMj.Properties.Items.Add("近30天");
			this.ORhjr3qeMj.Properties.Items.Add("本月");
			this.ORhjr3qeMj.Properties.Items.Add("上月");
			this.ORhjr3qeMj.Properties.Items.Add("本季");
			this.ORhjr3qeMj.Properties.Items.Add("本年");
			this.ORhjr3qeMj.Properties.Items.Add("自定义");
			this.ORhjr3qeMj.SelectedIndexChanged += this.dateBill_SelectedIndexChanged;
			// The handler is attached first, so this initial selection fills both dates and
			// triggers the first refresh.
			this.ORhjr3qeMj.SelectedIndex = 0;
		}

		private void SetDateRange(DateTime dateFrom, DateTime dateTo)
		{
			// MinValue means no range was given, so custom is selected and the dates are left
			// unchanged.
			if (dateFrom == DateTime.MinValue)
			{
				this.ORhjr3qeMj.SelectedIndex = 6;
				return;
			}
			this.ORhjr3qeMj.SelectedIndex = 0;
			this.Tesjc4gufY.EditValue = dateFrom;
			this.EUlj22rCO7.EditValue = dateTo;
		}

		private void SetQuery(DateTime dateFrom, DateTime dateTo, DetailQueryType queryType, params object[] args)
		{
			this.PQuWSZopx5 = queryType;
			this.H7JWA8lkhW = args;
			if (dateFrom == DateTime.MinValue)
			{
				this.ORhjr3qeMj.SelectedIndex = 6;
				return;
			}
			this.ORhjr3qeMj.SelectedIndex = 0;
			this.Tesjc4gufY.EditValue = dateFrom;
			this.EUlj22rCO7.EditValue = dateTo;
		}
		
		private void dateBill_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The flag is cleared while both dates change and is restored only if it was set
			// before, and then one refresh runs.
			bool flag = this.AVTWLknAMK;
			if (flag)
			{
				this.AVTWLknAMK = false;
			}
			switch (this.ORhjr3qeMj.Text)
			{
				case "本日":
					this.Tesjc4gufY.EditValue = DateTime.Now.Date;
					// The end of the range is one second before the next midnight, i.e. 23:59:59
					// on the last day. The other periods work the same way.
					this.EUlj22rCO7.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "近30天":
					// This starts at midnight 30 days back, so the range covers 31 calendar days
					// including today.
					this.Tesjc4gufY.EditValue = DateTime.Now.AddDays(-30.0).Date;
					this.EUlj22rCO7.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "本月":
					this.Tesjc4gufY.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).Date;
					this.EUlj22rCO7.EditValue = ((DateTime)this.Tesjc4gufY.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "上月":
					this.Tesjc4gufY.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
					this.EUlj22rCO7.EditValue = ((DateTime)this.Tesjc4gufY.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "本季":
					// First month of the current quarter, e.g. May: (5-1)/3*3+1 = 4.
					int month = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					// QQ is not a date format specifier, so it passes through as literal text and
					// is replaced by the month number.
					string text = DateTime.Now.ToString("yyyy-QQ-01").Replace("QQ", month.ToString());
					this.Tesjc4gufY.EditValue = DateTime.Parse(text);
					this.EUlj22rCO7.EditValue = ((DateTime)this.Tesjc4gufY.EditValue).AddMonths(3).AddSeconds(-1.0);
					break;
				case "本年":
					this.Tesjc4gufY.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
					this.EUlj22rCO7.EditValue = ((DateTime)this.Tesjc4gufY.EditValue).AddYears(1).AddSeconds(-1.0);
					break;
			}
			// The dates can be edited only for the custom period.
			this.Tesjc4gufY.Properties.ReadOnly = this.ORhjr3qeMj.Text != "自定义";
			this.EUlj22rCO7.Properties.ReadOnly = this.ORhjr3qeMj.Text != "自定义";
			if (flag)
			{
				this.AVTWLknAMK = true;
			}
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		private void grdv_EditorKeyUp(object sender, EventArgs e)
		{
			this.Filter();
		}
		
		private void kbtReset_Click(object sender, EventArgs e)
		{
			this.AVTWLknAMK = false;
			this.zOJW4AREs4.Text = "";
			this.phAjWvBxZt.Text = "";
			this.FSqWYZY7wJ.Text = "";
			this.ORhjr3qeMj.SelectedItem = "自定义";
			this.QaFWGPFQGB.Text = "";
			this.OjOWDZ5Aix.EditValue = null;
			this.FcSWzqoRMK.Checked = true;
			this.sFFj7LngFy.Checked = true;
			this.iQPjOojLrD.Text = "";
			this.wncjoC1ZV4.Text = "";
			this.AVTWLknAMK = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		private void grdv_DoubleClick(object sender, EventArgs e)
		{
			// When no row is focused, an empty FID is passed.
			string text = "";
			DataRow dataRow = (DataRow)this.ddkWWh07dT.GetFocusedRow();
			if (dataRow != null)
				text = dataRow["FID"].ToString();
			UQuan.MainForm.OpenPosBill(text);
		}
		
		private void FullView_Click(object sender, EventArgs e)
		{
			UQuan.MainForm.ShowFullView();
		}
		
		public void Print(bool bPreview)
		{
			PubGD.RptPrint(this.AfwW6WWS9Y, this.Text);
		}
		
		public void Export()
		{
			PubGD.RptExport(this.AfwW6WWS9Y, this.Text);
		}
	}
}

using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
namespace obriTro.Member
{
	public partial class dlgMemberList : XtraForm, IRefresh, IPrint, IExport
	{
		public dlgMemberList()
		{
			this.InitializeComponent();
			this.InitControls();
		}

		private void dlgMemberList_Load(object sender, EventArgs e)
		{
			Uti.SetGridView(this.tS38LugxJkp, true, true, true, new GridColumn[0]);
			this.tS38LugxJkp.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
			Uti.FillMemberType(this.O1D8LrE13in);
			this.Keu8LmSqpN2.Properties.Items.AddRange(new string[]
			{
				"",
				"免打影响",
				"已表彰",
				"已记入"
			});
			this.Keu8LmSqpN2.SelectedIndex = 0;
			Uti.ClearEditsValue(new BaseEdit[]
			{
				this.zP58LA1LaOg,
				this.n2V8LDuJLfb,
				this.O1D8LrE13in
			});
			this.SetHelpKeywords();
			this.InitPopMenu();
			Uti.SetGridView(Uti.GridController, this.tS38LugxJkp, this.qyj8Ltgaqw2, base.Name, PowerType.其他功能_列配置.ToString(), PowerType.其他功能_列配置.ToString());
			// Until this flag is set, RefreshTheData and Filter return at once. InitControls sets
			// dates and the period index earlier, and those change events would otherwise query
			// before the grid is set up.
			this.N8Q8lcLobvX = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			DataRow dataRow = (DataRow)this.tS38LugxJkp.GetDataRow(e.RowHandle);
			// GetDataRow returns null for rows that are not data rows, such as group rows.
			if (dataRow == null)
			{
				return;
			}
			// m_ckLost is read as a long, and 1 marks a lost member.
			if ((long)dataRow["m_ckLost"] == 1L)
			{
				e.Appearance.ForeColor = Base_data.LostColor;
			}
		}

		private void SetHelpKeywords()
		{
			Uti.Help.SetHelpKeyword(this, HelpType.会员信息);
			Uti.Help.SetHelpKeyword(this.U768Lls4mj0, HelpType.会员信息);
			Uti.Help.SetHelpKeyword(this.EEj8L0fWe3D, HelpType.会员信息);
			Uti.CheckPowerAndEnabledControl(this.dZG8LIolF0F);
		}

		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!this.N8Q8lcLobvX)
			{
				return;
			}
			Uti.BeginRefresh(this.tS38LugxJkp);
			string text = string.Format("select * from cst_member where 1=1");
			// "其他" means no period, so the date range is only applied for the other entries.
			if (this.dZG8LIolF0F.Text != "其他")
			{
				text += string.Format(" and {0}", Uti.GetDateRangeSql(this.cun8LiqT3hL, this.SCU8LcTFVmB));
			}
			text += " order by m_dIn desc";
			DataTable sourceTable = Uti.Sq.GetSourceTable(text);
			this.wJU8Lh1JEW0.DataSource = sourceTable;
			// The new table has its own DefaultView, so the current filter must be applied again
			// after each reload.
			this.Filter();
			Uti.EndRefresh();
		}

		protected void Filter()
		{
			if (!this.N8Q8lcLobvX)
			{
				return;
			}
			string text = "";
			if (this.O1D8LrE13in.Text.Trim() != "")
			{
				// Quotes are doubled so a value like O'Neil stays inside the RowFilter string
				// literal.
				text += string.Format(" and m_szType='{0}'", this.O1D8LrE13in.Text.Trim().Replace("'", "''"));
			}
			if (this.zP58LA1LaOg.Text.Trim() != "")
			{
				text += string.Format(" and m_szName like '%{0}%'", this.zP58LA1LaOg.Text.Trim().Replace("'", "''"));
			}
			if (this.n2V8LDuJLfb.EditValue != null && this.n2V8LDuJLfb.Text.Trim() != "")
			{
				text += string.Format(" and m_szNum like '%{0}%'", this.n2V8LDuJLfb.Text.Trim().Replace("'", "''"));
			}
			// When both boxes are checked, or neither is, no lost condition is added and all rows
			// are shown.
			if (this.yxo8Ln5kt77.Checked && !this.Gpf8LEWSeQK.Checked)
			{
				text += string.Format(" and m_ckLost={0}", 0L);
			}
			else if (!this.yxo8Ln5kt77.Checked && this.Gpf8LEWSeQK.Checked)
			{
				text += string.Format(" and m_ckLost={0}", 1L);
			}
			// Index 0 is the blank entry, which adds no amount condition.
			int num = this.Keu8LmSqpN2.SelectedIndex;
			switch (num)
			{
			case 1:
				text += string.Format(" and m_szLevel='{0}'", this.fos8LG2s0Co.Value);
				break;
			case 2:
				text += string.Format(" and m_mCash='{0}'", this.fos8LG2s0Co.Value);
				break;
			case 3:
				text += string.Format(" and m_mOverplus='{0}'", this.fos8LG2s0Co.Value);
				break;
			}
			if (text.Length > 0)
			{
				// Every clause is built with a leading " and ". Removing the first one leaves a
				// valid RowFilter, e.g. "m_szType='A' and m_ckLost=0".
				text = text.Remove(0, " and ".Length);
			}
			try
			{
				(this.wJU8Lh1JEW0.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				// A bad filter expression is reported together with its text, and the previous
				// filter stays in place.
				ExceptionHandling.Process(ex, new string[]
				{
					text
				});
			}
		}

		private void InitControls()
		{
			this.cun8LiqT3hL.EditValue = DateTime.Today;
			this.SCU8LcTFVmB.EditValue = DateTime.Today;
			this.cun8LiqT3hL.EditValueChanged += new EventHandler(this.RefreshTheData);
			this.SCU8LcTFVmB.EditValueChanged += new EventHandler(this.RefreshTheData);
			this.dZG8LIolF0F.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.dZG8LIolF0F.Properties.Items.Add("客户资料丢失");
			this.dZG8LIolF0F.Properties.Items.Add("客户资料错误");
			this.dZG8LIolF0F.Properties.Items.Add("会员卡丢失");
			this.dZG8LIolF0F.Properties.Items.Add("会员卡损坏");
			this.dZG8LIolF0F.Properties.Items.Add("会员卡错证刷卡");
			this.dZG8LIolF0F.Properties.Items.Add("会员卡系统集成错误");
			this.dZG8LIolF0F.Properties.Items.Add("其他");
			this.dZG8LIolF0F.SelectedIndexChanged += new EventHandler(this.PeriodChanged);
			// Index 6 is "其他", so the first load adds no date clause and fetches every member.
			this.dZG8LIolF0F.SelectedIndex = 6;
		}

		private void SetDateRange(DateTime start, DateTime end)
		{
			// A MinValue start selects "其他" instead of setting the dates.
			if (start == DateTime.MinValue)
			{
				this.dZG8LIolF0F.SelectedIndex = 6;
				return;
			}
			this.cun8LiqT3hL.EditValue = start;
			this.SCU8LcTFVmB.EditValue = end;
		}
	}
}

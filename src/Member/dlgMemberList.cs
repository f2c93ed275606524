/*
 * Lists member records from the cst_member table in a grid. RefreshTheData loads the rows from the
 * database, using the entry-date range only when the card-state combo is not on "其他". Filter then
 * narrows the loaded table in memory with a DataView row filter built from the name, mobile, type,
 * check-box and search-type controls. The m_bLoaded flag turns both calls into no-ops until Load
 * has set up the grid and combos. Rows whose m_ckLost equals 1 are drawn in red.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;
namespace obriTro.Member
{
	public partial class dlgMemberList : XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Set at the end of Load; until then RefreshTheData and Filter return at once.
		/// </summary>
		private bool m_bLoaded;

		public dlgMemberList()
		{
			this.InitializeComponent();
			this.InitControls();
		}

		private void dlgMemberList_Load(object sender, EventArgs e)
		{
			DevFunc.InitGrid(this.gridViewMembers, true, true, true, new GridColumn[0]);
			this.gridViewMembers.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
			ThisPublic.InitMemberTypeInfo(this.comboMemberType);
			this.comboSearchType.Properties.Items.AddRange(new string[]
			{
				"",
				"免打影响",
				"已表彰",
				"已记入"
			});
			this.comboSearchType.SelectedIndex = 0;
			DevBaseEdit.DobleClickClear(new BaseEdit[]
			{
				this.textName,
				this.textMobile,
				this.comboMemberType
			});
			this.SetHelpKeywords();
			this.InitPopMenu();
			DevColumnConfig.Instance.InitGridColumnConfig(this.gridViewMembers, this.contextMenuGrid, base.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
			// The flag must be set before this first refresh, or RefreshTheData would return
			// without loading anything.
			this.m_bLoaded = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// GetDataRow returns null for handles that are not backed by a data row, such as group
			// rows, so those rows are skipped.
			DataRow dataRow = (DataRow)this.gridViewMembers.GetDataRow(e.RowHandle);
			if (dataRow == null)
			{
				return;
			}
			// The unboxing cast assumes m_ckLost holds an Int64 value.
			if ((long)dataRow["m_ckLost"] == 1L)
			{
				e.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void SetHelpKeywords()
		{
			HelpManager.Instance.Add(this, HelpType.会员信息);
			HelpManager.Instance.Add(this.gridMembers, HelpType.会员信息);
			HelpManager.Instance.Add(this.groupFilter, HelpType.会员信息);
			DevComboBoxEdit.InitComboBox(this.comboCardState);
		}

		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!this.m_bLoaded)
			{
				return;
			}
			DevGrid.BeginRefresh(this.gridViewMembers);
			string text = string.Format("select * from cst_member where 1=1");
			// On "其他" no date condition is added, so every member is loaded.
			if (this.comboCardState.Text != "其他")
			{
				text += string.Format(" and m_dIn {0}", DevDateEdit.FormatBetweenDate(this.dateStart.DateTime, this.dateEnd.DateTime));
			}
			text += " order by m_dIn desc";
			DataTable sourceTable = DataMgr.Instance.ExecuteForTable(text);
			this.gridMembers.DataSource = sourceTable;
			// A new DataTable comes with a fresh DefaultView, so the current filter controls must
			// be applied again.
			this.Filter();
			DevGrid.EndRefresh();
		}

		protected void Filter()
		{
			if (!this.m_bLoaded)
			{
				return;
			}
			// Each condition starts with " and "; the first one is cut off at the end. Name "Li"
			// alone gives " and m_szName like '%Li%'", which becomes "m_szName like '%Li%'".
			string text = "";
			if (this.comboMemberType.Text.Trim() != "")
			{
				// Doubling single quotes keeps an apostrophe typed by the user inside the quoted
				// literal.
				text += string.Format(" and m_szType='{0}'", this.comboMemberType.Text.Trim().Replace("'", "''"));
			}
			if (this.textName.Text.Trim() != "")
			{
				text += string.Format(" and m_szName like '%{0}%'", this.textName.Text.Trim().Replace("'", "''"));
			}
			if (this.textMobile.EditValue != null && this.textMobile.Text.Trim() != "")
			{
				text += string.Format(" and m_szNum like '%{0}%'", this.textMobile.Text.Trim().Replace("'", "''"));
			}
			// If exactly one box is ticked, rows are limited to m_ckLost 0 or 1. If both or
			// neither are ticked, no condition is added.
			if (this.checkPrint.Checked && !this.checkPrintList.Checked)
			{
				text += string.Format(" and m_ckLost={0}", 0L);
			}
			else if (!this.checkPrint.Checked && this.checkPrintList.Checked)
			{
				text += string.Format(" and m_ckLost={0}", 1L);
			}
			// Index 0 is the empty item and adds nothing. Indexes 1 to 3 compare a column against
			// the calcDiscount value as a quoted literal.
			int num = this.comboSearchType.SelectedIndex;
			switch (num)
			{
			case 1:
				text += string.Format(" and m_szLevel='{0}'", this.calcDiscount.Value);
				break;
			case 2:
				text += string.Format(" and m_mCash='{0}'", this.calcDiscount.Value);
				break;
			case 3:
				text += string.Format(" and m_mOverplus='{0}'", this.calcDiscount.Value);
				break;
			}
			// An empty string clears the row filter, so all loaded rows are shown.
			if (text.Length > 0)
			{
				text = text.Remove(0, " and ".Length);
			}
			try
			{
				(this.gridMembers.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				// An invalid filter expression is logged together with its text and is not
				// rethrown.
				DlLog.Log(ex, new string[]
				{
					text
				});
			}
		}

		private void InitControls()
		{
			this.dateStart.EditValue = DateTime.Today;
			this.dateEnd.EditValue = DateTime.Today;
			this.dateStart.EditValueChanged += new EventHandler(this.RefreshTheData);
			this.dateEnd.EditValueChanged += new EventHandler(this.RefreshTheData);
			this.comboCardState.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.comboCardState.Properties.Items.Add("客户资料丢失");
			this.comboCardState.Properties.Items.Add("客户资料错误");
			this.comboCardState.Properties.Items.Add("会员卡丢失");
			this.comboCardState.Properties.Items.Add("会员卡损坏");
			this.comboCardState.Properties.Items.Add("会员卡错证刷卡");
			this.comboCardState.Properties.Items.Add("会员卡系统集成错误");
			this.comboCardState.Properties.Items.Add("其他");
			this.comboCardState.SelectedIndexChanged += new EventHandler(this.cboPeriod_SelectedIndexChanged);
			// Index 6 is "其他", so the list starts without a date limit.
			this.comboCardState.SelectedIndex = 6;
		}

		private void SetDateRange(DateTime start, DateTime end)
		{
			// A start of DateTime.MinValue means no range. The combo is switched to "其他" and the
			// date editors are left as they are.
			if (start == DateTime.MinValue)
			{
				this.comboCardState.SelectedIndex = 6;
				return;
			}
			this.dateStart.EditValue = start;
			this.dateEnd.EditValue = end;
		}
	}
}

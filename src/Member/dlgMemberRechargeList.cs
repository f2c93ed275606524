using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;

namespace obriTro.Member
{
	/// <summary>
	/// 会员充值统计
	/// </summary>
	public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="strCardNo"></param>
        public static void ShowDetail(string strCardNo)
        {
            // Opening for one card sets the card number before the form loads, so the first
            // refresh already filters to that card.
            dlgMemberRechargeList dlg = new dlgMemberRechargeList();
            dlg.txtCardNo.Text = strCardNo;
            // A MinValue start does not write the date boxes; it selects the last period entry
            // (index 6) instead, and the end date is ignored.
            dlg.SetDateRange(DateTime.MinValue, DateTime.MaxValue);
            dlg.ShowDialog();
        }

		#region ********************变量********************
		/// <summary>
		/// Stays false until Load has filled the lists and grid, so RefreshTheData and Filter do
		/// nothing while the constructor sets dates and the period.
		/// </summary>
		private bool m_bShowUserSelect = false;
		private IContainer components;
		private GroupControl groupControl1;
		private ComboBoxEdit cboPeriod;
		private ComboBoxEdit cboCreateUser;
		private LabelControl labelControl1;
		private DateEdit dtEndDate;
		private DateEdit dtBeginDate;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private TextEdit txtCardNo;
		private LabelControl labelControl4;
		private SimpleButton btnHelp;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
		private SimpleButton simpleButton3;
		private SimpleButton simpleButton4;
		private SimpleButton simpleButton5;
		private SimpleButton simpleButton6;
		private ContextMenuStrip pmCols;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem tsmiHelp;
		private GridView gridView1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridControl gridControl1;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private TextEdit textEdit1;
		private LabelControl labelControl5;
		private CalcEdit calcAmount;
		private ComboBoxEdit cboCompare;
		private LabelControl labelControl6;
		private GridColumn gridColumn8;
		private ToolStripMenuItem toolStripMenuItem6;
		private GridColumn gridColumn9;
		private ComboBoxEdit mcomMemberType;
		private LabelControl labelControl7;
		private TextEdit textEdit2;
		private LabelControl labelControl8;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripSeparator toolStripSeparator3;
		private GridColumn gridColumn10;
		#endregion


		#region ********************函数区********************
		/// <summary>
		/// 构造
		/// </summary>
		public dlgMemberRechargeList()
		{
            InitializeComponent();
            this.InitControls();
		}


		private void dlgList_Load(object sender, EventArgs e)
		{
			GridHelper.InitGridView(this.gridView1);
			Bus.FillUserList(this.cboCreateUser);
			Bus.FillMemberType(this.mcomMemberType);

			// Four entries line up with indices 0 to 3 in Filter; index 0 adds no amount
			// condition.
			this.cboCompare.Properties.Items.AddRange(new string[]{
				"", "", "", ""});
			this.cboCompare.SelectedIndex = 0;

			this.InitHelp();
			this.InitPopMenu();
            Bus.Instance.InitColumnSetting(this.gridView1, this.pmCols, this.Name, UserRight.HasRight(PowerType.其他功能_列配置),
						   UserRight.HasRight(PowerType.其他功能_列配置));
			// Set just before the first refresh, so Load queries once with every control ready.
			m_bShowUserSelect = true;
			RefreshTheData(null, EventArgs.Empty);
		}


		private void InitHelp()
		{
			Help.Instance.SetFormHelp(this, HelpType.会员充值统计);
			Help.Instance.SetControlHelp(this.btnHelp, HelpType.会员充值统计);
			Help.Instance.SetControlHelp(this.tsmiHelp, HelpType.会员充值统计);
			Theme.SetStyle(this.cboPeriod);
		}


		private void InitControls()
		{
			this.dtBeginDate.EditValue = DateTime.Today;
			this.dtEndDate.EditValue = DateTime.Today;
			// Handlers are attached after today's dates are set, so that first assignment raises
			// no refresh.
			this.dtBeginDate.EditValueChanged += new EventHandler(RefreshTheData);
			this.dtEndDate.EditValueChanged += new EventHandler(RefreshTheData);

			this.cboPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			// Seven entries, indices 0 to 6; SetDateRange relies on index 6 existing.
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			// Attached before the default index is set, so the period handler already runs once
			// during construction.
			this.cboPeriod.SelectedIndexChanged += new EventHandler(cboPeriod_SelectedIndexChanged);
			this.cboPeriod.SelectedIndex = 1;
		}


		private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
		{
			if (dtBegin == DateTime.MinValue)
			{
				this.cboPeriod.SelectedIndex = 6;
				return;
			}

			this.dtBeginDate.EditValue = dtBegin;
			this.dtEndDate.EditValue = dtEnd;
		}


		/// <summary>
		/// 刷新数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!m_bShowUserSelect)
				return;

            string strSql = String.Format("");
            // The date condition is added only while a period is shown.
            if (this.cboPeriod.Text != "")
                strSql += String.Format("", Db.DateRange(this.dtBeginDate, this.dtEndDate));
			strSql += "";

			DataTable dt = Db.Instance.Query(strSql);
			gridControl1.DataSource = dt;
			// Each refresh binds a new table, and RowFilter lives on that table's DefaultView, so
			// the filter has to be applied again.
			this.Filter();
		}


		/// <summary>
		/// 过滤
		/// </summary>
		protected void Filter()
		{
			if (!m_bShowUserSelect)
				return;

			string strFilter = "";
			if (cboCreateUser.Text.Trim() != "")
				strFilter += String.Format("", cboCreateUser.Text.Trim());
			if (txtCardNo.Text.Trim() != "")
				strFilter += String.Format("", txtCardNo.Text.Trim());
			if (textEdit1.EditValue != null && textEdit1.Text.Trim() != "")
				strFilter += String.Format("", textEdit1.Text.Trim());
			if (mcomMemberType.Text.Trim() != "")
				strFilter += String.Format("", mcomMemberType.Text.Trim());
			if (textEdit2.Text.Trim() != "")
				strFilter += String.Format("", textEdit2.Text.Trim());

			switch (cboCompare.SelectedIndex)
			{
				case 1:
					strFilter += String.Format("", (object)calcAmount.Value);
					break;
				case 2:
					strFilter += String.Format("", (object)calcAmount.Value);
					break;
				case 3:
					strFilter += String.Format("", (object)calcAmount.Value);
					break;
			}

			// Removes the leading joiner so the expression does not start with a connector.
			if (strFilter.Length > 0)
				strFilter = strFilter.Remove(0, "".Length);

			// An invalid filter expression throws here; it is logged together with the expression
			// instead of reaching the user.
			try
			{
				(gridControl1.DataSource as DataTable).DefaultView.RowFilter = strFilter;
			}
			catch (Exception ex)
			{
				Log.WriteException(ex, strFilter);
			}
		}
		#endregion

	}
}

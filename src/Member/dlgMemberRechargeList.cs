/*
 * Shows member top-up records from 会员充值表, joined to MemberInfo, in a grid whose footer sums the
 * paid and credited amounts. Each refresh runs one SQL query, bounded by the date editors only
 * when cboPeriod shows text. Filter then narrows the loaded table in memory through a DataView
 * RowFilter built from the other query fields. The constructor builds the controls and sets the
 * dates, and Load fills the combos and column config. Load then sets m_bShowUserSelect and does
 * the first refresh, so until then RefreshTheData and Filter return at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Dev;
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
			// The card number is set before the dialog opens, so the first refresh in Load filters
			// the grid to that card.
			dlgMemberRechargeList dlg = new dlgMemberRechargeList();
			dlg.txtCardNo.Text = strCardNo;
			// A MinValue begin makes SetDateRange select period index 6 instead of writing the
			// date editors.
			dlg.SetDateRange(DateTime.MinValue, DateTime.MaxValue);
			dlg.ShowDialog();
        }

		#region ********************变量********************
		/// <summary>
		/// Stays false until Load has set up the combos. Date and period events raised during
		/// construction therefore run no query.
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


		/// <summary>
		/// The query panel above the list of top-ups, with the list's menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
			this.dtBeginDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.mcomMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cboCreateUser = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.cboCompare = new DevExpress.XtraEditors.ComboBoxEdit();
			this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pmCols = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.groupControl1.SuspendLayout();
			this.pmCols.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.ContextMenuStrip = this.pmCols;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// groupControl1
			// 
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(900, 90);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Text = "查询条件";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 31);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(40, 14);
			this.labelControl1.Text = "日期:";
			// 
			// cboPeriod
			// 
			this.cboPeriod.Location = new System.Drawing.Point(50, 28);
			this.cboPeriod.Name = "cboPeriod";
			this.cboPeriod.Size = new System.Drawing.Size(90, 21);
			// 
			// dtBeginDate
			// 
			this.dtBeginDate.Location = new System.Drawing.Point(146, 28);
			this.dtBeginDate.Name = "dtBeginDate";
			this.dtBeginDate.Size = new System.Drawing.Size(100, 21);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(250, 31);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(14, 14);
			this.labelControl2.Text = "至";
			// 
			// dtEndDate
			// 
			this.dtEndDate.Location = new System.Drawing.Point(268, 28);
			this.dtEndDate.Name = "dtEndDate";
			this.dtEndDate.Size = new System.Drawing.Size(100, 21);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(380, 31);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(40, 14);
			this.labelControl3.Text = "卡号:";
			// 
			// txtCardNo
			// 
			this.txtCardNo.Location = new System.Drawing.Point(420, 28);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Size = new System.Drawing.Size(100, 21);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(530, 31);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(40, 14);
			this.labelControl5.Text = "姓名:";
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(570, 28);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(100, 21);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(680, 31);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(60, 14);
			this.labelControl7.Text = "会员类型:";
			// 
			// mcomMemberType
			// 
			this.mcomMemberType.Location = new System.Drawing.Point(740, 28);
			this.mcomMemberType.Name = "mcomMemberType";
			this.mcomMemberType.Size = new System.Drawing.Size(100, 21);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(8, 61);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(40, 14);
			this.labelControl4.Text = "操作员:";
			// 
			// cboCreateUser
			// 
			this.cboCreateUser.Location = new System.Drawing.Point(50, 58);
			this.cboCreateUser.Name = "cboCreateUser";
			this.cboCreateUser.Size = new System.Drawing.Size(90, 21);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(146, 61);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(60, 14);
			this.labelControl6.Text = "充值金额:";
			// 
			// cboCompare
			// 
			this.cboCompare.Location = new System.Drawing.Point(206, 58);
			this.cboCompare.Name = "cboCompare";
			this.cboCompare.Size = new System.Drawing.Size(40, 21);
			// 
			// calcAmount
			// 
			this.calcAmount.Location = new System.Drawing.Point(250, 58);
			this.calcAmount.Name = "calcAmount";
			this.calcAmount.Size = new System.Drawing.Size(80, 21);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(340, 61);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(40, 14);
			this.labelControl8.Text = "备注:";
			// 
			// textEdit2
			// 
			this.textEdit2.Location = new System.Drawing.Point(380, 58);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(140, 21);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(530, 57);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.Text = "查询(&F)";
			this.simpleButton1.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(610, 57);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.Text = "清空";
			this.simpleButton2.Click += new System.EventHandler(this.btnClearFilter_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(690, 57);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(75, 23);
			this.simpleButton3.Text = "新增";
			this.simpleButton3.Click += new System.EventHandler(this.tsmiNew_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(770, 57);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(75, 23);
			this.simpleButton4.Text = "修改";
			this.simpleButton4.Click += new System.EventHandler(this.tsmiEdit_Click);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Location = new System.Drawing.Point(850, 57);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Size = new System.Drawing.Size(75, 23);
			this.simpleButton5.Text = "删除";
			this.simpleButton5.Click += new System.EventHandler(this.tsmiDelete_Click);
			// 
			// simpleButton6
			// 
			this.simpleButton6.Location = new System.Drawing.Point(930, 57);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Size = new System.Drawing.Size(75, 23);
			this.simpleButton6.Text = "导出";
			this.simpleButton6.Click += new System.EventHandler(this.tsmiExportToExcel_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(930, 27);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.Text = "帮助";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Caption = "流水号";
			this.gridColumn1.FieldName = "流水号";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Caption = "日期";
			this.gridColumn2.FieldName = "日期";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Caption = "卡号";
			this.gridColumn3.FieldName = "卡号";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Caption = "姓名";
			this.gridColumn4.FieldName = "姓名";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Caption = "会员类型";
			this.gridColumn5.FieldName = "会员类型";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Caption = "支付方式";
			this.gridColumn6.FieldName = "支付方式";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Caption = "付款金额";
			this.gridColumn7.FieldName = "付款金额";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.SummaryItem.DisplayFormat = "{0:f2}";
			this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Caption = "充值金额";
			this.gridColumn8.FieldName = "充值金额";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			this.gridColumn8.SummaryItem.DisplayFormat = "{0:f2}";
			this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Caption = "操作员";
			this.gridColumn9.FieldName = "操作员";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Caption = "备注";
			this.gridColumn10.FieldName = "备注";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 9;
			// 
			// pmCols
			// 
			this.pmCols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripSeparator3, this.tsmiHelp});
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "新增充值(&N)";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Text = "修改(&E)";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = "删除(&D)";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Text = "打印(&P)";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Text = "导出(&X)";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Text = "自动列宽(&B)";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Text = "打印充值单(&R)";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// tsmiHelp
			// 
			this.tsmiHelp.Name = "tsmiHelp";
			this.tsmiHelp.Text = "帮助(&H)";
			// 
			// dlgMemberRechargeList
			// 
			this.ClientSize = new System.Drawing.Size(1010, 520);
			this.Name = "dlgMemberRechargeList";
			this.Text = "会员充值统计";
			this.Load += new System.EventHandler(this.dlgList_Load);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.groupControl1);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.cboPeriod);
			this.groupControl1.Controls.Add(this.dtBeginDate);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.dtEndDate);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.txtCardNo);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.textEdit1);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.mcomMemberType);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.cboCreateUser);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.cboCompare);
			this.groupControl1.Controls.Add(this.calcAmount);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.textEdit2);
			this.groupControl1.Controls.Add(this.simpleButton1);
			this.groupControl1.Controls.Add(this.simpleButton2);
			this.groupControl1.Controls.Add(this.simpleButton3);
			this.groupControl1.Controls.Add(this.simpleButton4);
			this.groupControl1.Controls.Add(this.simpleButton5);
			this.groupControl1.Controls.Add(this.simpleButton6);
			this.groupControl1.Controls.Add(this.btnHelp);
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.pmCols.ResumeLayout(false);
			this.ResumeLayout(false);

		}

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
			DevFunc.InitGrid(this.gridView1, new GridColumn[0]);
			ThisPublic.InitOperatorComboInfo(this.cboCreateUser);
			ThisPublic.InitMemberTypeInfo(this.mcomMemberType);

			// The order must match the switch in Filter: 1 is "=", 2 is ">", 3 is "<". Index 0,
			// the blank entry, adds no amount condition.
			this.cboCompare.Properties.Items.AddRange(new string[]{
				"", "=", ">", "<"});
			this.cboCompare.SelectedIndex = 0;

			this.InitHelp();
			this.InitPopMenu();
			DevColumnConfig.Instance.InitGridColumnConfig(this.gridView1, this.pmCols, this.Name, DataUser.HasPower(PowerType.其他功能_列配置),
						   DataUser.HasPower(PowerType.其他功能_列配置));
			// Events raised during setup were ignored, so the data is loaded explicitly once the
			// flag is set.
			m_bShowUserSelect = true;
			RefreshTheData(null, EventArgs.Empty);
		}


		private void InitHelp()
		{
			HelpManager.Instance.Add(this, HelpType.会员充值统计);
			HelpManager.Instance.AddClick(this.btnHelp, HelpType.会员充值统计);
			HelpManager.Instance.AddClick(this.tsmiHelp, HelpType.会员充值统计);
			DevComboBoxEdit.InitComboBox(this.cboPeriod);
		}


		private void InitControls()
		{
			this.dtBeginDate.EditValue = DateTime.Today;
			this.dtEndDate.EditValue = DateTime.Today;
			// Handlers are attached after the defaults are assigned, so the assignments trigger no
			// query. Any later date change queries the database again.
			this.dtBeginDate.EditValueChanged += new EventHandler(RefreshTheData);
			this.dtEndDate.EditValueChanged += new EventHandler(RefreshTheData);

			this.cboPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			this.cboPeriod.Properties.Items.Add("");
			// Subscribed before SelectedIndex is set, so selecting index 1 runs this handler once.
			this.cboPeriod.SelectedIndexChanged += new EventHandler(cmbDateRange_SelectedIndexChanged);
			this.cboPeriod.SelectedIndex = 1;
		}


		private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
		{
			// With a MinValue begin, dtEnd is ignored and only the period combo changes.
			if (dtBegin == DateTime.MinValue)
			{
				this.cboPeriod.SelectedIndex = 6;
				return;
			}

			// Each assignment can raise RefreshTheData, so setting both dates after Load queries
			// twice.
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

			// "where 1=1" lets every later condition start with " and". The left join keeps
			// top-ups with no matching member; for those rows, card number, name and type are
			// null.
			string strSql = String.Format("select r.auto as ID, r.会员id as MemberID, r.流水号, r.日期, m.卡号, m.姓名, m.类型 as 会员类型, r.支付方式, r.付款金额, r.充值金额, r.操作员, r.备注 from 会员充值表 r left join MemberInfo m on m.ID = r.会员id where 1=1");
			// With empty period text, no date condition is added and every date is loaded.
			if (this.cboPeriod.Text != "")
                strSql += String.Format(" and r.日期 {0}", DevDateEdit.FormatBetweenDate(this.dtBeginDate.DateTime, this.dtEndDate.DateTime));
			// Newest first. Ties on the date fall back to auto, the row's ID, in descending order.
			strSql += " order by r.日期 desc, r.auto desc";

			DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
			gridControl1.DataSource = dt;
			// The new DataTable brings a DefaultView with no RowFilter, so the current filter is
			// applied again.
			this.Filter();
		}


		/// <summary>
		/// 过滤
		/// </summary>
		protected void Filter()
		{
			if (!m_bShowUserSelect)
				return;

			// Quotes are doubled for DataView expression literals, so a card input a'b becomes 卡号
			// like '%a''b%', a substring match.
			string strFilter = "";
			if (cboCreateUser.Text.Trim() != "")
				strFilter += String.Format(" and 操作员 = '{0}'", cboCreateUser.Text.Trim().Replace("'", "''"));
			if (txtCardNo.Text.Trim() != "")
				strFilter += String.Format(" and 卡号 like '%{0}%'", txtCardNo.Text.Trim().Replace("'", "''"));
			if (textEdit1.EditValue != null && textEdit1.Text.Trim() != "")
				strFilter += String.Format(" and 姓名 like '%{0}%'", textEdit1.Text.Trim().Replace("'", "''"));
			if (mcomMemberType.Text.Trim() != "")
				strFilter += String.Format(" and 会员类型 = '{0}'", mcomMemberType.Text.Trim().Replace("'", "''"));
			if (textEdit2.Text.Trim() != "")
				strFilter += String.Format(" and 备注 like '%{0}%'", textEdit2.Text.Trim().Replace("'", "''"));

			// The amount comes from calcAmount only when a comparison is chosen.
			switch (cboCompare.SelectedIndex)
			{
				case 1:
					strFilter += String.Format(" and 充值金额 = {0}", (object)calcAmount.Value);
					break;
				case 2:
					strFilter += String.Format(" and 充值金额 > {0}", (object)calcAmount.Value);
					break;
				case 3:
					strFilter += String.Format(" and 充值金额 < {0}", (object)calcAmount.Value);
					break;
			}

			// Strips the leading " and ". For example, " and 操作员 = 'x' and 卡号 like '%1%'" becomes
			// "操作员 = 'x' and 卡号 like '%1%'". An empty string clears the filter.
			if (strFilter.Length > 0)
				strFilter = strFilter.Remove(0, " and ".Length);

			try
			{
				(gridControl1.DataSource as DataTable).DefaultView.RowFilter = strFilter;
			}
			catch (Exception ex)
			{
				// A rejected filter expression is logged together with its text, and the exception
				// is not rethrown.
				DlLog.Log(ex, new string[] { strFilter });
			}
		}
		#endregion

	}
}

/*
 * Shows per-seller sales figures for a chosen date range and optional filters in a grid, with
 * print, export, copy and an on/off row filter. The constructor sets default dates and the range
 * choices, and Load then prepares the grid, combos and permission-dependent columns before it runs
 * the first query. RefreshTheData builds SQL from the condition controls, binds the returned
 * DataTable and then reapplies Filter. The shared flag bLoaded gates both RefreshTheData and
 * Filter, so change events raised during setup or during a range switch run no query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using obriTro.Data;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;

namespace obriTro.Report {
	public class dlgPosAnalyse_Seller : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {
		public dlgPosAnalyse_Seller() {
			InitializeComponent();

			// InitCondition sets SelectedIndex, which fires the range handler and RefreshTheData,
			// but bLoaded is still false here, so no query runs before Load.
			InitCondition();
		}

		private void dlgPosAnalyse_Seller_Load(object sender, EventArgs e) {
			DevFunc.InitGrid(gridView, new GridColumn[0]);
			ThisPublic.InitGoodsCountPattern(new GridColumn[] { gridColumn3 });
			ThisPublic.InitGoodsPartInfo(comboProvider, GoodsPartInfo.供应商);
			ThisPublic.InitGoodsPartInfo(comboCategory, GoodsPartInfo.类别);
			ThisPublic.InitComboSellers(comboSeller);
			InitPopMenu();
			InitHelp();

			// gridColumn7 has no data field; the grid computes each cell from an expression string
			// over the row's other fields and shows it as a number.
			gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			gridColumn7.UnboundExpression = GetString(99260);
			gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn7.DisplayFormat.FormatString = GetString(99364);
			// Without the profit permission these two columns are removed from the view, not just
			// hidden.
			if (!DataUser.HasPower(PowerType.其他功能_查看利润)) {
				gridView.Columns.Remove(gridColumn5);
				gridView.Columns.Remove(gridColumn7);
			}

			DevColumnConfig.Instance.InitGridColumnConfig(gridView,
				contextMenuStrip, Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

			// The flag is set only after every combo and column is ready, so this call is the
			// first query that actually reaches the database.
			bLoaded = true;
			RefreshTheData(null, EventArgs.Empty);
		}
		#region 帮助文档
		private void InitHelp() {
			HelpManager.Instance.Add(this, HelpType.导购销售统计);
			HelpManager.Instance.AddClick(buttonHelp, HelpType.导购销售统计);
			HelpManager.Instance.AddClick(menuHelp, HelpType.导购销售统计);
			TipManager.SetTipInfo(comboDateRange);
		}
		#endregion
		#region 初始化..
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 窗口控件
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.GroupControl groupControl;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.ComboBoxEdit comboDateRange;
		private DevExpress.XtraEditors.ComboBoxEdit comboProvider;
		private DevExpress.XtraEditors.LabelControl labelProvider;
		private DevExpress.XtraEditors.ComboBoxEdit comboCategory;
		private DevExpress.XtraEditors.LabelControl labelCategory;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateBegin;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelTo;
		private DevExpress.XtraEditors.LabelControl labelDate;
		private DevExpress.XtraEditors.LabelControl labelText2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelText1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.SimpleButton buttonQuery;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private DevExpress.XtraEditors.SimpleButton buttonExport;
		private DevExpress.XtraEditors.SimpleButton buttonPrint;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuPrint;
		private ToolStripMenuItem menuExport;
		private ToolStripSeparator menuSeparator;
		private ToolStripMenuItem menuHelp;
		private GridColumn gridColumn6;
		private GridColumn gridColumn5;
		private ToolStripMenuItem menuCopy;
		private DevExpress.XtraEditors.CheckEdit checkFilter;
		private DevExpress.XtraEditors.ComboBoxEdit comboSeller;
		private DevExpress.XtraEditors.LabelControl labelSeller;
		private GridColumn gridColumn7;
		#endregion
		/// <summary>
		/// Stays false until Load ends and is cleared for the duration of a range change; while
		/// false, RefreshTheData and Filter do nothing.
		/// </summary>
		private bool bLoaded;

		/// <summary>
		/// Every caption, control name, format and SQL fragment in this form is fetched by numeric
		/// id through this call.
		/// </summary>
		private static string GetString(int id) {
			return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl = new DevExpress.XtraEditors.GroupControl();
			this.checkFilter = new DevExpress.XtraEditors.CheckEdit();
			this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
			this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonQuery = new DevExpress.XtraEditors.SimpleButton();
			this.comboDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboSeller = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelSeller = new DevExpress.XtraEditors.LabelControl();
			this.comboProvider = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelProvider = new DevExpress.XtraEditors.LabelControl();
			this.comboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelCategory = new DevExpress.XtraEditors.LabelControl();
			this.dateEnd = new DevExpress.XtraEditors.DateEdit();
			this.dateBegin = new DevExpress.XtraEditors.DateEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.labelTo = new DevExpress.XtraEditors.LabelControl();
			this.labelDate = new DevExpress.XtraEditors.LabelControl();
			this.labelText2 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.labelText1 = new DevExpress.XtraEditors.LabelControl();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
			this.groupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDateRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSeller.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboProvider.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumn2
			// 
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn2.Caption = GetString(67402);
			this.gridColumn2.DisplayFormat.FormatString = GetString(60118);
			this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn2.FieldName = GetString(67402);
			this.gridColumn2.Name = GetString(99014);
			this.gridColumn2.SummaryItem.DisplayFormat = GetString(8928);
			this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn3.Caption = GetString(67242);
			this.gridColumn3.DisplayFormat.FormatString = GetString(3978);
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = GetString(67242);
			this.gridColumn3.Name = GetString(99040);
			this.gridColumn3.SummaryItem.DisplayFormat = GetString(99066);
			this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 80;
			// 
			// groupControl
			// 
			this.groupControl.Controls.Add(this.checkFilter);
			this.groupControl.Controls.Add(this.buttonExport);
			this.groupControl.Controls.Add(this.buttonPrint);
			this.groupControl.Controls.Add(this.buttonHelp);
			this.groupControl.Controls.Add(this.buttonQuery);
			this.groupControl.Controls.Add(this.comboDateRange);
			this.groupControl.Controls.Add(this.comboSeller);
			this.groupControl.Controls.Add(this.labelSeller);
			this.groupControl.Controls.Add(this.comboProvider);
			this.groupControl.Controls.Add(this.labelProvider);
			this.groupControl.Controls.Add(this.comboCategory);
			this.groupControl.Controls.Add(this.labelCategory);
			this.groupControl.Controls.Add(this.dateEnd);
			this.groupControl.Controls.Add(this.dateBegin);
			this.groupControl.Controls.Add(this.textEdit2);
			this.groupControl.Controls.Add(this.labelTo);
			this.groupControl.Controls.Add(this.labelDate);
			this.groupControl.Controls.Add(this.labelText2);
			this.groupControl.Controls.Add(this.textEdit1);
			this.groupControl.Controls.Add(this.labelText1);
			this.groupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl.Location = new System.Drawing.Point(0, 345);
			this.groupControl.Name = GetString(3916);
			this.groupControl.Size = new System.Drawing.Size(984, 87);
			this.groupControl.TabIndex = 1;
			this.groupControl.Text = GetString(4174);
			// 
			// checkFilter
			// 
			this.checkFilter.Location = new System.Drawing.Point(718, 29);
			this.checkFilter.Name = GetString(99088);
			this.checkFilter.Properties.Caption = GetString(99124);
			this.checkFilter.Size = new System.Drawing.Size(167, 19);
			this.checkFilter.TabIndex = 19;
			this.checkFilter.CheckedChanged += new System.EventHandler(this.checkFilter_CheckedChanged);
			// 
			// buttonExport
			// 
			this.buttonExport.Location = new System.Drawing.Point(812, 56);
			this.buttonExport.Name = GetString(9216);
			this.buttonExport.Size = new System.Drawing.Size(75, 23);
			toolTipItem1.Text = GetString(45222);
			superToolTip1.Items.Add(toolTipItem1);
			this.buttonExport.SuperTip = superToolTip1;
			this.buttonExport.TabIndex = 17;
			this.buttonExport.Text = GetString(6942);
			this.buttonExport.Click += new System.EventHandler(this.menuExport_Click);
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(720, 55);
			this.buttonPrint.Name = GetString(9280);
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			toolTipItem2.Text = GetString(45256);
			superToolTip2.Items.Add(toolTipItem2);
			this.buttonPrint.SuperTip = superToolTip2;
			this.buttonPrint.TabIndex = 16;
			this.buttonPrint.Text = GetString(3196);
			this.buttonPrint.Click += new System.EventHandler(this.menuPrint_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Image = Properties.Resources.M4uGkmSqaK();
			this.buttonHelp.Location = new System.Drawing.Point(904, 56);
			this.buttonHelp.Name = GetString(9328);
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			toolTipItem3.Text = GetString(24126);
			superToolTip3.Items.Add(toolTipItem3);
			this.buttonHelp.SuperTip = superToolTip3;
			this.buttonHelp.TabIndex = 18;
			this.buttonHelp.Text = GetString(7014);
			// 
			// buttonQuery
			// 
			this.buttonQuery.Location = new System.Drawing.Point(618, 55);
			this.buttonQuery.Name = GetString(9586);
			this.buttonQuery.Size = new System.Drawing.Size(75, 23);
			toolTipItem4.Text = GetString(9622);
			superToolTip4.Items.Add(toolTipItem4);
			this.buttonQuery.SuperTip = superToolTip4;
			this.buttonQuery.TabIndex = 14;
			this.buttonQuery.Text = GetString(40598);
			this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
			// 
			// comboDateRange
			// 
			this.comboDateRange.EnterMoveNextControl = true;
			this.comboDateRange.Location = new System.Drawing.Point(278, 58);
			this.comboDateRange.Name = GetString(9860);
			this.comboDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboDateRange.Size = new System.Drawing.Size(63, 21);
			superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem5.Text = GetString(9892);
			superToolTip5.Items.Add(toolTipItem5);
			this.comboDateRange.SuperTip = superToolTip5;
			this.comboDateRange.TabIndex = 11;
			// 
			// comboSeller
			// 
			this.comboSeller.EnterMoveNextControl = true;
			this.comboSeller.Location = new System.Drawing.Point(583, 29);
			this.comboSeller.Name = GetString(56388);
			this.comboSeller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboSeller.Properties.DropDownRows = 20;
			this.comboSeller.Size = new System.Drawing.Size(110, 21);
			toolTipItem6.Text = GetString(74068);
			superToolTip6.Items.Add(toolTipItem6);
			this.comboSeller.SuperTip = superToolTip6;
			this.comboSeller.TabIndex = 13;
			// 
			// labelSeller
			// 
			this.labelSeller.Location = new System.Drawing.Point(530, 32);
			this.labelSeller.Name = GetString(4458);
			this.labelSeller.Size = new System.Drawing.Size(48, 14);
			this.labelSeller.TabIndex = 12;
			this.labelSeller.Text = GetString(56616);
			// 
			// comboProvider
			// 
			this.comboProvider.EnterMoveNextControl = true;
			this.comboProvider.Location = new System.Drawing.Point(415, 58);
			this.comboProvider.Name = GetString(10120);
			this.comboProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboProvider.Properties.DropDownRows = 20;
			this.comboProvider.Size = new System.Drawing.Size(110, 21);
			toolTipItem7.Text = GetString(74068);
			superToolTip7.Items.Add(toolTipItem7);
			this.comboProvider.SuperTip = superToolTip7;
			this.comboProvider.TabIndex = 13;
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(362, 61);
			this.labelProvider.Name = GetString(10190);
			this.labelProvider.Size = new System.Drawing.Size(48, 14);
			this.labelProvider.TabIndex = 12;
			this.labelProvider.Text = GetString(10222);
			// 
			// comboCategory
			// 
			this.comboCategory.EnterMoveNextControl = true;
			this.comboCategory.Location = new System.Drawing.Point(53, 29);
			this.comboCategory.Name = GetString(10234);
			this.comboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboCategory.Properties.DropDownRows = 20;
			this.comboCategory.Size = new System.Drawing.Size(89, 21);
			toolTipItem8.Text = GetString(74100);
			superToolTip8.Items.Add(toolTipItem8);
			this.comboCategory.SuperTip = superToolTip8;
			this.comboCategory.TabIndex = 2;
			// 
			// labelCategory
			// 
			this.labelCategory.Location = new System.Drawing.Point(11, 32);
			this.labelCategory.Name = GetString(4134);
			this.labelCategory.Size = new System.Drawing.Size(36, 14);
			this.labelCategory.TabIndex = 1;
			this.labelCategory.Text = GetString(10300);
			// 
			// dateEnd
			// 
			this.dateEnd.EditValue = null;
			this.dateEnd.EnterMoveNextControl = true;
			this.dateEnd.Location = new System.Drawing.Point(183, 58);
			this.dateEnd.Name = GetString(10310);
			this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEnd.Size = new System.Drawing.Size(89, 21);
			superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem9.Text = GetString(10338);
			superToolTip9.Items.Add(toolTipItem9);
			this.dateEnd.SuperTip = superToolTip9;
			this.dateEnd.TabIndex = 10;
			// 
			// dateBegin
			// 
			this.dateBegin.EditValue = null;
			this.dateBegin.EnterMoveNextControl = true;
			this.dateBegin.Location = new System.Drawing.Point(53, 57);
			this.dateBegin.Name = GetString(10456);
			this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateBegin.Size = new System.Drawing.Size(89, 21);
			superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem10.Text = GetString(10478);
			superToolTip10.Items.Add(toolTipItem10);
			this.dateBegin.SuperTip = superToolTip10;
			this.dateBegin.TabIndex = 8;
			// 
			// textEdit2
			// 
			this.textEdit2.EnterMoveNextControl = true;
			this.textEdit2.Location = new System.Drawing.Point(415, 29);
			this.textEdit2.Name = GetString(10742);
			this.textEdit2.Properties.NullText = GetString(99148);
			this.textEdit2.Size = new System.Drawing.Size(110, 21);
			toolTipItem11.Text = GetString(74168);
			superToolTip11.Items.Add(toolTipItem11);
			this.textEdit2.SuperTip = superToolTip11;
			this.textEdit2.TabIndex = 6;
			// 
			// labelTo
			// 
			this.labelTo.Location = new System.Drawing.Point(148, 60);
			this.labelTo.Name = GetString(10830);
			this.labelTo.Size = new System.Drawing.Size(24, 14);
			this.labelTo.TabIndex = 9;
			this.labelTo.Text = GetString(4488);
			// 
			// labelDate
			// 
			this.labelDate.Location = new System.Drawing.Point(11, 60);
			this.labelDate.Name = GetString(10972);
			this.labelDate.Size = new System.Drawing.Size(36, 14);
			this.labelDate.TabIndex = 7;
			this.labelDate.Text = GetString(11004);
			// 
			// labelText2
			// 
			this.labelText2.Location = new System.Drawing.Point(374, 32);
			this.labelText2.Name = GetString(3670);
			this.labelText2.Size = new System.Drawing.Size(36, 14);
			this.labelText2.TabIndex = 5;
			this.labelText2.Text = GetString(11054);
			// 
			// textEdit1
			// 
			this.textEdit1.EnterMoveNextControl = true;
			this.textEdit1.Location = new System.Drawing.Point(232, 29);
			this.textEdit1.Name = GetString(11074);
			this.textEdit1.Size = new System.Drawing.Size(109, 21);
			toolTipItem12.Text = GetString(74202);
			superToolTip12.Items.Add(toolTipItem12);
			this.textEdit1.SuperTip = superToolTip12;
			this.textEdit1.TabIndex = 4;
			// 
			// labelText1
			// 
			this.labelText1.Location = new System.Drawing.Point(149, 32);
			this.labelText1.Name = GetString(3630);
			this.labelText1.Size = new System.Drawing.Size(77, 14);
			this.labelText1.TabIndex = 3;
			this.labelText1.Text = GetString(74240);
			// 
			// gridColumn1
			// 
			this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.Caption = GetString(21896);
			this.gridColumn1.FieldName = GetString(21896);
			this.gridColumn1.Name = GetString(99168);
			this.gridColumn1.SummaryItem.DisplayFormat = GetString(7266);
			this.gridColumn1.SummaryItem.FieldName = GetString(4568);
			this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 130;
			// 
			// gridControl
			// 
			this.gridControl.ContextMenuStrip = this.contextMenuStrip;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = GetString(6294);
			this.gridControl.Size = new System.Drawing.Size(984, 345);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView});
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuCopy,
				this.menuPrint,
				this.menuExport,
				this.menuSeparator,
				this.menuHelp});
			this.contextMenuStrip.Name = GetString(6322);
			this.contextMenuStrip.Size = new System.Drawing.Size(162, 98);
			// 
			// menuCopy
			// 
			this.menuCopy.Name = GetString(6884);
			this.menuCopy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
			this.menuCopy.Size = new System.Drawing.Size(161, 22);
			this.menuCopy.Text = GetString(6898);
			// 
			// menuPrint
			// 
			this.menuPrint.Name = GetString(6914);
			this.menuPrint.Size = new System.Drawing.Size(161, 22);
			this.menuPrint.Text = GetString(3196);
			// 
			// menuExport
			// 
			this.menuExport.Name = GetString(6928);
			this.menuExport.Size = new System.Drawing.Size(161, 22);
			this.menuExport.Text = GetString(6942);
			// 
			// menuSeparator
			// 
			this.menuSeparator.Name = GetString(6958);
			this.menuSeparator.Size = new System.Drawing.Size(158, 6);
			// 
			// menuHelp
			// 
			this.menuHelp.Name = GetString(7000);
			this.menuHelp.Size = new System.Drawing.Size(161, 22);
			this.menuHelp.Text = GetString(7014);
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn1,
				this.gridColumn2,
				this.gridColumn3,
				this.gridColumn4,
				this.gridColumn6,
				this.gridColumn5,
				this.gridColumn7});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = GetString(7030);
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn4.Caption = GetString(4414);
			this.gridColumn4.DisplayFormat.FormatString = GetString(7634);
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn4.FieldName = GetString(4414);
			this.gridColumn4.Name = GetString(24652);
			this.gridColumn4.SummaryItem.DisplayFormat = GetString(7794);
			this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 100;
			// 
			// gridColumn6
			// 
			this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn6.Caption = GetString(8492);
			this.gridColumn6.DisplayFormat.FormatString = GetString(8552);
			this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn6.FieldName = GetString(8492);
			this.gridColumn6.Name = GetString(74296);
			this.gridColumn6.SummaryItem.DisplayFormat = GetString(67550);
			this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			this.gridColumn6.Width = 100;
			// 
			// gridColumn5
			// 
			this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn5.Caption = GetString(4576);
			this.gridColumn5.DisplayFormat.FormatString = GetString(7634);
			this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn5.FieldName = GetString(4576);
			this.gridColumn5.Name = GetString(8244);
			this.gridColumn5.SummaryItem.DisplayFormat = GetString(7794);
			this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 100;
			// 
			// gridColumn7
			// 
			this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumn7.Caption = GetString(8266);
			this.gridColumn7.Name = GetString(8282);
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			// 
			// dlgPosAnalyse_Seller
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 432);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.groupControl);
			this.Name = GetString(99198);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = GetString(99242);
			this.Load += new System.EventHandler(this.dlgPosAnalyse_Seller_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
			this.groupControl.ResumeLayout(false);
			this.groupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDateRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSeller.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboProvider.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion // 初始化..
		#region 信息刷新
		/// <summary>
		/// sWhere always starts with the date clause, and the seller is added to it. Category, the
		/// two text boxes and provider collect in sCondition. If none is set, one query template is
		/// used; otherwise sCondition is appended to sWhere and a different template is used. For
		/// example, with only a category chosen, sCondition holds one fragment and the second
		/// template runs.
		/// </summary>
		public void RefreshTheData(object sender, EventArgs e) {
			if (!bLoaded) {
				return;
			}
			string sSql = "";
			string sWhere = string.Format(GetString(99370), DevDateEdit.FormatBetweenDate3(dateBegin, dateEnd));
			if (comboSeller.Text.Trim() != "") {
				sWhere += string.Format(GetString(99404), SqlText(comboSeller.Text));
			}

			string sCondition = "";
			if (comboCategory.Text.Trim() != "") {
				sCondition += string.Format(GetString(99454), SqlText(comboCategory.Text));
			}
			if (textEdit1.Text.Trim() != "") {
				sCondition += string.Format(GetString(99502), SqlText(textEdit1.Text));
			}
			// textEdit2 shows NullText when empty, so its EditValue is checked for null before its
			// text is used.
			if (textEdit2.EditValue != null && textEdit2.Text.Trim() != "") {
				sCondition += string.Format(GetString(99550), SqlText(textEdit2.Text));
			}
			if (comboProvider.Text.Trim() != "") {
				sCondition += string.Format(GetString(20572), SqlText(comboProvider.Text));
			}

			if (sCondition == "") {
				sSql = string.Format(GetString(99674), sWhere);
			} else {
				sWhere += sCondition;
				sSql = string.Format(GetString(100462), sWhere);
			}

			DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
			// The DataSource is replaced on each query, so the row filter, which lives on the
			// table's DefaultView, has to be applied again to the new table.
			gridControl.DataSource = dt;
			Filter();
		}

		/// <summary>
		/// Null becomes an empty string, and each single quote is doubled, so O'Neil becomes
		/// O''Neil inside a quoted SQL literal.
		/// </summary>
		private static string SqlText(string value) {
			return (value ?? "").Trim().Replace("'", "''");
		}
		#endregion
		#region 条件区
		private void InitCondition() {
			dateBegin.EditValue = DateTime.Now;
			dateEnd.EditValue = DateTime.Now;

			// Once loaded, editing either date re-runs the query at once.
			dateBegin.EditValueChanged += new EventHandler(RefreshTheData);
			dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

			comboDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboDateRange.Properties.Items.Add(GetString(20874));
			comboDateRange.Properties.Items.Add(GetString(20882));
			comboDateRange.Properties.Items.Add(GetString(20894));
			comboDateRange.Properties.Items.Add(GetString(20902));
			comboDateRange.Properties.Items.Add(GetString(20910));
			comboDateRange.Properties.Items.Add(GetString(20918));
			comboDateRange.SelectedIndexChanged += new EventHandler(comboDateRange_SelectedIndexChanged);
			comboDateRange.SelectedIndex = 1;
		}

		private void comboDateRange_SelectedIndexChanged(object sender, EventArgs e) {
			// Both date assignments below raise EditValueChanged; with the flag cleared, those
			// calls return early and only the final RefreshTheData queries. The flag is restored
			// only if it was set, so during construction it stays false.
			bool bOldLoaded = bLoaded;
			if (bOldLoaded) {
				bLoaded = false;
			}

			string sRange = comboDateRange.Text;
			if (sRange != null) {
				if (sRange == GetString(20874)) { //当天
					object now = DateTime.Now;
					dateEnd.EditValue = now;
					dateBegin.EditValue = now;
				} else if (sRange == GetString(20882)) { //最近30天
					dateBegin.EditValue = DateTime.Now.AddDays(-30);
					dateEnd.EditValue = DateTime.Now;
				} else if (sRange == GetString(20894)) { //本月
					dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20926)));
					// The end date is one month after dateBegin, less one day: a dateBegin of Feb
					// 1 gives Feb 28 in a non-leap year.
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddDays(-1);
				} else if (sRange == GetString(20902)) { //上月
					dateBegin.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(GetString(20926)));
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddDays(-1);
				} else if (sRange == GetString(20910)) { //本季度
					// This maps the month to the first month of its quarter: 8 gives (7/3)*3+1 =
					// 7, 1 gives 1, and 12 gives 10.
					int nMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					string sBegin = DateTime.Now.ToString(GetString(20950)).Replace(GetString(20974), nMonth.ToString());
					dateBegin.EditValue = DateTime.Parse(sBegin);
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(3).AddDays(-1);
				} else if (sRange == GetString(20918)) { //本年
					dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(GetString(20982)));
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddYears(1).AddDays(-1);
				}
			}

			// Both date editors stay enabled unless the combo text equals this one string.
			dateBegin.Enabled = comboDateRange.Text != GetString(11352);
			dateEnd.Enabled = comboDateRange.Text != GetString(11352);

			if (bOldLoaded) {
				bLoaded = true;
			}
			RefreshTheData(null, EventArgs.Empty);
		}

		private void buttonQuery_Click(object sender, EventArgs e) {
			RefreshTheData(null, EventArgs.Empty);
		}
		#endregion
		#region IExport 成员
		/// <summary>
		/// Print and Export pass the grid and the form's title to shared helpers; the buttons and
		/// the menu items call these through the same handlers.
		/// </summary>
		public void Print(bool bPreview) {
			ThisPublic.Print(gridControl, Text);
		}
		public void Export() {
			ThisPublic.Export(gridControl, Text);
		}
		private void menuPrint_Click(object sender, EventArgs e) {
			Print(true);
		}
		private void menuExport_Click(object sender, EventArgs e) {
			Export();
		}

		/// <summary>
		/// The buttons are wired in InitializeComponent; this wires the matching context-menu
		/// items, so Load must call it once.
		/// </summary>
		public void InitPopMenu() {
			menuPrint.Click += new EventHandler(menuPrint_Click);
			menuExport.Click += new EventHandler(menuExport_Click);
			menuCopy.Click += new EventHandler(menuCopy_Click);
		}

		private void menuCopy_Click(object sender, EventArgs e) {
			ThisPublic.Copy(gridView);
		}

		private void checkFilter_CheckedChanged(object sender, EventArgs e) {
			Filter();
		}
		#endregion
		///<summary>过滤相关</summary>
		protected void Filter() {
			// Filter can run from checkFilter before Load has bound any table, so it returns early
			// until then.
			if (!bLoaded) {
				return;
			}
			string sBaseFilter = "";
			// When the box is unchecked, the filter is an empty string, which clears any earlier
			// row filter.
			if (checkFilter.Checked) {
				sBaseFilter = string.Format(GetString(101230), new object[0]);
			}

			// If the DataSource is not a DataTable, the cast yields null and the exception is
			// caught; it is logged with the filter text and not rethrown.
			try {
				(gridControl.DataSource as DataTable).DefaultView.RowFilter = sBaseFilter;
			} catch (Exception ex) {
				DlLog.Log(ex, new string[1] {
					sBaseFilter
				});
			}
		}
	}
}

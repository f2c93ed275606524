/*
 * Shows the stock batches that have a positive quantity and a non-empty expiry date, joined to
 * their goods records, with a computed days-remaining column, and lets the user narrow, print,
 * export or delist them. On Load, the form wires its handlers, copies the alarm settings from
 * SysCfg into the editors, sets bLoaded and calls RefreshTheData. RefreshTheData queries the
 * database, binds a fresh DataTable and calls Filter. Filter turns the filter editors into a
 * DataView RowFilter, and every filter editor's change event re-runs it through realDataClick. The
 * static NeedToShow checks, without opening the form, whether the alarm applies, and closing the
 * form writes the alarm settings back to SysCfg.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using ZalneNex.Utility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using ZalneNex.Dev;
using obriTro.Data;
using DevExpress.Data;

#pragma warning disable 1591


namespace obriTro.Report
{
	/// <summary>
	/// Implements the shared refresh, print and export interfaces, so outside callers can drive
	/// RefreshTheData, Print and Export.
	/// </summary>
	public class dlgGoodsExpiration : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
        #region Windows 窗体设计器生成的代码 
 
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary> 
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn col名称;
        private DevExpress.XtraGrid.Columns.GridColumn col编码;
        private DevExpress.XtraGrid.Columns.GridColumn col库存数;
        private DevExpress.XtraGrid.Columns.GridColumn col批发价;
        private DevExpress.XtraGrid.Columns.GridColumn col剩余天数;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn col序号;
        private DevExpress.XtraGrid.Columns.GridColumn col标识码;
        private DevExpress.XtraGrid.GridControl dgView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edt_ExpDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edt_Name_S;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn col类别;
        private DevExpress.XtraGrid.Columns.GridColumn col厂家;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraGrid.Columns.GridColumn col失效日期;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem printMenu;
        private System.Windows.Forms.ToolStripMenuItem exportMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit sb_ShortDays;
        private DevExpress.XtraEditors.CalcEdit sb_AlarmDays;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkUseAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn col状态;
        private DevExpress.XtraGrid.Columns.GridColumn col数量;
        private DevExpress.XtraEditors.CheckEdit checkEditShowPast;
        private System.Windows.Forms.ToolStripMenuItem 下架ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 修改商品ToolStripMenuItem;
        /// <summary>
        /// Stays false until Load has set up the grid and the saved settings. Until then, Filter,
        /// RefreshTheData and chkUseAlarm_CheckedChanged return at once, so change events raised by
        /// designer values or by Load's own assignments never run against a grid that has no
        /// DataTable bound.
        /// </summary>
        private bool bLoaded;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // components owns the context menu created with it, so disposing it also releases
                // popMenu.
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Only builds layout and the designer-time event hookups. FormClosing, the print, export,
        /// copy and edit menu items, and the help button are wired later from Load. The default of
        /// 5 in both day editors is replaced by the saved setting in Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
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
            this.col名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col编码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col库存数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col批发价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col剩余天数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditShowPast = new DevExpress.XtraEditors.CheckEdit();
            this.sb_AlarmDays = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.sb_ShortDays = new DevExpress.XtraEditors.CalcEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edt_ExpDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edt_Name_S = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.col序号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col标识码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgView = new DevExpress.XtraGrid.GridControl();
            this.popMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.下架ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col失效日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col状态 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col类别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col厂家 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.修改商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowPast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sb_AlarmDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sb_ShortDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edt_ExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edt_Name_S.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.popMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgView
            // 
            this.dgView.ContextMenuStrip = this.popMenu;
            this.dgView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgView.Location = new System.Drawing.Point(0, 0);
            this.dgView.MainView = this.gridView1;
            this.dgView.Name = "dgView";
            this.dgView.Size = new System.Drawing.Size(984, 350);
            this.dgView.TabIndex = 0;
            this.dgView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col序号,
            this.col编码,
            this.col名称,
            this.col批发价,
            this.col失效日期,
            this.col数量,
            this.col标识码,
            this.col库存数,
            this.col状态,
            this.col剩余天数,
            this.col类别,
            this.col厂家});
            this.gridView1.GridControl = this.dgView;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col序号
            // 
            this.col序号.Caption = "序号";
            this.col序号.FieldName = "序号";
            this.col序号.Name = "col序号";
            this.col序号.Visible = true;
            this.col序号.VisibleIndex = 0;
            // 
            // col编码
            // 
            this.col编码.Caption = "商品编码";
            this.col编码.FieldName = "编码";
            this.col编码.Name = "col编码";
            this.col编码.SummaryItem.DisplayFormat = "共{0}条";
            this.col编码.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.col编码.Visible = true;
            this.col编码.VisibleIndex = 1;
            this.col编码.Width = 100;
            // 
            // col名称
            // 
            this.col名称.Caption = "名称";
            this.col名称.FieldName = "名称";
            this.col名称.Name = "col名称";
            this.col名称.Visible = true;
            this.col名称.VisibleIndex = 2;
            this.col名称.Width = 100;
            // 
            // col批发价
            // 
            this.col批发价.Caption = "批发价";
            this.col批发价.FieldName = "批发价";
            this.col批发价.Name = "col批发价";
            this.col批发价.Visible = true;
            this.col批发价.VisibleIndex = 3;
            // 
            // col失效日期
            // 
            this.col失效日期.Caption = "失效日期";
            this.col失效日期.FieldName = "失效日期";
            this.col失效日期.Name = "col失效日期";
            this.col失效日期.Visible = true;
            this.col失效日期.VisibleIndex = 4;
            // 
            // col数量
            // 
            this.col数量.AppearanceCell.Options.UseTextOptions = true;
            this.col数量.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数量.AppearanceHeader.Options.UseTextOptions = true;
            this.col数量.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col数量.Caption = "数量";
            this.col数量.DisplayFormat.FormatString = "#0.##";
            this.col数量.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col数量.FieldName = "数量";
            this.col数量.Name = "col数量";
            this.col数量.SummaryItem.DisplayFormat = "{0}";
            this.col数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col数量.Visible = true;
            this.col数量.VisibleIndex = 5;
            // 
            // col标识码
            // 
            this.col标识码.AppearanceCell.Options.UseTextOptions = true;
            this.col标识码.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col标识码.AppearanceHeader.Options.UseTextOptions = true;
            this.col标识码.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col标识码.Caption = "标识码";
            this.col标识码.FieldName = "标识码";
            this.col标识码.Name = "col标识码";
            this.col标识码.Visible = true;
            this.col标识码.VisibleIndex = 6;
            // 
            // col库存数
            // 
            this.col库存数.AppearanceCell.Options.UseTextOptions = true;
            this.col库存数.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col库存数.AppearanceHeader.Options.UseTextOptions = true;
            this.col库存数.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col库存数.Caption = "库存数";
            this.col库存数.FieldName = "库存数";
            this.col库存数.Name = "col库存数";
            this.col库存数.Visible = true;
            this.col库存数.VisibleIndex = 7;
            // 
            // col状态
            // 
            this.col状态.AppearanceCell.Options.UseTextOptions = true;
            this.col状态.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col状态.AppearanceHeader.Options.UseTextOptions = true;
            this.col状态.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col状态.Caption = "状态";
            this.col状态.FieldName = "状态";
            this.col状态.Name = "col状态";
            this.col状态.Visible = true;
            this.col状态.VisibleIndex = 8;
            // 
            // col剩余天数
            // 
            this.col剩余天数.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col剩余天数.AppearanceCell.Options.UseFont = true;
            this.col剩余天数.AppearanceCell.Options.UseTextOptions = true;
            this.col剩余天数.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col剩余天数.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col剩余天数.AppearanceHeader.Options.UseFont = true;
            this.col剩余天数.AppearanceHeader.Options.UseTextOptions = true;
            this.col剩余天数.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col剩余天数.Caption = "剩余天数";
            this.col剩余天数.FieldName = "剩余天数";
            this.col剩余天数.Name = "col剩余天数";
            this.col剩余天数.Visible = true;
            this.col剩余天数.VisibleIndex = 9;
            // 
            // col类别
            // 
            this.col类别.Caption = "类别";
            this.col类别.FieldName = "类别";
            this.col类别.Name = "col类别";
            this.col类别.Visible = true;
            this.col类别.VisibleIndex = 10;
            // 
            // col厂家
            // 
            this.col厂家.Caption = "厂家";
            this.col厂家.FieldName = "厂家";
            this.col厂家.Name = "col厂家";
            this.col厂家.Visible = true;
            this.col厂家.VisibleIndex = 11;
            this.col厂家.Width = 150;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditShowPast);
            this.groupControl1.Controls.Add(this.sb_AlarmDays);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.chkUseAlarm);
            this.groupControl1.Controls.Add(this.sb_ShortDays);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnPrint);
            this.groupControl1.Controls.Add(this.btnHelp);
            this.groupControl1.Controls.Add(this.cbType);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.edt_ExpDate);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.edt_Name_S);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 350);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 82);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // checkEditShowPast
            // 
            this.checkEditShowPast.Location = new System.Drawing.Point(598, 57);
            this.checkEditShowPast.Name = "checkEditShowPast";
            this.checkEditShowPast.Properties.Caption = "查看已过期";
            this.checkEditShowPast.Size = new System.Drawing.Size(75, 19);
            toolTipItem1.Text = "勾选【查看已过期】则只显示已过期的商品批号";
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditShowPast.SuperTip = superToolTip1;
            this.checkEditShowPast.TabIndex = 8;
            this.checkEditShowPast.CheckedChanged += new System.EventHandler(this.realDataClick);
            // 
            // sb_AlarmDays
            // 
            this.sb_AlarmDays.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sb_AlarmDays.EnterMoveNextControl = true;
            this.sb_AlarmDays.Location = new System.Drawing.Point(210, 57);
            this.sb_AlarmDays.Name = "sb_AlarmDays";
            this.sb_AlarmDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sb_AlarmDays.Properties.Precision = 0;
            this.sb_AlarmDays.Size = new System.Drawing.Size(61, 21);
            toolTipItem2.Text = "比如【10】，会对10天内到期的商品批号进行报警";
            superToolTip2.Items.Add(toolTipItem2);
            this.sb_AlarmDays.SuperTip = superToolTip2;
            this.sb_AlarmDays.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(277, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "天";
            // 
            // chkUseAlarm
            // 
            this.chkUseAlarm.EditValue = true;
            this.chkUseAlarm.Location = new System.Drawing.Point(51, 58);
            this.chkUseAlarm.Name = "chkUseAlarm";
            this.chkUseAlarm.Properties.Caption = "启用到期报警";
            this.chkUseAlarm.Size = new System.Drawing.Size(153, 19);
            toolTipItem3.Text = "取消勾选【启用到期报警】将不再进行到期报警";
            superToolTip3.Items.Add(toolTipItem3);
            this.chkUseAlarm.SuperTip = superToolTip3;
            this.chkUseAlarm.TabIndex = 12;
            this.chkUseAlarm.TabStop = false;
            this.chkUseAlarm.CheckedChanged += new System.EventHandler(this.chkUseAlarm_CheckedChanged);
            // 
            // sb_ShortDays
            // 
            this.sb_ShortDays.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sb_ShortDays.Location = new System.Drawing.Point(600, 29);
            this.sb_ShortDays.Name = "sb_ShortDays";
            this.sb_ShortDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sb_ShortDays.Properties.Precision = 0;
            this.sb_ShortDays.Size = new System.Drawing.Size(61, 21);
            this.sb_ShortDays.TabIndex = 7;
            this.sb_ShortDays.EditValueChanged += new System.EventHandler(this.realDataClick);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(797, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "导出当前列表";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnExport.SuperTip = superToolTip4;
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "导出(&O)";
            this.btnExport.Click += new System.EventHandler(this.exportMenu_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "打印当前列表";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnPrint.SuperTip = superToolTip5;
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.printMenu_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::obriTro.Properties.Resources.Refreshes;
            this.btnHelp.Location = new System.Drawing.Point(897, 28);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "查看帮助";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnHelp.SuperTip = superToolTip6;
            this.btnHelp.TabIndex = 11;
            this.btnHelp.Text = "帮助文件";
            // 
            // cbType
            // 
            this.cbType.EnterMoveNextControl = true;
            this.cbType.Location = new System.Drawing.Point(53, 29);
            this.cbType.Name = "cbType";
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.Properties.DropDownRows = 20;
            this.cbType.Size = new System.Drawing.Size(106, 21);
            toolTipItem7.Text = "按商品类别过滤";
            superToolTip7.Items.Add(toolTipItem7);
            this.cbType.SuperTip = superToolTip7;
            this.cbType.TabIndex = 1;
            this.cbType.EditValueChanged += new System.EventHandler(this.realDataClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "类别";
            // 
            // edt_ExpDate
            // 
            this.edt_ExpDate.EnterMoveNextControl = true;
            this.edt_ExpDate.Location = new System.Drawing.Point(417, 29);
            this.edt_ExpDate.Name = "edt_ExpDate";
            this.edt_ExpDate.Properties.NullText = "yyyy-MM";
            this.edt_ExpDate.Size = new System.Drawing.Size(111, 21);
            toolTipItem8.Text = "按失效期过滤，比如【2017-07】";
            superToolTip8.Items.Add(toolTipItem8);
            this.edt_ExpDate.SuperTip = superToolTip8;
            this.edt_ExpDate.TabIndex = 5;
            this.edt_ExpDate.EditValueChanged += new System.EventHandler(this.realDataClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(534, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "剩余天数≤";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(375, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "失效期";
            // 
            // edt_Name_S
            // 
            this.edt_Name_S.EnterMoveNextControl = true;
            this.edt_Name_S.Location = new System.Drawing.Point(253, 29);
            this.edt_Name_S.Name = "edt_Name_S";
            this.edt_Name_S.Size = new System.Drawing.Size(112, 21);
            toolTipItem9.Text = "支持按拼音、名称、规格、厂家、编码、批号等关键字过滤";
            superToolTip9.Items.Add(toolTipItem9);
            this.edt_Name_S.SuperTip = superToolTip9;
            this.edt_Name_S.TabIndex = 3;
            this.edt_Name_S.EditValueChanged += new System.EventHandler(this.realDataClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(170, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "商品关键字";
            // 
            // popMenu
            // 
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.printMenu,
            this.exportMenu,
            this.toolStripMenuItem1,
            this.下架ToolStripMenuItem,
            this.修改商品ToolStripMenuItem,
            this.toolStripSeparator1,
            this.helpMenu});
            this.popMenu.Name = "popMenu";
            this.popMenu.Size = new System.Drawing.Size(162, 148);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.复制ToolStripMenuItem.Text = "复制(&C)";
            // 
            // printMenu
            // 
            this.printMenu.Name = "printMenu";
            this.printMenu.Size = new System.Drawing.Size(161, 22);
            this.printMenu.Text = "打印(&P)";
            // 
            // exportMenu
            // 
            this.exportMenu.Name = "exportMenu";
            this.exportMenu.Size = new System.Drawing.Size(161, 22);
            this.exportMenu.Text = "导出(&O)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 6);
            // 
            // 下架ToolStripMenuItem
            // 
            this.下架ToolStripMenuItem.Name = "下架ToolStripMenuItem";
            this.下架ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.下架ToolStripMenuItem.Text = "强制下架";
            this.下架ToolStripMenuItem.Click += new System.EventHandler(this.下架ToolStripMenuItem_Click);
            // 
            // 修改商品ToolStripMenuItem
            // 
            this.修改商品ToolStripMenuItem.Name = "修改商品ToolStripMenuItem";
            this.修改商品ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.修改商品ToolStripMenuItem.Text = "修改商品";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // helpMenu
            // 
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(161, 22);
            this.helpMenu.Text = "帮助文件";
            // 
            // dlgGoodsExpiration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.dgView);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgGoodsExpiration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品失效日期报警";
            this.Load += new System.EventHandler(this.CWPrintView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowPast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sb_AlarmDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sb_ShortDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edt_ExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edt_Name_S.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.popMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        /// <summary>
        /// Returns true only when the alarm is enabled and at least one batch with quantity above
        /// zero expires before today plus the saved number of days. With 10 days, a batch expiring
        /// 9 days from now or already expired counts. A batch expiring exactly 10 days from now
        /// does not, because the comparison is strict.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool NeedToShow()
        {
            if (!SysCfg.m_bUseExpirationAlarm)
                return false;

            string sql = string.Format("SELECT COUNT(*) FROM t_Goods_Batch_Sale gbs, t_GOODS_INFO gi WHERE (gbs.商品ID=gi.ID) AND (gbs.数量>0) AND \n" +
                "                        (gbs.失效日期!='' AND date(gbs.失效日期) < date('now', '+{0} days'))"
                                       , SysCfg.m_nExpirationDaysAlarm, 0);
            object count = DataMgr.Instance.ExecuteScale(sql);
            // A scalar of any type other than long, including null, is treated as nothing to show.
            if (count is long)
                return (long)count > 0;
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public dlgGoodsExpiration()
		{
			InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoodsExpiration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cast truncates any fraction; Precision 0 on the editor normally keeps the value
            // whole.
            SysCfg.m_nExpirationDaysAlarm = (int)sb_AlarmDays.Value;
            SysCfg.m_bUseExpirationAlarm = chkUseAlarm.Checked;
            SysCfg.SaveDbConfig();
        }

        /// <summary>
        /// Runs in this order: handler and grid setup, category list, menus, help, column
        /// configuration, then the saved settings. bLoaded is set only after that, so the
        /// EditValueChanged raised by assigning sb_ShortDays does not filter. The single
        /// RefreshTheData call at the end loads and filters once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CWPrintView_Load(object sender, System.EventArgs e)
		{
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgGoodsExpiration_FormClosing);
            DevFunc.InitGrid(gridView1, new GridColumn[0]);
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            ThisPublic.InitGoodsCountPattern(new GridColumn[1] { col数量 });
            ThisPublic.InitGoodsPartInfo(this.cbType, GoodsPartInfo.类别);
            InitPopMenu();
            InitHelp();
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, popMenu, Name, 
                DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // Assigning Checked here raises CheckedChanged while bLoaded is still false, so the
            // handler returns without touching sb_AlarmDays.Enabled and without showing a message.
            chkUseAlarm.Checked = SysCfg.m_bUseExpirationAlarm;
            // Both editors start from the same saved value. sb_ShortDays only narrows the list,
            // while sb_AlarmDays is what FormClosing saves.
            sb_ShortDays.Value = SysCfg.m_nExpirationDaysAlarm;
            sb_AlarmDays.Value = SysCfg.m_nExpirationDaysAlarm;
            bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.保质期提醒);
            HelpManager.Instance.AddClick(btnHelp, HelpType.保质期提醒);
            HelpManager.Instance.AddClick(helpMenu, HelpType.保质期提醒);
        }

		#region 刷新数据

        /// <summary>
        /// Reloads every qualifying batch and lets Filter do all the narrowing in memory. 剩余天数 is
        /// the whole-day difference between the expiry date and today. An expiry 3 days ahead gives
        /// 3, today gives 0 and yesterday gives -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RefreshTheData(object sender, System.EventArgs e)
		{
            if (!bLoaded)
                return;

            string sql = string.Format("\r\n" +
                "SELECT gbs.序号 as _ID_, gbs.*, gi.*, CAST(julianday(date(gbs.失效日期)) - julianday(date('now')) AS INTEGER) as 剩余天数 FROM t_Goods_Batch_Sale gbs, t_GOODS_INFO gi WHERE (gbs.商品ID=gi.ID) AND (gbs.数量>{0}) AND \r\n" +
                "                        (gbs.失效日期!='')", 
                0);

            DataTable dt = DataMgr.Instance.ExecuteForTable(sql);
            // A new DataTable's DefaultView carries no RowFilter, so Filter must run after every
            // rebind or the full list shows.
            dgView.DataSource = dt;
            Filter();
		}
		#endregion

        /// <summary>
        /// Each condition is appended with a leading " and " and the first one is stripped
        /// afterwards. Single quotes are doubled so user text stays inside the expression's string
        /// literals. For example, category "药" with a limit of 5 yields "(类别 Like '%药%') and
        /// (剩余天数&lt;=5)".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void Filter()
		{
            if (!bLoaded)
                return;

			string strFilter = "";
			if (this.cbType.Text.Trim() != "")
			{
				strFilter += string.Format(" and (类别 Like '%{0}%')", this.cbType.Text.Trim().Replace("'", "''"));
			}
			if (this.edt_Name_S.Text.Trim() != "")
			{                
                strFilter += string.Format(" and ((首拼 Like '%{0}%') or (缩写 Like '%{0}%') or (名称 Like '%{0}%') or (规格 Like '%{0}%') or (条码 Like '%{0}%') or (编码 Like '%{0}%') or (厂家 Like '%{0}%') or (商品产地 Like '%{0}%') or (厂家批号 Like '%{0}%'))", this.edt_Name_S.Text.Trim().Replace("'", "''"));
			}
			// Matches the typed text anywhere in the stored expiry string, so "2017-07" finds
			// every date in that month.
			if (this.edt_ExpDate.EditValue != null && this.edt_ExpDate.Text.Trim() != "")
			{
                strFilter += string.Format(" and (失效日期 Like '%{0}%')", this.edt_ExpDate.Text.Trim().Replace("'", "''"));
			}
			// This clause is always added, so the expression is never empty.
			strFilter += string.Format(" and (剩余天数<={0})", (int)this.sb_ShortDays.Value);
            // Combined with the clause above, a limit of 5 leaves only rows at 0 or below, that
            // is, expired or expiring today.
            if (this.checkEditShowPast.Checked)
            {
                strFilter += " and (剩余天数<=0)";
            }

			if (strFilter.Length > 0)
			{
				strFilter = strFilter.Remove(0, " and ".Length);
			}
            // An expression the DataView cannot parse, such as one built from user text containing
            // LIKE wildcard characters, throws here. The exception is logged together with the
            // expression instead of reaching the user.
            try
            {
                (this.dgView.DataSource as DataTable).DefaultView.RowFilter = strFilter;
            }
            catch(Exception ex) 
            {
                DlLog.Log(ex, new string[] { strFilter });
            }
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void realDataClick(object sender, System.EventArgs e)
        {
            Filter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Print(bool bPreview)
		{
			// Both actions hand the grid to ThisPublic, with the form caption as the title.
			ThisPublic.Print(dgView, Text);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Export()
		{
			ThisPublic.Export(dgView, Text);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void printMenu_Click(object sender, System.EventArgs e)
		{
			Print(true);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void exportMenu_Click(object sender, System.EventArgs e)
		{
			Export();
		}

        /// <summary>
        /// Adds handlers with +=, so each call attaches them again. Load calls it once. The delist
        /// item is already wired by the designer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()
		{
            this.printMenu.Click += new System.EventHandler(this.printMenu_Click);
			this.exportMenu.Click += new System.EventHandler(this.exportMenu_Click);
            this.复制ToolStripMenuItem.Click += new EventHandler(复制ToolStripMenuItem_Click);
            this.修改商品ToolStripMenuItem.Click += new EventHandler(修改商品ToolStripMenuItem_Click);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView1);
        }

        /// <summary>
        /// Runs the permission, selection, CanUse and confirmation checks first. It then sets the
        /// status of every selected row's goods in one transaction, skipping special goods. The
        /// first failure stops the loop and rolls back every change made in the loop. Several
        /// batches of the same goods set that goods' status more than once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void 下架ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            if (!DataUser.HasPowerWithMsg(PowerType.商品管理_缺货下架))
                return;
            if (gridView1.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要下架的商品！");
                return;
            }
            if (!Main.Instance.CanUse())
                return;
            ZalneNex.PublicFunc.PlayErrorSound();
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("您确定要强制下架选择的商品么?"))
                return;

            bool bOk = true;
            int[] selectedRows = gridView1.GetSelectedRows();
            DataMgr.Instance.BeginTrans();
            foreach (int rowHandle in selectedRows)
            {
                DataRow r = gridView1.GetDataRow(rowHandle);
                // The 商品ID cell must hold a long for both casts; another type throws.
                if (ThisPublic.IsSpecialGoods((long)r["商品ID"]))
                    continue;
                if (!DataCRUD.SetGoodsStatus((long)r["商品ID"], SaleStatus.OutOfStock))
                {
                    bOk = false;
                    break;
                }
            }

            if (bOk)
            {
                DataMgr.Instance.Commit();
                // Other open forms are refreshed only after the commit, so they read the new
                // status.
                Main.Instance.RefreshAllForm();
                ZalneNex.Dev.PublicFunc.MsgSuccess("商品强制下架成功...");
            }
            else
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("商品强制下架失败，请刷新查询有没有商品下架！！！");
            }
		}

        /// <summary>
        /// Acts on the focused row only, not the multi-selection, and passes its 编码 as text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void 修改商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r = this.gridView1.GetFocusedDataRow();
            if (r == null)
                return;
            if (!Main.Instance.CanUse())
                return;

            string nID = r["编码"].ToString();
            Main.Instance.修改商品(nID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chkUseAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (!bLoaded)
                return;

            // The message appears only when the alarm is turned off, not when it is turned back
            // on.
            sb_AlarmDays.Enabled = chkUseAlarm.Checked;
            if (!chkUseAlarm.Checked)
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("已关闭到期报警，下次启动将不再提醒！");
            }
        }

        /// <summary>
        /// Paints 剩余天数 red for rows expired or expiring today. Cells whose value is not a long keep
        /// the default color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName != "剩余天数")
                return;

            if (e.CellValue is long && (long)e.CellValue <= 0)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }
	}
}
#pragma warning restore 1591

using DevExpress.Utils;

using DevExpress.XtraEditors.Preload;

using DevExpress.XtraPrinting.Native;

using ZalneNex;




using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using NPOI.SS.UserModel;




using System.Management;



using System.Windows.Forms;

using obriTro.Properties;

namespace obriTro.Report {
	public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport {
		#region 私有实用程序方法

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e) {
			((System.Windows.Forms.Control)e).PerformLayout();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool f) {
			((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
		}

		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetString(int n) {
			return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(n);
		}

		static string U_7220 { get { return GetString(7220); } }
		static string U_7564 { get { return GetString(7564); } }
		static string U_8158 { get { return GetString(8158); } }
		static string U_20268 { get { return GetString(20268); } }
		static string U_45184 { get { return GetString(45184); } }
		static string U_45628 { get { return GetString(45628); } }
		static string U_64634 { get { return GetString(64634); } }
		static string U_91608 { get { return GetString(91608); } }
		static string U_170844 { get { return GetString(170844); } }
		static string U_170856 { get { return GetString(170856); } }
		static string U_205470 { get { return GetString(205470); } }
		static string U_205516 { get { return GetString(205516); } }
		static string U_205538 { get { return GetString(205538); } }
		static string U_205576 { get { return GetString(205576); } }
		static string U_205604 { get { return GetString(205604); } }
		static string U_205674 { get { return GetString(205674); } }
		static string U_205702 { get { return GetString(205702); } }
		static string U_205736 { get { return GetString(205736); } }
		static string U_205896 { get { return GetString(205896); } }
		static string U_205930 { get { return GetString(205930); } }
		static string U_205942 { get { return GetString(205942); } }
		static string U_205956 { get { return GetString(205956); } }
		static string U_206398 { get { return GetString(206398); } }
		static string U_206458 { get { return GetString(206458); } }
		static string U_206574 { get { return GetString(206574); } }
		static string U_207504 { get { return GetString(207504); } }
		static string U_208506 { get { return GetString(208506); } }

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.grpMain = new DevExpress.XtraEditors.GroupControl();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCheckQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelTop = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.chkFilter = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.SuspendLayout();
			this.gridControl.ContextMenuStrip = this.popupMenu;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.colQty1, this.colCheckQty, this.colQty2, this.colQty3, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
			this.gridColumn1.Caption = "编号"; this.gridColumn1.FieldName = "编号"; this.gridColumn1.Name = "gridColumn1"; this.gridColumn1.Visible = true; this.gridColumn1.VisibleIndex = 0; this.gridColumn1.Width = 100;
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Caption = "品名"; this.gridColumn2.FieldName = "品名"; this.gridColumn2.Name = "gridColumn2"; this.gridColumn2.Visible = true; this.gridColumn2.VisibleIndex = 1; this.gridColumn2.Width = 140;
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Caption = "规格"; this.gridColumn3.FieldName = "规格"; this.gridColumn3.Name = "gridColumn3"; this.gridColumn3.Visible = true; this.gridColumn3.VisibleIndex = 2; this.gridColumn3.Width = 70;
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Caption = "单位"; this.gridColumn4.FieldName = "单位"; this.gridColumn4.Name = "gridColumn4"; this.gridColumn4.Visible = true; this.gridColumn4.VisibleIndex = 3; this.gridColumn4.Width = 50;
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Caption = "类别"; this.gridColumn5.FieldName = "类别"; this.gridColumn5.Name = "gridColumn5"; this.gridColumn5.Visible = true; this.gridColumn5.VisibleIndex = 4; this.gridColumn5.Width = 80;
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn6.Caption = "售价"; this.gridColumn6.FieldName = "售价"; this.gridColumn6.Name = "gridColumn6"; this.gridColumn6.Visible = true; this.gridColumn6.VisibleIndex = 5; this.gridColumn6.Width = 60;
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.colQty1.Caption = "账面数量"; this.colQty1.FieldName = "数量1"; this.colQty1.Name = "colQty1"; this.colQty1.Visible = true; this.colQty1.VisibleIndex = 6; this.colQty1.Width = 70;
			this.colQty1.OptionsColumn.AllowEdit = false;
			this.colCheckQty.Caption = "实盘数量"; this.colCheckQty.FieldName = "数量2"; this.colCheckQty.Name = "colCheckQty"; this.colCheckQty.Visible = true; this.colCheckQty.VisibleIndex = 7; this.colCheckQty.Width = 70;
			this.colQty2.Caption = "盘点数量"; this.colQty2.FieldName = "盘点数量"; this.colQty2.Name = "colQty2"; this.colQty2.Visible = true; this.colQty2.VisibleIndex = 8; this.colQty2.Width = 70;
			this.colQty2.OptionsColumn.AllowEdit = false;
			this.colQty3.Caption = "损溢数量"; this.colQty3.FieldName = "损溢数量"; this.colQty3.Name = "colQty3"; this.colQty3.Visible = true; this.colQty3.VisibleIndex = 9; this.colQty3.Width = 70;
			this.colQty3.OptionsColumn.AllowEdit = false;
			this.gridColumn7.Caption = "损溢金额"; this.gridColumn7.FieldName = "损溢金额"; this.gridColumn7.Name = "gridColumn7"; this.gridColumn7.Visible = true; this.gridColumn7.VisibleIndex = 10; this.gridColumn7.Width = 70;
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn8.Caption = "盘点时间"; this.gridColumn8.FieldName = "盘点时间"; this.gridColumn8.Name = "gridColumn8"; this.gridColumn8.Visible = true; this.gridColumn8.VisibleIndex = 11; this.gridColumn8.Width = 130;
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn9.Caption = "备注"; this.gridColumn9.FieldName = "备注"; this.gridColumn9.Name = "gridColumn9"; this.gridColumn9.Visible = true; this.gridColumn9.VisibleIndex = 12; this.gridColumn9.Width = 120;
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.colQty3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.grpMain.Controls.Add(this.gridControl);
			this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMain.Name = "grpMain";
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(984, 70);
			this.panelTop.Controls.Add(this.labelControl1);
			this.labelControl1.Location = new System.Drawing.Point(8, 11);
			this.labelControl1.Text = "条码";
			this.panelTop.Controls.Add(this.buttonEdit1);
			this.buttonEdit1.Location = new System.Drawing.Point(40, 8);
			this.buttonEdit1.Size = new System.Drawing.Size(160, 23);
			this.panelTop.Controls.Add(this.labelControl4);
			this.labelControl4.Location = new System.Drawing.Point(206, 11);
			this.labelControl4.Text = "";
			this.panelTop.Controls.Add(this.labelControl3);
			this.labelControl3.Location = new System.Drawing.Point(260, 11);
			this.labelControl3.Text = "品名";
			this.panelTop.Controls.Add(this.txtName);
			this.txtName.Location = new System.Drawing.Point(292, 8);
			this.txtName.Size = new System.Drawing.Size(120, 21);
			this.panelTop.Controls.Add(this.labelControl5);
			this.labelControl5.Location = new System.Drawing.Point(420, 11);
			this.labelControl5.Text = "类别";
			this.panelTop.Controls.Add(this.cboCategory);
			this.cboCategory.Location = new System.Drawing.Point(452, 8);
			this.cboCategory.Size = new System.Drawing.Size(100, 21);
			this.panelTop.Controls.Add(this.chkFilter);
			this.chkFilter.Location = new System.Drawing.Point(560, 8);
			this.chkFilter.Size = new System.Drawing.Size(110, 21);
			this.chkFilter.Text = "只显示有差异的";
			this.panelTop.Controls.Add(this.labelControl2);
			this.labelControl2.Location = new System.Drawing.Point(680, 11);
			this.labelControl2.Text = "备注";
			this.panelTop.Controls.Add(this.textEdit2);
			this.textEdit2.Location = new System.Drawing.Point(712, 8);
			this.textEdit2.Size = new System.Drawing.Size(200, 21);
			this.panelTop.Controls.Add(this.simpleButton3);
			this.simpleButton3.Location = new System.Drawing.Point(8, 38);
			this.simpleButton3.Size = new System.Drawing.Size(80, 23);
			this.simpleButton3.Text = "开始盘点";
			this.simpleButton3.Click += new System.EventHandler(this.btnStockTaking_Click);
			this.panelTop.Controls.Add(this.simpleButton7);
			this.simpleButton7.Location = new System.Drawing.Point(94, 38);
			this.simpleButton7.Size = new System.Drawing.Size(80, 23);
			this.simpleButton7.Text = "暂停盘点";
			this.simpleButton7.Click += new System.EventHandler(this.btnPause_Click);
			this.panelTop.Controls.Add(this.simpleButton4);
			this.simpleButton4.Location = new System.Drawing.Point(180, 38);
			this.simpleButton4.Size = new System.Drawing.Size(80, 23);
			this.simpleButton4.Text = "结束盘点";
			this.simpleButton4.Click += new System.EventHandler(this.EndStocktaking_Click);
			this.panelTop.Controls.Add(this.simpleButton8);
			this.simpleButton8.Location = new System.Drawing.Point(266, 38);
			this.simpleButton8.Size = new System.Drawing.Size(80, 23);
			this.simpleButton8.Text = "盘点出入库";
			this.simpleButton8.Click += new System.EventHandler(this.BookStocktaking_Click);
			this.panelTop.Controls.Add(this.simpleButton6);
			this.simpleButton6.Location = new System.Drawing.Point(352, 38);
			this.simpleButton6.Size = new System.Drawing.Size(80, 23);
			this.simpleButton6.Text = "查询";
			this.simpleButton6.Click += new System.EventHandler(this.btnQuery_Click);
			this.panelTop.Controls.Add(this.simpleButton5);
			this.simpleButton5.Location = new System.Drawing.Point(438, 38);
			this.simpleButton5.Size = new System.Drawing.Size(80, 23);
			this.simpleButton5.Text = "导入";
			this.simpleButton5.Click += new System.EventHandler(this.btnImport_Click);
			this.panelTop.Controls.Add(this.simpleButton1);
			this.simpleButton1.Location = new System.Drawing.Point(524, 38);
			this.simpleButton1.Size = new System.Drawing.Size(80, 23);
			this.simpleButton1.Text = "打印";
			this.simpleButton1.Click += new System.EventHandler(this.mnuPrint_Click);
			this.panelTop.Controls.Add(this.simpleButton2);
			this.simpleButton2.Location = new System.Drawing.Point(610, 38);
			this.simpleButton2.Size = new System.Drawing.Size(80, 23);
			this.simpleButton2.Text = "导出";
			this.simpleButton2.Click += new System.EventHandler(this.mnuExport_Click);
			this.panelTop.Controls.Add(this.btnHelp);
			this.btnHelp.Location = new System.Drawing.Point(696, 38);
			this.btnHelp.Size = new System.Drawing.Size(80, 23);
			this.btnHelp.Text = "帮助";
			this.buttonEdit1.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ShowHint_ButtonPressed);
			this.buttonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Barcode_KeyDown);
			this.txtName.EditValueChanged += new System.EventHandler(this.lkl_EditValueChanged);
			this.cboCategory.EditValueChanged += new System.EventHandler(this.lkl_EditValueChanged);
			this.chkFilter.CheckedChanged += new System.EventHandler(this.Filter_Handler);
			this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.mnuClear, this.toolStripSeparator1, this.mnuPrint, this.mnuExport, this.toolStripSeparator2, this.mnuHelp });
			this.toolStripMenuItem1.Text = "批量设置数量";
			this.toolStripMenuItem2.Text = "移到最后";
			this.mnuClear.Text = "清除盘点数量";
			this.mnuPrint.Text = "打印";
			this.mnuExport.Text = "导出";
			this.mnuHelp.Text = "帮助";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 520);
			this.Controls.Add(this.grpMain);
			this.Controls.Add(this.panelTop);
			this.Name = "dlgStocktaking";
			this.Text = "库存盘点";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgStocktaking_FormClosing);
			this.Load += new System.EventHandler(this.dlgStocktaking_Load);
			this.ResumeLayout(false);
		}

	}
}

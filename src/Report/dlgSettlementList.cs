/*
 * Builds the settlement report window as a WinForms form: a search panel docked at the bottom and
 * a banded grid filling the space above it. The panel holds a cashier combo box, a keyword box, a
 * date range, a view-type combo and action buttons. Edits to the cashier and keyword boxes both go
 * to the shared Condition_Changed handler, and each button goes to its own click handler. The grid
 * binds its columns to named data fields, groups them into seven bands and totals most of them in
 * a footer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using ZalneNex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace obriTro.Report
{
    /// <summary>
    /// 统计报表-结算流水
    /// </summary>
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Owns components created against it, such as the grid context menu, so that Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cboFlowType;
        private DevExpress.XtraEditors.LabelControl lblFlowType;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnColumnChooser;
        private DevExpress.XtraEditors.SimpleButton btnApplyAllColumns;
        private DevExpress.XtraEditors.SimpleButton btnAutoWidth;
        private DevExpress.XtraEditors.SimpleButton btnAccountAdjust;
        private DevExpress.XtraEditors.SimpleButton btnShowAll;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.ComboBoxEdit cboViewType;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuExportExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuShowAll;
        private System.Windows.Forms.ToolStripMenuItem mnuResetColumns;
        private System.Windows.Forms.ToolStripMenuItem mnuAutoWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuColumnChooser;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuApplyAllColumns;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Main view of gridControl. Each column shows the data field named in its FieldName, not
        /// what its variable name suggests, and belongs to one of the seven bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBusiness;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBillNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContact;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandContact;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrossProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrossMargin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFacePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurchasePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBuyTaxPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactSummary;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandExpense;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSpare;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpare1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpenseAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpenseRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpare2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpare3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpare4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrency;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOriginalAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExchangeRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDirect;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCommission;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private bool m_bLoaded;

        /// <summary>
        /// Releases the container's components before the base form disposes its child controls.
        /// This happens only when disposing is true, that is, on an explicit Dispose rather than
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control first, then wraps configuration in BeginInit and SuspendLayout
        /// calls so property changes apply at once on EndInit and ResumeLayout. gridControl is
        /// added before grpSearch; docking runs in reverse z-order, so grpSearch takes the bottom
        /// 90 pixels first and the Fill grid gets the remaining 342. mnuView, mnuRefresh and
        /// mnuDelete are inserted at indexes 0 to 2 after the AddRange, so they head the menu. Band
        /// widths equal their visible column widths, for example 130 + 100 + 130 + 130 = 490 for
        /// bandBusiness. The four columns set to Visible false stay in their band and can be shown
        /// through the column chooser. The time column's footer counts rows, while most other
        /// columns sum their values. ColumnAutoWidth is off, so columns keep fixed widths and the
        /// view scrolls horizontally.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.grpSearch = new DevExpress.XtraEditors.GroupControl();
            this.cboFlowType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFlowType = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnColumnChooser = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyAllColumns = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoWidth = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccountAdjust = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.cboViewType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuColumnChooser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuApplyAllColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandBusiness = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContact = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandContact = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProfit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrossProfit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrossMargin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFacePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEndCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPurchasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBuyTaxPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandIncome = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactSummary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandExpense = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIncomeAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIncomeRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSpare = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSpare1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpenseAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpenseRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpare2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpare3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpare4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOriginalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandOther = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExchangeRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandDirect = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCommission = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).BeginInit();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            this.gridMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.cboFlowType);
            this.grpSearch.Controls.Add(this.lblFlowType);
            this.grpSearch.Controls.Add(this.btnPrint);
            this.grpSearch.Controls.Add(this.btnColumnChooser);
            this.grpSearch.Controls.Add(this.btnApplyAllColumns);
            this.grpSearch.Controls.Add(this.btnAutoWidth);
            this.grpSearch.Controls.Add(this.btnAccountAdjust);
            this.grpSearch.Controls.Add(this.btnShowAll);
            this.grpSearch.Controls.Add(this.btnExportExcel);
            this.grpSearch.Controls.Add(this.btnExit);
            this.grpSearch.Controls.Add(this.cboViewType);
            this.grpSearch.Controls.Add(this.dtpTo);
            this.grpSearch.Controls.Add(this.dtpFrom);
            this.grpSearch.Controls.Add(this.lblTo);
            this.grpSearch.Controls.Add(this.lblEnd);
            this.grpSearch.Controls.Add(this.txtKeyword);
            this.grpSearch.Controls.Add(this.lblStart);
            this.grpSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSearch.Location = new System.Drawing.Point(0, 342);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(984, 90);
            this.grpSearch.TabIndex = 1;
            this.grpSearch.Text = "查询条件(&S):";
            // 
            // cboFlowType
            // 
            this.cboFlowType.EnterMoveNextControl = true;
            this.cboFlowType.Location = new System.Drawing.Point(64, 28);
            this.cboFlowType.Name = "cboFlowType";
            this.cboFlowType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFlowType.Size = new System.Drawing.Size(89, 21);
            toolTipItem1.Text = "选择收银员";
            superToolTip1.Items.Add(toolTipItem1);
            this.cboFlowType.SuperTip = superToolTip1;
            this.cboFlowType.TabIndex = 1;
            this.cboFlowType.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // lblFlowType
            // 
            this.lblFlowType.Location = new System.Drawing.Point(11, 31);
            this.lblFlowType.Name = "lblFlowType";
            this.lblFlowType.Size = new System.Drawing.Size(48, 14);
            this.lblFlowType.TabIndex = 0;
            this.lblFlowType.Text = "收银员";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(590, 59);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "打印当前列表";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnColumnChooser
            // 
            this.btnColumnChooser.Location = new System.Drawing.Point(494, 59);
            this.btnColumnChooser.Name = "btnColumnChooser";
            this.btnColumnChooser.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "选择要显示的列";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnColumnChooser.SuperTip = superToolTip3;
            this.btnColumnChooser.TabIndex = 13;
            this.btnColumnChooser.Text = "列选择(&S)";
            this.btnColumnChooser.Click += new System.EventHandler(this.btnColumnChooser_Click);
            // 
            // btnApplyAllColumns
            // 
            this.btnApplyAllColumns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplyAllColumns.Location = new System.Drawing.Point(686, 59);
            this.btnApplyAllColumns.Name = "btnApplyAllColumns";
            this.btnApplyAllColumns.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "将当前列设置应用到所有列";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnApplyAllColumns.SuperTip = superToolTip4;
            this.btnApplyAllColumns.TabIndex = 24;
            this.btnApplyAllColumns.Text = "应用所有列";
            // 
            // btnAutoWidth
            // 
            this.btnAutoWidth.Location = new System.Drawing.Point(590, 30);
            this.btnAutoWidth.Name = "btnAutoWidth";
            this.btnAutoWidth.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "自动调整列宽";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnAutoWidth.SuperTip = superToolTip5;
            this.btnAutoWidth.TabIndex = 11;
            this.btnAutoWidth.Text = "自动列宽(&H)";
            this.btnAutoWidth.Click += new System.EventHandler(this.btnAutoWidth_Click);
            // 
            // btnAccountAdjust
            // 
            this.btnAccountAdjust.Location = new System.Drawing.Point(377, 59);
            this.btnAccountAdjust.Name = "btnAccountAdjust";
            this.btnAccountAdjust.Size = new System.Drawing.Size(96, 23);
            toolTipItem6.Text = "新的交班结算";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnAccountAdjust.SuperTip = superToolTip6;
            this.btnAccountAdjust.TabIndex = 12;
            this.btnAccountAdjust.Text = "交班结算(&A)";
            this.btnAccountAdjust.Click += new System.EventHandler(this.btnAccountAdjust_Click);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(494, 30);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "显示全部记录";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnShowAll.SuperTip = superToolTip7;
            this.btnShowAll.TabIndex = 10;
            this.btnShowAll.Text = "显示全部(&S)";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(377, 30);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(96, 23);
            toolTipItem8.Text = "导出到EXCEL文件";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnExportExcel.SuperTip = superToolTip8;
            this.btnExportExcel.TabIndex = 9;
            this.btnExportExcel.Text = "导出EXCEL(&Y)";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(686, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "关闭窗口";
            superToolTip9.Items.Add(toolTipItem9);
            this.btnExit.SuperTip = superToolTip9;
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboViewType
            // 
            this.cboViewType.EnterMoveNextControl = true;
            this.cboViewType.Location = new System.Drawing.Point(292, 60);
            this.cboViewType.Name = "cboViewType";
            this.cboViewType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboViewType.Size = new System.Drawing.Size(63, 21);
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "选择查看方式";
            superToolTip10.Items.Add(toolTipItem10);
            this.cboViewType.SuperTip = superToolTip10;
            this.cboViewType.TabIndex = 8;
            // 
            // dtpTo
            // 
            this.dtpTo.EditValue = null;
            this.dtpTo.EnterMoveNextControl = true;
            this.dtpTo.Location = new System.Drawing.Point(197, 60);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpTo.Size = new System.Drawing.Size(89, 21);
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem11.Text = "结束日期";
            superToolTip11.Items.Add(toolTipItem11);
            this.dtpTo.SuperTip = superToolTip11;
            this.dtpTo.TabIndex = 7;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditValue = null;
            this.dtpFrom.EnterMoveNextControl = true;
            this.dtpFrom.Location = new System.Drawing.Point(64, 60);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFrom.Size = new System.Drawing.Size(89, 21);
            superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem12.Text = "开始日期";
            superToolTip12.Items.Add(toolTipItem12);
            this.dtpFrom.SuperTip = superToolTip12;
            this.dtpFrom.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(162, 63);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 14);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "至";
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(22, 63);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(36, 14);
            this.lblEnd.TabIndex = 4;
            this.lblEnd.Text = "时间";
            // 
            // txtKeyword
            // 
            this.txtKeyword.EnterMoveNextControl = true;
            this.txtKeyword.Location = new System.Drawing.Point(197, 29);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(158, 21);
            toolTipItem13.Text = "输入关键字";
            superToolTip13.Items.Add(toolTipItem13);
            this.txtKeyword.SuperTip = superToolTip13;
            this.txtKeyword.TabIndex = 3;
            this.txtKeyword.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(157, 32);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(36, 14);
            this.lblStart.TabIndex = 2;
            this.lblStart.Text = "商品编码";
            // 
            // gridMenu
            // 
            this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportExcel,
            this.mnuShowAll,
            this.mnuResetColumns,
            this.mnuAutoWidth,
            this.toolStripSeparator1,
            this.mnuCopy,
            this.mnuColumnChooser,
            this.mnuPrint,
            this.toolStripSeparator2,
            this.mnuApplyAllColumns});
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new System.Drawing.Size(162, 192);
            // 
            // mnuExportExcel
            // 
            this.mnuExportExcel.Name = "mnuExportExcel";
            this.mnuExportExcel.Size = new System.Drawing.Size(161, 22);
            this.mnuExportExcel.Text = "导出EXCEL(&Y)";
            // 
            // mnuShowAll
            // 
            this.mnuShowAll.Name = "mnuShowAll";
            this.mnuShowAll.Size = new System.Drawing.Size(161, 22);
            this.mnuShowAll.Text = "显示全部(&S)";
            // 
            // mnuResetColumns
            // 
            this.mnuResetColumns.Name = "mnuResetColumns";
            this.mnuResetColumns.Size = new System.Drawing.Size(161, 22);
            this.mnuResetColumns.Text = "复位列(&I)";
            // 
            // mnuAutoWidth
            // 
            this.mnuAutoWidth.Name = "mnuAutoWidth";
            this.mnuAutoWidth.Size = new System.Drawing.Size(161, 22);
            this.mnuAutoWidth.Text = "自动列宽(&H)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopy.Size = new System.Drawing.Size(161, 22);
            this.mnuCopy.Text = "复制(&C)";
            // 
            // mnuColumnChooser
            // 
            this.mnuColumnChooser.Name = "mnuColumnChooser";
            this.mnuColumnChooser.Size = new System.Drawing.Size(161, 22);
            this.mnuColumnChooser.Text = "列选择(&S)";
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(161, 22);
            this.mnuPrint.Text = "打印(&P)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
            // 
            // mnuApplyAllColumns
            // 
            this.mnuApplyAllColumns.Name = "mnuApplyAllColumns";
            this.mnuApplyAllColumns.Size = new System.Drawing.Size(161, 22);
            this.mnuApplyAllColumns.Text = "应用所有列";
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = "查看(&V)";
            this.gridMenu.Items.Insert(0, this.mnuView);
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Text = "刷新(&R)";
            this.gridMenu.Items.Insert(1, this.mnuRefresh);
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "删除(&D)";
            this.gridMenu.Items.Insert(2, this.mnuDelete);
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.gridMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(984, 342);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandBusiness,
            this.bandContact,
            this.bandIncome,
            this.bandExpense,
            this.bandSpare,
            this.bandOther,
            this.bandDirect});
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTime,
            this.colBillNo,
            this.colCategory,
            this.colContact,
            this.colUnitName,
            this.colContactSummary,
            this.colIncomeAmount,
            this.colIncomeRemark,
            this.colSpare1,
            this.colExpenseAmount,
            this.colExpenseRemark,
            this.colSpare2,
            this.colSpare3,
            this.colSpare4,
            this.colCurrency,
            this.colOriginalAmount,
            this.colProductName,
            this.colExchangeRate,
            this.colQuantity,
            this.colUnitPrice,
            this.colProfit,
            this.colGrossProfit,
            this.colGrossMargin,
            this.colFacePrice,
            this.colEndCost,
            this.colRemark,
            this.colPurchasePrice,
            this.colBuyTaxPrice,
            this.colCommission});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsSelection.MultiSelect = true;
            this.bandedGridView.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            // 
            // bandBusiness
            // 
            this.bandBusiness.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBusiness.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBusiness.Caption = "班次";
            this.bandBusiness.Columns.Add(this.colTime);
            this.bandBusiness.Columns.Add(this.colBillNo);
            this.bandBusiness.Columns.Add(this.colCategory);
            this.bandBusiness.Columns.Add(this.colContact);
            this.bandBusiness.Name = "bandBusiness";
            this.bandBusiness.Width = 490;
            // 
            // colTime
            // 
            this.colTime.Caption = "交班时间";
            this.colTime.DisplayFormat.FormatString = "g";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTime.FieldName = "时间";
            this.colTime.Name = "colTime";
            this.colTime.SummaryItem.DisplayFormat = "{0:g}";
            this.colTime.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTime.Visible = true;
            this.colTime.Width = 130;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "收银员";
            this.colBillNo.FieldName = "收银员";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.Width = 100;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "上班时间";
            this.colCategory.DisplayFormat.FormatString = "g";
            this.colCategory.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCategory.FieldName = "上班时间";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.Width = 130;
            // 
            // colContact
            // 
            this.colContact.Caption = "下班时间";
            this.colContact.DisplayFormat.FormatString = "g";
            this.colContact.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colContact.FieldName = "下班时间";
            this.colContact.Name = "colContact";
            this.colContact.Visible = true;
            this.colContact.Width = 130;
            // 
            // bandContact
            // 
            this.bandContact.AppearanceHeader.Options.UseTextOptions = true;
            this.bandContact.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandContact.Caption = "销售";
            this.bandContact.Columns.Add(this.colProfit);
            this.bandContact.Columns.Add(this.colGrossProfit);
            this.bandContact.Columns.Add(this.colGrossMargin);
            this.bandContact.Columns.Add(this.colFacePrice);
            this.bandContact.Columns.Add(this.colEndCost);
            this.bandContact.Columns.Add(this.colRemark);
            this.bandContact.Columns.Add(this.colPurchasePrice);
            this.bandContact.Columns.Add(this.colBuyTaxPrice);
            this.bandContact.Name = "bandContact";
            this.bandContact.Width = 615;
            // 
            // colProfit
            // 
            this.colProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.colProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.Caption = "票数";
            this.colProfit.DisplayFormat.FormatString = "f2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "销售_小票数量";
            this.colProfit.Name = "colProfit";
            this.colProfit.SummaryItem.DisplayFormat = "{0:f2}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            // 
            // colGrossProfit
            // 
            this.colGrossProfit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colGrossProfit.AppearanceCell.Options.UseFont = true;
            this.colGrossProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colGrossProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGrossProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrossProfit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGrossProfit.Caption = "数量";
            this.colGrossProfit.DisplayFormat.FormatString = "f2";
            this.colGrossProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossProfit.FieldName = "销售_商品数量";
            this.colGrossProfit.Name = "colGrossProfit";
            this.colGrossProfit.SummaryItem.DisplayFormat = "{0:f2}";
            this.colGrossProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGrossProfit.Visible = true;
            this.colGrossProfit.Width = 90;
            // 
            // colGrossMargin
            // 
            this.colGrossMargin.AppearanceCell.Options.UseTextOptions = true;
            this.colGrossMargin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrossMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrossMargin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrossMargin.Caption = "零售金额";
            this.colGrossMargin.FieldName = "销售_零售金额";
            this.colGrossMargin.Name = "colGrossMargin";
            this.colGrossMargin.SummaryItem.DisplayFormat = "{0}";
            this.colGrossMargin.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colGrossMargin.Visible = true;
            // 
            // colFacePrice
            // 
            this.colFacePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colFacePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFacePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colFacePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFacePrice.Caption = "折扣金额";
            this.colFacePrice.DisplayFormat.FormatString = "f2";
            this.colFacePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFacePrice.FieldName = "销售_折扣金额";
            this.colFacePrice.Name = "colFacePrice";
            this.colFacePrice.SummaryItem.DisplayFormat = "{0}";
            this.colFacePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFacePrice.Visible = true;
            // 
            // colEndCost
            // 
            this.colEndCost.AppearanceCell.Options.UseTextOptions = true;
            this.colEndCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEndCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEndCost.Caption = "实收金额";
            this.colEndCost.DisplayFormat.FormatString = "f2";
            this.colEndCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEndCost.FieldName = "销售_实收金额";
            this.colEndCost.Name = "colEndCost";
            this.colEndCost.SummaryItem.DisplayFormat = "{0:f2}";
            this.colEndCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEndCost.Visible = true;
            // 
            // colRemark
            // 
            this.colRemark.AppearanceCell.Options.UseTextOptions = true;
            this.colRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemark.Caption = "积分";
            this.colRemark.DisplayFormat.FormatString = "f2";
            this.colRemark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemark.FieldName = "销售_会员积分";
            this.colRemark.Name = "colRemark";
            this.colRemark.SummaryItem.DisplayFormat = "{0:f2}";
            this.colRemark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemark.Visible = true;
            // 
            // colPurchasePrice
            // 
            this.colPurchasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPurchasePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPurchasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurchasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPurchasePrice.Caption = "现金";
            this.colPurchasePrice.DisplayFormat.FormatString = "f2";
            this.colPurchasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchasePrice.FieldName = "销售_现金";
            this.colPurchasePrice.Name = "colPurchasePrice";
            this.colPurchasePrice.SummaryItem.DisplayFormat = "{0:f2}";
            this.colPurchasePrice.SummaryItem.FieldName = "销售_现金";
            this.colPurchasePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPurchasePrice.Visible = true;
            // 
            // colBuyTaxPrice
            // 
            this.colBuyTaxPrice.Caption = "储值卡";
            this.colBuyTaxPrice.FieldName = "销售_储值卡";
            this.colBuyTaxPrice.Name = "colBuyTaxPrice";
            this.colBuyTaxPrice.SummaryItem.DisplayFormat = "{0:f2}";
            this.colBuyTaxPrice.SummaryItem.FieldName = "销售_储值卡";
            this.colBuyTaxPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuyTaxPrice.Visible = true;
            // 
            // bandIncome
            // 
            this.bandIncome.AppearanceHeader.Options.UseTextOptions = true;
            this.bandIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandIncome.Caption = "充值";
            this.bandIncome.Columns.Add(this.colUnitName);
            this.bandIncome.Columns.Add(this.colContactSummary);
            this.bandIncome.Name = "bandIncome";
            this.bandIncome.Width = 165;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitName.Caption = "收款";
            this.colUnitName.DisplayFormat.FormatString = "f2";
            this.colUnitName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitName.FieldName = "销售_充值收款";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.SummaryItem.DisplayFormat = "{0:f2}";
            this.colUnitName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnitName.Visible = true;
            // 
            // colContactSummary
            // 
            this.colContactSummary.AppearanceCell.Options.UseTextOptions = true;
            this.colContactSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContactSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.colContactSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContactSummary.Caption = "充值金额";
            this.colContactSummary.DisplayFormat.FormatString = "f2";
            this.colContactSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colContactSummary.FieldName = "销售_充值金额";
            this.colContactSummary.Name = "colContactSummary";
            this.colContactSummary.SummaryItem.DisplayFormat = "{0:f2}";
            this.colContactSummary.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colContactSummary.Visible = true;
            this.colContactSummary.Width = 90;
            // 
            // bandExpense
            // 
            this.bandExpense.AppearanceHeader.Options.UseTextOptions = true;
            this.bandExpense.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandExpense.Caption = "其它付款";
            this.bandExpense.Columns.Add(this.colIncomeAmount);
            this.bandExpense.Columns.Add(this.colIncomeRemark);
            this.bandExpense.Name = "bandExpense";
            this.bandExpense.Width = 165;
            // 
            // colIncomeAmount
            // 
            this.colIncomeAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colIncomeAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncomeAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colIncomeAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncomeAmount.Caption = "合计";
            this.colIncomeAmount.DisplayFormat.FormatString = "f2";
            this.colIncomeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncomeAmount.FieldName = "销售_其它合计";
            this.colIncomeAmount.Name = "colIncomeAmount";
            this.colIncomeAmount.SummaryItem.DisplayFormat = "{0:f2}";
            this.colIncomeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIncomeAmount.Visible = true;
            // 
            // colIncomeRemark
            // 
            this.colIncomeRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colIncomeRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncomeRemark.Caption = "说明";
            this.colIncomeRemark.DisplayFormat.FormatString = "f2";
            this.colIncomeRemark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncomeRemark.FieldName = "销售_其它说明";
            this.colIncomeRemark.Name = "colIncomeRemark";
            this.colIncomeRemark.SummaryItem.DisplayFormat = "{0:f2}";
            this.colIncomeRemark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIncomeRemark.Visible = true;
            this.colIncomeRemark.Width = 90;
            // 
            // bandSpare
            // 
            this.bandSpare.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSpare.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSpare.Caption = "入库出库";
            this.bandSpare.Columns.Add(this.colSpare1);
            this.bandSpare.Columns.Add(this.colExpenseAmount);
            this.bandSpare.Columns.Add(this.colExpenseRemark);
            this.bandSpare.Columns.Add(this.colSpare2);
            this.bandSpare.Columns.Add(this.colSpare3);
            this.bandSpare.Columns.Add(this.colSpare4);
            this.bandSpare.Columns.Add(this.colCurrency);
            this.bandSpare.Columns.Add(this.colOriginalAmount);
            this.bandSpare.Name = "bandSpare";
            this.bandSpare.Width = 635;
            // 
            // colSpare1
            // 
            this.colSpare1.AppearanceCell.Options.UseTextOptions = true;
            this.colSpare1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpare1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare1.Caption = "入库数量";
            this.colSpare1.DisplayFormat.FormatString = "f2";
            this.colSpare1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpare1.FieldName = "入库_商品数量";
            this.colSpare1.Name = "colSpare1";
            this.colSpare1.SummaryItem.DisplayFormat = "{0:f2}";
            this.colSpare1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpare1.Visible = true;
            // 
            // colExpenseAmount
            // 
            this.colExpenseAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenseAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpenseAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpenseAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpenseAmount.Caption = "入库金额";
            this.colExpenseAmount.DisplayFormat.FormatString = "f2";
            this.colExpenseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpenseAmount.FieldName = "入库_商品金额";
            this.colExpenseAmount.Name = "colExpenseAmount";
            this.colExpenseAmount.SummaryItem.DisplayFormat = "{0:f2}";
            this.colExpenseAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExpenseAmount.Visible = true;
            this.colExpenseAmount.Width = 90;
            // 
            // colExpenseRemark
            // 
            this.colExpenseRemark.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenseRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpenseRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpenseRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpenseRemark.Caption = "出库数量";
            this.colExpenseRemark.DisplayFormat.FormatString = "f2";
            this.colExpenseRemark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpenseRemark.FieldName = "出库_商品数量";
            this.colExpenseRemark.Name = "colExpenseRemark";
            this.colExpenseRemark.SummaryItem.DisplayFormat = "{0:f2}";
            this.colExpenseRemark.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExpenseRemark.Visible = true;
            this.colExpenseRemark.Width = 80;
            // 
            // colSpare2
            // 
            this.colSpare2.AppearanceCell.Options.UseTextOptions = true;
            this.colSpare2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare2.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpare2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare2.Caption = "出库金额";
            this.colSpare2.DisplayFormat.FormatString = "f2";
            this.colSpare2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpare2.FieldName = "出库_商品金额";
            this.colSpare2.Name = "colSpare2";
            this.colSpare2.SummaryItem.DisplayFormat = "{0:f2}";
            this.colSpare2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpare2.Visible = true;
            this.colSpare2.Width = 90;
            // 
            // colSpare3
            // 
            this.colSpare3.AppearanceCell.Options.UseTextOptions = true;
            this.colSpare3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSpare3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpare3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSpare3.Caption = "数量";
            this.colSpare3.FieldName = "备3";
            this.colSpare3.Name = "colSpare3";
            this.colSpare3.SummaryItem.DisplayFormat = "{0}";
            this.colSpare3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpare3.Visible = false;
            // 
            // colSpare4
            // 
            this.colSpare4.AppearanceCell.Options.UseTextOptions = true;
            this.colSpare4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare4.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpare4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpare4.Caption = "单价";
            this.colSpare4.DisplayFormat.FormatString = "f2";
            this.colSpare4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpare4.FieldName = "备4";
            this.colSpare4.Name = "colSpare4";
            this.colSpare4.SummaryItem.DisplayFormat = "{0}";
            this.colSpare4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpare4.Visible = false;
            // 
            // colCurrency
            // 
            this.colCurrency.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrency.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCurrency.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrency.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCurrency.Caption = "原币币种";
            this.colCurrency.DisplayFormat.FormatString = "f2";
            this.colCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrency.FieldName = "原币币种";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.SummaryItem.DisplayFormat = "{0:f2}";
            this.colCurrency.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCurrency.Visible = false;
            // 
            // colOriginalAmount
            // 
            this.colOriginalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colOriginalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOriginalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colOriginalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOriginalAmount.Caption = "交易金额(原币)";
            this.colOriginalAmount.DisplayFormat.FormatString = "f2";
            this.colOriginalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOriginalAmount.FieldName = "交易金额(原币)";
            this.colOriginalAmount.Name = "colOriginalAmount";
            this.colOriginalAmount.SummaryItem.DisplayFormat = "{0:f2}";
            this.colOriginalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOriginalAmount.Visible = false;
            // 
            // bandOther
            // 
            this.bandOther.AppearanceHeader.Options.UseTextOptions = true;
            this.bandOther.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandOther.Caption = "退货";
            this.bandOther.Columns.Add(this.colProductName);
            this.bandOther.Columns.Add(this.colExchangeRate);
            this.bandOther.Columns.Add(this.colQuantity);
            this.bandOther.Columns.Add(this.colUnitPrice);
            this.bandOther.Name = "bandOther";
            this.bandOther.Width = 305;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProductName.Caption = "票数";
            this.colProductName.DisplayFormat.FormatString = "f2";
            this.colProductName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductName.FieldName = "退货_小票数量";
            this.colProductName.Name = "colProductName";
            this.colProductName.SummaryItem.DisplayFormat = "{0:f2}";
            this.colProductName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductName.Visible = true;
            // 
            // colExchangeRate
            // 
            this.colExchangeRate.AppearanceCell.Options.UseTextOptions = true;
            this.colExchangeRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExchangeRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExchangeRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExchangeRate.Caption = "数量";
            this.colExchangeRate.DisplayFormat.FormatString = "f2";
            this.colExchangeRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExchangeRate.FieldName = "退货_商品数量";
            this.colExchangeRate.Name = "colExchangeRate";
            this.colExchangeRate.SummaryItem.DisplayFormat = "{0:f2}";
            this.colExchangeRate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExchangeRate.Visible = true;
            this.colExchangeRate.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.Caption = "实退金额";
            this.colQuantity.FieldName = "退货_实退金额";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitPrice.Caption = "积分";
            this.colUnitPrice.DisplayFormat.FormatString = "f2";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "退货_会员积分";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.SummaryItem.DisplayFormat = "{0}";
            this.colUnitPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnitPrice.Visible = true;
            // 
            // bandDirect
            // 
            this.bandDirect.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDirect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDirect.Caption = "备注";
            this.bandDirect.Columns.Add(this.colCommission);
            this.bandDirect.Name = "bandDirect";
            this.bandDirect.Width = 180;
            // 
            // colCommission
            // 
            this.colCommission.Caption = "备注";
            this.colCommission.DisplayFormat.FormatString = "f2";
            this.colCommission.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCommission.FieldName = "备注";
            this.colCommission.Name = "colCommission";
            this.colCommission.Visible = true;
            this.colCommission.Width = 180;
            // 
            // dlgSettlementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.grpSearch);
            this.Name = "dlgSettlementList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "交班统计";
            this.Load += new System.EventHandler(this.dlgSettlementList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            this.gridMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

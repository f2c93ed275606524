/*
 * Displays document line records in a DevExpress grid whose columns map to data fields such as rq,
 * spcode, num and comment, and colours each row by markers found in its comment text. On load it
 * sets up the grid, fills three filter combos, ties double-click clearing to the time and goods
 * editors, enables btnCombination only with the createReport power, and hands the grid, its menu
 * and the form name to the column configuration. CustomDrawCell is subscribed in the load handler,
 * so colouring starts only after Load has run. The IRefresh, IPrint and IExport members each
 * forward to a matching On* method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Datalog.Print;
using obriTro.Datalog.SQLite.Client;
using obriTro.POS.Print;
using obriTro.POS.SQLite.Client.Print;

namespace obriTro.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 函数

        #region 系统
        public dlgPosList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wait dialog opened first is closed last, so every setup step runs while it shows;
        /// keep new setup steps between the two calls.
        /// </summary>
        private void dlgPosList_Load(object sender, EventArgs e)
        {
            DevFunc.WaitDialogShow(this);

            DevFunc.InitGrid(this.grdView, false, false, true);
            // Subscribed here rather than in InitializeComponent, which wires only DoubleClick and
            // Load.
            this.grdView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(grdView_CustomDrawCell);

            //初始化下拉框
            ThisPublic.InitOperatorComboInfo(this.txtcomOperate);
            ThisPublic.InitComboPayType(this.txtcomType);
            ThisPublic.InitComboSellers(this.txtcomSeller);

            //清空双击的查询条件
            DevBaseEdit.DobleClickClear(this.txtTime, this.txtGoods);

            //是否拥有权限
            btnCombination.Enabled = DataUser.HasPower(PowerType.createReport);

            #region 打印配置
            DevColumnConfig cf = DevColumnConfig.Instance;
            // gridMenu carries the 统计列设置 item whose Tag names DevGridConfigCenter.ShowForm, and
            // the form Name is passed with the view.
            cf.InitGridColumnConfig(this.grdView, this.gridMenu, this.Name, false, true);
            #endregion

            DevFunc.WaitDialogClose(this);
        }

        #region 自定义绘图
        /// <summary>
        /// Runs for every drawn cell: the num column gets red text, then the row's comment picks a
        /// colour applied to every cell of that row. The bound table must have a comment column,
        /// because it is read on each call.
        /// </summary>
        void grdView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int curRowHandle = e.RowHandle;
            DataRow curRow = this.grdView.GetDataRow(curRowHandle);

            string colName = "num";
            // Matched by FieldName, so the red text follows the num data field wherever that
            // column is placed.
            if (e.Column.FieldName == colName)
            {
                e.Appearance.ForeColor = Color.Red;
            }

            colName = "comment";
            // The exact note turns the whole row's text red; otherwise the Contains tests run in
            // order and the first match sets the background. Example: 销售退货 fails the first two
            // tests, contains 销售退 and gets pink (254, 193, 227); a comment holding both 销售开单 and
            // 销售退 stays green.
            if (curRow[colName].ToString() == "注意：单据退回后数量的累计将会重新统计！")
            {
                e.Appearance.ForeColor = Color.Red;
            }
            else if (curRow[colName].ToString().Contains("销售开单"))
            {
                e.Appearance.BackColor = Color.FromArgb(201, 254, 193);
            }
            else if (curRow[colName].ToString().Contains("销售退"))
            {
                e.Appearance.BackColor = Color.FromArgb(254, 193, 227);
            }
            else if (curRow[colName].ToString().Contains("挂单入库"))
            {
                e.Appearance.BackColor = Color.FromArgb(255, 255, 193);
            }
            else if (curRow[colName].ToString().Contains("盘点"))
            {
                e.Appearance.BackColor = Color.FromArgb(193, 239, 254);
            }
            else if (curRow[colName].ToString().Contains("其他入库"))
            {
                e.Appearance.BackColor = Color.FromArgb(225, 209, 254);
            }
            else if (curRow[colName].ToString().Contains("领用出库"))
            {
                e.Appearance.BackColor = Color.FromArgb(193, 210, 254);
            }
            else if (curRow[colName].ToString().Contains("退货出库"))
            {
                e.Appearance.BackColor = Color.FromArgb(254, 210, 194);
            }
            else if (curRow[colName].ToString().Contains("通过报损单修改库存"))
            {
                e.Appearance.BackColor = Color.FromArgb(253, 213, 193);
            }
            else if (curRow[colName].ToString().Contains("调价记录"))
            {                
                // Same pale yellow as 挂单入库, so these two kinds of row look alike.
                e.Appearance.BackColor = Color.FromArgb(255, 255, 193);
            }
        }
        #endregion
        #endregion
        #endregion        

        #region 公共
        #region IRefresh 接口实现
        /// <summary>
        /// Declared without override, so it implements IRefresh and hides Control.Refresh; a call
        /// through a Control reference still reaches the base method.
        /// </summary>
        public void Refresh()
        {
            this.OnRefresh();
        }
        #endregion

        #region IPrint 接口实现
        /// <summary>
        /// Printing, preview and export behaviour lives in the On* methods these members forward
        /// to.
        /// </summary>
        public void PrintPreview()
        {
            this.OnPrintPreview();
        }

        public void Print()
        {
            this.OnPrint();
        }
        #endregion

        #region IExport 接口实现
        public void Export()
        {
            this.OnExport();
        }
        #endregion
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPosList));
            this.imgLst = new System.Windows.Forms.ImageList(this.components);
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.列设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grdRepository = new DevExpress.XtraGrid.Repository.RepositoryItemGridLookUpEdit();
            this.grdRepositoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdMain = new DevExpress.XtraGrid.GridControl();
            this.grdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmXH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GhName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.objName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.objCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Standard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.goodnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.guiget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.num_Gift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRECISION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceNow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceGuige = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.price_Cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Rebate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.payWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.margin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KeyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sellerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gsize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.makeday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.validday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ve = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRepositoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ve)).BeginInit();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgLst
            // 
            this.imgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLst.ImageStream")));
            this.imgLst.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLst.Images.SetKeyName(0, "1");
            this.imgLst.Images.SetKeyName(1, "2");
            // 
            // gridMenu
            // 
            this.gridMenu.BackColor = System.Drawing.Color.White;
            this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.列设置ToolStripMenuItem});
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // 列设置ToolStripMenuItem
            // 
            this.列设置ToolStripMenuItem.Name = "列设置ToolStripMenuItem";
            this.列设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.列设置ToolStripMenuItem.Tag = "DevGridConfigCenter.ShowForm";
            this.列设置ToolStripMenuItem.Text = "统计列设置";
            // 
            // grdRepository
            // 
            this.grdRepository.AutoComplete = false;
            this.grdRepository.AutoHeight = false;
            this.grdRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grdRepository.DropDownRows = 10;
            this.grdRepository.Name = "grdRepository";
            this.grdRepository.PopupView = this.grdRepositoryView;
            this.grdRepository.ValueMember = "objCode";
            // 
            // grdRepositoryView
            // 
            this.grdRepositoryView.Name = "grdRepositoryView";
            // 
            // grdMain
            // 
            this.grdMain.ContextMenuStrip = this.gridMenu;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(0, 3);
            this.grdMain.MainView = this.grdView;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ve,
            this.grdRepository});
            this.grdMain.Size = new System.Drawing.Size(1160, 462);
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView,
            this.grdRepositoryView});
            // 
            // grdView
            // 
            this.grdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmXH,
            this.date,
            this.bcode,
            this.barcode,
            this.GhName,
            this.objName,
            this.objCode,
            this.Standard,
            this.num,
            this.goodnum,
            this.guiget,
            this.num_Gift,
            this.PRECISION,
            this.price,
            this.priceNow,
            this.priceGuige,
            this.AvgPrice,
            this.price_Cost,
            this.Rebate,
            this.payWay,
            this.margin,
            this.unit,
            this.comment,
            this.oper,
            this.KeyID,
            this.sellerID,
            this.gcolor,
            this.gsize,
            this.Stock,
            this.batch,
            this.makeday,
            this.validday,
            this.ord});
            this.grdView.GridControl = this.grdMain;
            this.grdView.Name = "grdView";
            this.grdView.OptionsSelection.MultiSelect = true;
            this.grdView.OptionsView.ColumnAutoWidth = false;
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            this.grdView.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            // 
            // clmXH
            // 
            this.clmXH.AppearanceCell.Options.UseTextOptions = true;
            this.clmXH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmXH.AppearanceHeader.Options.UseTextOptions = true;
            this.clmXH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmXH.Caption = " ";
            this.clmXH.FieldName = "xh";
            this.clmXH.Name = "clmXH";
            this.clmXH.Visible = true;
            this.clmXH.VisibleIndex = 0;
            this.clmXH.Width = 35;
            // 
            // date
            // 
            this.date.Caption = "日期";
            this.date.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date.FieldName = "rq";
            this.date.Name = "date";
            this.date.Visible = true;
            this.date.VisibleIndex = 2;
            this.date.Width = 89;
            // 
            // bcode
            // 
            this.bcode.Caption = "单据号";
            this.bcode.FieldName = "bcode";
            this.bcode.Name = "bcode";
            this.bcode.Visible = true;
            this.bcode.VisibleIndex = 3;
            this.bcode.Width = 110;
            // 
            // barcode
            // 
            this.barcode.Caption = "条码";
            this.barcode.FieldName = "barcode";
            this.barcode.Name = "barcode";
            this.barcode.Visible = true;
            this.barcode.VisibleIndex = 1;
            this.barcode.Width = 121;
            // 
            // GhName
            // 
            this.GhName.Caption = "供应商名称";
            this.GhName.FieldName = "btypename";
            this.GhName.Name = "GhName";
            this.GhName.Visible = true;
            this.GhName.VisibleIndex = 7;
            this.GhName.Width = 80;
            // 
            // objName
            // 
            this.objName.Caption = "商品名称";
            this.objName.FieldName = "spname";
            this.objName.Name = "objName";
            this.objName.Width = 96;
            // 
            // objCode
            // 
            this.objCode.Caption = "商品编号";
            this.objCode.FieldName = "spcode";
            this.objCode.Name = "objCode";
            this.objCode.Visible = true;
            this.objCode.VisibleIndex = 8;
            this.objCode.Width = 53;
            // 
            // Standard
            // 
            this.Standard.Caption = "规格";
            this.Standard.FieldName = "standard";
            this.Standard.Name = "Standard";
            this.Standard.Visible = true;
            this.Standard.VisibleIndex = 9;
            this.Standard.Width = 50;
            // 
            // num
            // 
            this.num.AppearanceHeader.Options.UseTextOptions = true;
            this.num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.num.Caption = "数量";
            this.num.FieldName = "num";
            this.num.Name = "num";
            this.num.Visible = true;
            this.num.VisibleIndex = 16;
            this.num.Width = 41;
            // 
            // goodnum
            // 
            this.goodnum.Caption = "商品总数";
            this.goodnum.FieldName = "goodnum";
            this.goodnum.Name = "goodnum";
            this.goodnum.Width = 51;
            // 
            // guiget
            // 
            this.guiget.Caption = "规格总数";
            this.guiget.FieldName = "guiget";
            this.guiget.Name = "guiget";
            this.guiget.Width = 43;
            // 
            // num_Gift
            // 
            this.num_Gift.Caption = "赠送数量";
            this.num_Gift.FieldName = "num_Gift";
            this.num_Gift.Name = "num_Gift";
            this.num_Gift.Width = 56;
            // 
            // PRECISION
            // 
            this.PRECISION.Caption = "精度";
            this.PRECISION.FieldName = "PRECISION";
            this.PRECISION.Name = "PRECISION";
            this.PRECISION.Width = 35;
            // 
            // price
            // 
            this.price.AppearanceHeader.Options.UseTextOptions = true;
            this.price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.price.Caption = "零售价";
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Visible = true;
            this.price.VisibleIndex = 18;
            this.price.Width = 55;
            // 
            // priceNow
            // 
            this.priceNow.Caption = "现价";
            this.priceNow.FieldName = "priceNow";
            this.priceNow.Name = "priceNow";
            this.priceNow.Width = 35;
            // 
            // priceGuige
            // 
            this.priceGuige.AppearanceHeader.Options.UseTextOptions = true;
            this.priceGuige.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.priceGuige.Caption = "折后价";
            this.priceGuige.FieldName = "priceGuige";
            this.priceGuige.Name = "priceGuige";
            this.priceGuige.Visible = true;
            this.priceGuige.VisibleIndex = 20;
            this.priceGuige.Width = 57;
            // 
            // AvgPrice
            // 
            this.AvgPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.AvgPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AvgPrice.Caption = "移动均价";
            this.AvgPrice.FieldName = "AvgPrice";
            this.AvgPrice.Name = "AvgPrice";
            this.AvgPrice.Visible = true;
            this.AvgPrice.VisibleIndex = 27;
            this.AvgPrice.Width = 79;
            // 
            // price_Cost
            // 
            this.price_Cost.AppearanceCell.Options.UseTextOptions = true;
            this.price_Cost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.price_Cost.AppearanceHeader.Options.UseTextOptions = true;
            this.price_Cost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.price_Cost.Caption = "成本单价";
            this.price_Cost.FieldName = "price_Cost";
            this.price_Cost.Name = "price_Cost";
            this.price_Cost.Visible = true;
            this.price_Cost.VisibleIndex = 26;
            this.price_Cost.Width = 100;
            // 
            // Rebate
            // 
            this.Rebate.AppearanceHeader.Options.UseTextOptions = true;
            this.Rebate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Rebate.Caption = "折扣";
            this.Rebate.DisplayFormat.FormatString = "\'0.000000";
            this.Rebate.FieldName = "rebate";
            this.Rebate.Name = "Rebate";
            this.Rebate.Visible = true;
            this.Rebate.VisibleIndex = 23;
            this.Rebate.Width = 49;
            // 
            // payWay
            // 
            this.payWay.Caption = "付款方式";
            this.payWay.FieldName = "paytype";
            this.payWay.Name = "payWay";
            this.payWay.Visible = true;
            this.payWay.VisibleIndex = 39;
            // 
            // margin
            // 
            this.margin.Caption = "抹零金额";
            this.margin.FieldName = "ration";
            this.margin.Name = "margin";
            this.margin.Visible = true;
            this.margin.VisibleIndex = 30;
            this.margin.Width = 69;
            // 
            // unit
            // 
            this.unit.Caption = "单位";
            this.unit.FieldName = "unit";
            this.unit.Name = "unit";
            this.unit.Visible = true;
            this.unit.VisibleIndex = 12;
            this.unit.Width = 37;
            // 
            // comment
            // 
            this.comment.Caption = "备注";
            this.comment.FieldName = "comment";
            this.comment.Name = "comment";
            this.comment.Visible = true;
            this.comment.VisibleIndex = 36;
            this.comment.Width = 89;
            // 
            // oper
            // 
            this.oper.Caption = "经办人";
            this.oper.FieldName = "loper";
            this.oper.Name = "oper";
            this.oper.Visible = true;
            this.oper.VisibleIndex = 38;
            // 
            // KeyID
            // 
            this.KeyID.Caption = "订单号";
            this.KeyID.FieldName = "KeyID";
            this.KeyID.Name = "KeyID";
            this.KeyID.Visible = true;
            this.KeyID.VisibleIndex = 4;
            this.KeyID.Width = 30;
            // 
            // sellerID
            // 
            this.sellerID.Caption = "销售员";
            this.sellerID.FieldName = "sellerid";
            this.sellerID.Name = "sellerID";
            this.sellerID.Visible = true;
            this.sellerID.VisibleIndex = 41;
            this.sellerID.Width = 41;
            // 
            // gcolor
            // 
            this.gcolor.Caption = "颜色";
            this.gcolor.FieldName = "gcolor";
            this.gcolor.Name = "gcolor";
            this.gcolor.Visible = true;
            this.gcolor.VisibleIndex = 10;
            this.gcolor.Width = 36;
            // 
            // gsize
            // 
            this.gsize.Caption = "尺码";
            this.gsize.FieldName = "gsize";
            this.gsize.Name = "gsize";
            this.gsize.Visible = true;
            this.gsize.VisibleIndex = 11;
            this.gsize.Width = 38;
            // 
            // Stock
            // 
            this.Stock.AppearanceHeader.Options.UseTextOptions = true;
            this.Stock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Stock.Caption = "库存";
            this.Stock.FieldName = "weight";
            this.Stock.Name = "Stock";
            this.Stock.Visible = true;
            this.Stock.VisibleIndex = 17;
            this.Stock.Width = 49;
            // 
            // batch
            // 
            this.batch.Caption = "批号";
            this.batch.FieldName = "batch";
            this.batch.Name = "batch";
            this.batch.Visible = true;
            this.batch.VisibleIndex = 15;
            // 
            // makeday
            // 
            this.makeday.Caption = "生产日期";
            this.makeday.FieldName = "makeday";
            this.makeday.Name = "makeday";
            this.makeday.Visible = true;
            this.makeday.VisibleIndex = 13;
            this.makeday.Width = 87;
            // 
            // validday
            // 
            this.validday.Caption = "有效日期";
            this.validday.FieldName = "validday";
            this.validday.Name = "validday";
            this.validday.Visible = true;
            this.validday.VisibleIndex = 14;
            this.validday.Width = 87;
            // 
            // ord
            // 
            this.ord.Caption = "排序";
            this.ord.FieldName = "ord";
            this.ord.Name = "ord";
            this.ord.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // dlgPosList
            // 
            this.ClientSize = new System.Drawing.Size(1160, 465);
            this.Controls.Add(this.grdMain);
            this.Name = "dlgPosList";
            this.Load += new System.EventHandler(this.dlgPosList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRepositoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ve)).EndInit();
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
       

        #endregion

        #region 代码绑定
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ve;
       

        /// <summary>
        /// Context menu of grdMain, also handed to InitGridColumnConfig at load.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem 列设置ToolStripMenuItem;
        /// <summary>
        /// Lookup editor with objCode as its value member and grdRepositoryView as its popup;
        /// registered on grdMain alongside ve.
        /// </summary>
        private DevExpress.XtraGrid.Repository.RepositoryItemGridLookUpEdit grdRepository;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRepositoryView;
       

        #region 界面
        #region drpMain
        private DevExpress.XtraGrid.GridControl grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView;
        /// <summary>
        /// Has no Visible flag set, so the column starts hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn objName;
        private DevExpress.XtraGrid.Columns.GridColumn objCode;
        private DevExpress.XtraGrid.Columns.GridColumn unit;
        private DevExpress.XtraGrid.Columns.GridColumn num;
        private DevExpress.XtraGrid.Columns.GridColumn priceGuige;
        /// <summary>
        /// Bound to the loper field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn oper;
        /// <summary>
        /// Bound to the ration field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn margin;
        /// <summary>
        /// Its text drives the row colours in grdView_CustomDrawCell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn comment;
        private DevExpress.XtraGrid.Columns.GridColumn price_Cost;
        private DevExpress.XtraGrid.Columns.GridColumn AvgPrice;
        private DevExpress.XtraGrid.Columns.GridColumn price;
        /// <summary>
        /// Bound to the btypename field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GhName;
        private DevExpress.XtraGrid.Columns.GridColumn sellerID;
        private DevExpress.XtraGrid.Columns.GridColumn KeyID;
        /// <summary>
        /// Bound to xh with a blank caption, right-aligned, at VisibleIndex 0.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn clmXH;
        /// <summary>
        /// Bound to rq and shown as yyyy-MM-dd.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn date;
        private DevExpress.XtraGrid.Columns.GridColumn bcode;
        private DevExpress.XtraGrid.Columns.GridColumn priceNow;
        private DevExpress.XtraGrid.Columns.GridColumn payWay;
        private DevExpress.XtraGrid.Columns.GridColumn goodnum;
        private DevExpress.XtraGrid.Columns.GridColumn guiget;
        private DevExpress.XtraGrid.Columns.GridColumn barcode;
        private DevExpress.XtraGrid.Columns.GridColumn PRECISION;
        private DevExpress.XtraGrid.Columns.GridColumn gcolor;
        private DevExpress.XtraGrid.Columns.GridColumn gsize;
        private DevExpress.XtraGrid.Columns.GridColumn Standard;
        /// <summary>
        /// Bound to the weight field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Stock;
        private DevExpress.XtraGrid.Columns.GridColumn batch;
        private DevExpress.XtraGrid.Columns.GridColumn makeday;
        private DevExpress.XtraGrid.Columns.GridColumn validday;
        private DevExpress.XtraGrid.Columns.GridColumn num_Gift;
        private DevExpress.XtraGrid.Columns.GridColumn Rebate;
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Filled from the form resources with two images keyed 1 and 2.
        /// </summary>
        private System.Windows.Forms.ImageList imgLst;
        /// <summary>
        /// Bound to ord with no VisibleIndex and hidden from the customization form, so it cannot
        /// be shown from there.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ord;
    }
}

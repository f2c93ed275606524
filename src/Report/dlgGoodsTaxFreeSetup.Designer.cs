namespace obriTro.Report
{
    partial class dlgGoodsTaxFreeSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.edtSearch = new DevExpress.XtraEditors.TextEdit();
            this.linkDel = new DevExpress.XtraEditors.LabelControl();
            this.linkSelectAll = new DevExpress.XtraEditors.LabelControl();
            this.cbPartName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ch20 = new DevExpress.XtraEditors.CheckEdit();
            this.ch16 = new DevExpress.XtraEditors.CheckEdit();
            this.ch13 = new DevExpress.XtraEditors.CheckEdit();
            this.ch10 = new DevExpress.XtraEditors.CheckEdit();
            this.ch6 = new DevExpress.XtraEditors.CheckEdit();
            this.ch3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbPartClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbPartType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dgc1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxFree = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.Controls.Add(this.edtSearch);
            this.groupControl1.Controls.Add(this.linkDel);
            this.groupControl1.Controls.Add(this.linkSelectAll);
            this.groupControl1.Controls.Add(this.cbPartName);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.ch20);
            this.groupControl1.Controls.Add(this.ch16);
            this.groupControl1.Controls.Add(this.ch13);
            this.groupControl1.Controls.Add(this.ch10);
            this.groupControl1.Controls.Add(this.ch6);
            this.groupControl1.Controls.Add(this.ch3);
            this.groupControl1.Controls.Add(this.cbPartClass);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.cbPartType);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.dgc1);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "Blue";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(782, 336);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "     供应商管理";
            // 
            // edtSearch
            // 
            this.edtSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.edtSearch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtSearch.EditValue = "除名称、规格、条码外，含变量量的分类器内用“*”代替。如“*成椒”、“*茶*”、“220”、“青椒250g”、“杨柳青”等";
            this.edtSearch.Location = new System.Drawing.Point(731, 47);
            this.edtSearch.MaximumSize = new System.Drawing.Size(2001, 91);
            this.edtSearch.Name = "edtSearch";
            this.edtSearch.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.edtSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.edtSearch.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtSearch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtSearch.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.edtSearch.Properties.AutoHeight = false;
            this.edtSearch.Properties.ReadOnly = true;
            this.edtSearch.Size = new System.Drawing.Size(48, 32);
            this.edtSearch.TabIndex = 4;
            // 
            // linkDel
            // 
            this.linkDel.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.linkDel.Location = new System.Drawing.Point(733, 113);
            this.linkDel.Name = "linkDel";
            this.linkDel.Size = new System.Drawing.Size(46, 14);
            this.linkDel.TabIndex = 31;
            this.linkDel.Text = "取消选择";
            this.linkDel.ToolTip = "工具提示";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.linkDel.SuperTip = superToolTip1;
            this.linkDel.Click += new System.EventHandler(this.linkDel_Click);
            // 
            // linkSelectAll
            // 
            this.linkSelectAll.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.linkSelectAll.Location = new System.Drawing.Point(733, 133);
            this.linkSelectAll.Name = "linkSelectAll";
            this.linkSelectAll.Size = new System.Drawing.Size(46, 14);
            this.linkSelectAll.TabIndex = 30;
            this.linkSelectAll.Text = "全部选择";
            this.linkSelectAll.Click += new System.EventHandler(this.linkSelectAll_Click);
            // 
            // cbPartName
            // 
            this.cbPartName.Location = new System.Drawing.Point(160, 28);
            this.cbPartName.Name = "cbPartName";
            this.cbPartName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cbPartName.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbPartName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbPartName.Properties.Appearance.Options.UseFont = true;
            this.cbPartName.Properties.AutoHeight = false;
            this.cbPartName.Properties.DropDownRows = 25;
            this.cbPartName.Size = new System.Drawing.Size(198, 30);
            this.cbPartName.TabIndex = 28;
            this.cbPartName.SelectedIndexChanged += new System.EventHandler(this.cbPartName_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.Location = new System.Drawing.Point(14, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(140, 25);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "可选供应商：";
            // 
            // ch20
            // 
            this.ch20.EditValue = true;
            this.ch20.Location = new System.Drawing.Point(426, 31);
            this.ch20.Name = "ch20";
            this.ch20.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch20.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch20.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch20.Properties.Appearance.Options.UseFont = true;
            this.ch20.Properties.AutoHeight = false;
            this.ch20.Properties.Caption = "20%";
            this.ch20.Size = new System.Drawing.Size(80, 28);
            this.ch20.TabIndex = 25;
            this.ch20.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // ch16
            // 
            this.ch16.EditValue = true;
            this.ch16.Location = new System.Drawing.Point(566, 32);
            this.ch16.Name = "ch16";
            this.ch16.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch16.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch16.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch16.Properties.Appearance.Options.UseFont = true;
            this.ch16.Properties.AutoHeight = false;
            this.ch16.Properties.Caption = "16%";
            this.ch16.Size = new System.Drawing.Size(80, 28);
            this.ch16.TabIndex = 25;
            this.ch16.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // ch13
            // 
            this.ch13.EditValue = true;
            this.ch13.Location = new System.Drawing.Point(501, 32);
            this.ch13.Name = "ch13";
            this.ch13.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch13.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch13.Properties.Appearance.Options.UseFont = true;
            this.ch13.Properties.AutoHeight = false;
            this.ch13.Properties.Caption = "13%";
            this.ch13.Size = new System.Drawing.Size(80, 28);
            this.ch13.TabIndex = 24;
            this.ch13.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // ch10
            // 
            this.ch10.EditValue = true;
            this.ch10.Location = new System.Drawing.Point(361, 31);
            this.ch10.Name = "ch10";
            this.ch10.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch10.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch10.Properties.Appearance.Options.UseFont = true;
            this.ch10.Properties.AutoHeight = false;
            this.ch10.Properties.Caption = "10%";
            this.ch10.Size = new System.Drawing.Size(80, 28);
            this.ch10.TabIndex = 23;
            this.ch10.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // ch6
            // 
            this.ch6.EditValue = true;
            this.ch6.Location = new System.Drawing.Point(291, 31);
            this.ch6.Name = "ch6";
            this.ch6.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch6.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch6.Properties.Appearance.Options.UseFont = true;
            this.ch6.Properties.AutoHeight = false;
            this.ch6.Properties.Caption = "6%";
            this.ch6.Size = new System.Drawing.Size(80, 28);
            this.ch6.TabIndex = 21;
            this.ch6.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // ch3
            // 
            this.ch3.EditValue = true;
            this.ch3.Location = new System.Drawing.Point(220, 31);
            this.ch3.Name = "ch3";
            this.ch3.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ch3.Properties.AppearanceFocused.Options.UseFont = true;
            this.ch3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ch3.Properties.Appearance.Options.UseFont = true;
            this.ch3.Properties.AutoHeight = false;
            this.ch3.Properties.Caption = "3%";
            this.ch3.Size = new System.Drawing.Size(70, 28);
            this.ch3.TabIndex = 21;
            this.ch3.CheckedChanged += new System.EventHandler(this.chPartType_CheckedChanged);
            // 
            // cbPartClass
            // 
            this.cbPartClass.Location = new System.Drawing.Point(161, 80);
            this.cbPartClass.Name = "cbPartClass";
            this.cbPartClass.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cbPartClass.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbPartClass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbPartClass.Properties.Appearance.Options.UseFont = true;
            this.cbPartClass.Properties.AutoHeight = false;
            this.cbPartClass.Properties.DropDownRows = 25;
            this.cbPartClass.Size = new System.Drawing.Size(197, 30);
            this.cbPartClass.TabIndex = 20;
            this.cbPartClass.SelectedIndexChanged += new System.EventHandler(this.cbPartClass_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.Location = new System.Drawing.Point(17, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(140, 25);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "可选商品分类：";
            // 
            // cbPartType
            // 
            this.cbPartType.Location = new System.Drawing.Point(161, 54);
            this.cbPartType.Name = "cbPartType";
            this.cbPartType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cbPartType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbPartType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbPartType.Properties.Appearance.Options.UseFont = true;
            this.cbPartType.Properties.AutoHeight = false;
            this.cbPartType.Properties.DropDownRows = 25;
            this.cbPartType.Size = new System.Drawing.Size(197, 30);
            this.cbPartType.TabIndex = 14;
            this.cbPartType.SelectedIndexChanged += new System.EventHandler(this.cbPartType_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Location = new System.Drawing.Point(14, 54);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(140, 25);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "可选商品大类：";
            // 
            // dgc1
            // 
            this.dgc1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dgc1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dgc1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dgc1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dgc1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgc1.Location = new System.Drawing.Point(14, 116);
            this.dgc1.LookAndFeel.SkinName = "Blue";
            this.dgc1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dgc1.MainView = this.gridView1;
            this.dgc1.Name = "dgc1";
            this.dgc1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1});
            this.dgc1.Size = new System.Drawing.Size(706, 207);
            this.dgc1.TabIndex = 0;
            this.dgc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgc1.DoubleClick += new System.EventHandler(this.dgc2_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("宋体", 12F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSel,
            this.colPartType,
            this.colPartClass,
            this.colPartName,
            this.colType,
            this.colCount,
            this.colModel,
            this.colUnit,
            this.colGrossPrice,
            this.colPrice,
            this.colTax,
            this.colBarCode,
            this.colPriceFrom,
            this.colRemark,
            this.colID,
            this.colFullName,
            this.colTaxFree});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseTextOptions = true;
            styleFormatCondition1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            styleFormatCondition1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            styleFormatCondition1.Column = this.colIsSel;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition1.Value1 = "";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.dgc1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "", "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "UltraFlat";
            // 
            // colIsSel
            // 
            this.colIsSel.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colIsSel.AppearanceCell.Options.UseFont = true;
            this.colIsSel.AppearanceCell.Options.UseTextOptions = true;
            this.colIsSel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIsSel.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colIsSel.AppearanceHeader.Options.UseFont = true;
            this.colIsSel.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsSel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSel.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIsSel.Caption = "    选择";
            this.colIsSel.ColumnEdit = repositoryItemCheckEdit1;
            this.colIsSel.FieldName = "IsSel";
            this.colIsSel.Name = "colIsSel";
            this.colIsSel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIsSel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIsSel.OptionsColumn.AllowMove = false;
            this.colIsSel.OptionsColumn.AllowShowHide = false;
            this.colIsSel.OptionsColumn.AllowSize = false;
            this.colIsSel.OptionsColumn.ReadOnly = true;
            this.colIsSel.OptionsColumn.ShowCaption = false;
            this.colIsSel.OptionsColumn.ShowInCustomizationForm = false;
            this.colIsSel.OptionsColumn.ShowInExpressionEditor = false;
            this.colIsSel.OptionsColumn.ShowInGroupColumns = false;
            this.colIsSel.Visible = true;
            this.colIsSel.VisibleIndex = 0;
            this.colIsSel.Width = 40;
            // 
            // colPartType
            // 
            this.colPartType.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartType.Caption = "商品大类";
            this.colPartType.FieldName = "PartType";
            this.colPartType.Name = "colPartType";
            this.colPartType.OptionsColumn.AllowMove = false;
            this.colPartType.OptionsColumn.ReadOnly = true;
            this.colPartType.Visible = true;
            this.colPartType.VisibleIndex = 1;
            this.colPartType.Width = 498;
            // 
            // colPartClass
            // 
            this.colPartClass.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartClass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartClass.Caption = "分类名称";
            this.colPartClass.FieldName = "PartClass";
            this.colPartClass.Name = "colPartClass";
            this.colPartClass.OptionsColumn.AllowMove = false;
            this.colPartClass.OptionsColumn.ReadOnly = true;
            this.colPartClass.Visible = true;
            this.colPartClass.VisibleIndex = 2;
            this.colPartClass.Width = 623;
            // 
            // colPartName
            // 
            this.colPartName.AppearanceHeader.Options.UseTextOptions = true;
            this.colPartName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPartName.Caption = "品名全称";
            this.colPartName.FieldName = "PartName";
            this.colPartName.Name = "colPartName";
            this.colPartName.OptionsColumn.AllowMove = false;
            this.colPartName.OptionsColumn.ReadOnly = true;
            this.colPartName.Visible = true;
            this.colPartName.VisibleIndex = 3;
            this.colPartName.Width = 748;
            // 
            // colType
            // 
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.Caption = "名称";
            this.colType.FieldName = "Name";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowMove = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 4;
            this.colType.Width = 522;
            // 
            // colCount
            // 
            this.colCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount.Caption = "此供应商的商品数";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowMove = false;
            this.colCount.OptionsColumn.ReadOnly = true;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 5;
            this.colCount.Width = 354;
            // 
            // colModel
            // 
            this.colModel.AppearanceHeader.Options.UseTextOptions = true;
            this.colModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModel.Caption = "规格";
            this.colModel.FieldName = "Model";
            this.colModel.Name = "colModel";
            this.colModel.OptionsColumn.AllowMove = false;
            this.colModel.OptionsColumn.ReadOnly = true;
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 6;
            this.colModel.Width = 237;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnit.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.Caption = "商品单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowMove = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 132;
            // 
            // colGrossPrice
            // 
            this.colGrossPrice.Caption = "含税进价";
            this.colGrossPrice.Name = "colGrossPrice";
            this.colGrossPrice.OptionsColumn.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "进价";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            // 
            // colTax
            // 
            this.colTax.Caption = "税率";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.ReadOnly = true;
            // 
            // colBarCode
            // 
            this.colBarCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarCode.Caption = "限时进价";
            this.colBarCode.FieldName = "PriceFrom";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowMove = false;
            this.colBarCode.OptionsColumn.ReadOnly = true;
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 10;
            this.colBarCode.Width = 240;
            // 
            // colPriceFrom
            // 
            this.colPriceFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceFrom.Caption = "进价到期日期";
            this.colPriceFrom.FieldName = "BarCode";
            this.colPriceFrom.Name = "colPriceFrom";
            this.colPriceFrom.OptionsColumn.AllowMove = false;
            this.colPriceFrom.OptionsColumn.ReadOnly = true;
            this.colPriceFrom.Visible = true;
            this.colPriceFrom.VisibleIndex = 11;
            this.colPriceFrom.Width = 194;
            // 
            // colRemark
            // 
            this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowMove = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            this.colRemark.Width = 231;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // colFullName
            // 
            this.colFullName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFullName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFullName.Caption = "供应商";
            this.colFullName.FieldName = "SupplyName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowMove = false;
            this.colFullName.OptionsColumn.ReadOnly = true;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 9;
            this.colFullName.Width = 385;
            // 
            // colTaxFree
            // 
            this.colTaxFree.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxFree.Caption = "是否免征增值税";
            this.colTaxFree.FieldName = "TaxFree";
            this.colTaxFree.Name = "colTaxFree";
            this.colTaxFree.OptionsColumn.AllowMove = false;
            this.colTaxFree.OptionsColumn.ReadOnly = true;
            this.colTaxFree.Visible = true;
            this.colTaxFree.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F);
            repositoryItemCheckEdit1.AppearanceFocused.Options.UseFont = true;
            repositoryItemCheckEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            repositoryItemCheckEdit1.Appearance.Options.UseFont = true;
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = "1";
            repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // dlgGoodsTaxFreeSetup
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 336);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoodsTaxFreeSetup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgGoodsTaxFreeSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPartType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl dgc1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSel;
        private DevExpress.XtraGrid.Columns.GridColumn colPartType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartClass;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbPartType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartName;
        private DevExpress.XtraEditors.ComboBoxEdit cbPartClass;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraEditors.CheckEdit ch6;
        private DevExpress.XtraEditors.CheckEdit ch3;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceFrom;
        private DevExpress.XtraEditors.CheckEdit ch13;
        private DevExpress.XtraEditors.CheckEdit ch10;
        private DevExpress.XtraEditors.CheckEdit ch16;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraEditors.ComboBoxEdit cbPartName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ch20;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraEditors.LabelControl linkDel;
        private DevExpress.XtraEditors.LabelControl linkSelectAll;
        private DevExpress.XtraEditors.TextEdit edtSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxFree;
    }
}

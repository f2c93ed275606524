namespace obriTro.SysManage
{
    partial class dlgUnbox
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUnbox));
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
            this.grpTip = new DevExpress.XtraEditors.GroupControl();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.grpList = new DevExpress.XtraEditors.GroupControl();
            this.gridUnbox = new DevExpress.XtraGrid.GridControl();
            this.menuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.viewUnbox = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpEdit = new DevExpress.XtraEditors.GroupControl();
            this.calcQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.lblProductUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblSlash = new DevExpress.XtraEditors.LabelControl();
            this.lblPart = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtPartCode = new DevExpress.XtraEditors.TextEdit();
            this.txtProductCode = new DevExpress.XtraEditors.TextEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilter = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpTip)).BeginInit();
            this.grpTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).BeginInit();
            this.grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnbox)).BeginInit();
            this.menuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewUnbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdit)).BeginInit();
            this.grpEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTip
            // 
            this.grpTip.Controls.Add(this.lblTip);
            this.grpTip.Location = new System.Drawing.Point(12, 2);
            this.grpTip.Name = "grpTip";
            this.grpTip.Size = new System.Drawing.Size(611, 78);
            this.grpTip.TabIndex = 0;
            this.grpTip.Text = "说明";
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(6, 29);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(591, 42);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "成品指整件商品，半品指拆开后的散装商品；拆装数量为一件成品可拆成的半品数量。";
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.gridUnbox);
            this.grpList.Location = new System.Drawing.Point(12, 110);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(613, 233);
            this.grpList.TabIndex = 3;
            this.grpList.Text = "拆装商品列表";
            // 
            // gridUnbox
            // 
            this.gridUnbox.ContextMenuStrip = this.menuGrid;
            this.gridUnbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnbox.Location = new System.Drawing.Point(2, 23);
            this.gridUnbox.MainView = this.viewUnbox;
            this.gridUnbox.Name = "gridUnbox";
            this.gridUnbox.Size = new System.Drawing.Size(609, 208);
            this.gridUnbox.TabIndex = 0;
            this.gridUnbox.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUnbox});
            // 
            // menuGrid
            // 
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDelete});
            this.menuGrid.Name = "menuGrid";
            this.menuGrid.Size = new System.Drawing.Size(125, 26);
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(124, 22);
            this.menuDelete.Text = "删除(&D)";
            // 
            // viewUnbox
            // 
            this.viewUnbox.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colProductName,
            this.colProductSpec,
            this.colQuantity,
            this.colPartCode,
            this.colPartName,
            this.colPartSpec});
            this.viewUnbox.GridControl = this.gridUnbox;
            this.viewUnbox.Name = "viewUnbox";
            this.viewUnbox.OptionsView.ColumnAutoWidth = false;
            this.viewUnbox.OptionsView.ShowFooter = true;
            this.viewUnbox.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "成品条码";
            this.colProductCode.FieldName = "成品条码";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.FixedWidth = true;
            this.colProductCode.SummaryItem.DisplayFormat = "{0:d}条";
            this.colProductCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 0;
            this.colProductCode.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "成品品名";
            this.colProductName.FieldName = "成品品名";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 100;
            // 
            // colProductSpec
            // 
            this.colProductSpec.Caption = "成品规格";
            this.colProductSpec.FieldName = "成品规格";
            this.colProductSpec.Name = "colProductSpec";
            this.colProductSpec.Visible = true;
            this.colProductSpec.VisibleIndex = 2;
            this.colProductSpec.Width = 60;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceCell.Options.UseFont = true;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.Caption = "拆装数量";
            this.colQuantity.DisplayFormat.FormatString = "d";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "拆装";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 60;
            // 
            // colPartCode
            // 
            this.colPartCode.Caption = "半品条码";
            this.colPartCode.FieldName = "半品条码";
            this.colPartCode.Name = "colPartCode";
            this.colPartCode.Visible = true;
            this.colPartCode.VisibleIndex = 4;
            this.colPartCode.Width = 100;
            // 
            // colPartName
            // 
            this.colPartName.Caption = "半品品名";
            this.colPartName.FieldName = "半品品名";
            this.colPartName.Name = "colPartName";
            this.colPartName.Visible = true;
            this.colPartName.VisibleIndex = 5;
            this.colPartName.Width = 100;
            // 
            // colPartSpec
            // 
            this.colPartSpec.Caption = "半品规格";
            this.colPartSpec.FieldName = "半品规格";
            this.colPartSpec.Name = "colPartSpec";
            this.colPartSpec.Visible = true;
            this.colPartSpec.VisibleIndex = 6;
            this.colPartSpec.Width = 60;
            // 
            // grpEdit
            // 
            this.grpEdit.Controls.Add(this.calcQuantity);
            this.grpEdit.Controls.Add(this.lblProductUnit);
            this.grpEdit.Controls.Add(this.lblSlash);
            this.grpEdit.Controls.Add(this.lblPart);
            this.grpEdit.Controls.Add(this.lblProduct);
            this.grpEdit.Controls.Add(this.txtPartCode);
            this.grpEdit.Controls.Add(this.txtProductCode);
            this.grpEdit.Controls.Add(this.btnRemove);
            this.grpEdit.Controls.Add(this.btnAdd);
            this.grpEdit.Location = new System.Drawing.Point(12, 349);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(611, 64);
            this.grpEdit.TabIndex = 4;
            this.grpEdit.Text = "拆装设置";
            // 
            // calcQuantity
            // 
            this.calcQuantity.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.calcQuantity.Location = new System.Drawing.Point(473, 31);
            this.calcQuantity.Name = "calcQuantity";
            this.calcQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcQuantity.Properties.Precision = 3;
            this.calcQuantity.Size = new System.Drawing.Size(54, 21);
            this.calcQuantity.TabIndex = 6;
            // 
            // lblProductUnit
            // 
            this.lblProductUnit.Location = new System.Drawing.Point(226, 34);
            this.lblProductUnit.Name = "lblProductUnit";
            this.lblProductUnit.Size = new System.Drawing.Size(12, 14);
            this.lblProductUnit.TabIndex = 2;
            this.lblProductUnit.Text = "袋";
            // 
            // lblSlash
            // 
            this.lblSlash.Location = new System.Drawing.Point(457, 34);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(7, 14);
            this.lblSlash.TabIndex = 5;
            this.lblSlash.Text = "/";
            // 
            // lblPart
            // 
            this.lblPart.Location = new System.Drawing.Point(242, 34);
            this.lblPart.Name = "lblPart";
            this.lblPart.Size = new System.Drawing.Size(84, 14);
            this.lblPart.TabIndex = 3;
            this.lblPart.Text = "半品数";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(7, 34);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(86, 14);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "成品数";
            // 
            // txtPartCode
            // 
            this.txtPartCode.EnterMoveNextControl = true;
            this.txtPartCode.Location = new System.Drawing.Point(330, 31);
            this.txtPartCode.Name = "txtPartCode";
            this.txtPartCode.Size = new System.Drawing.Size(122, 21);
            toolTipItem1.Text = "输入半品条码";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtPartCode.SuperTip = superToolTip1;
            this.txtPartCode.TabIndex = 4;
            // 
            // txtProductCode
            // 
            this.txtProductCode.EnterMoveNextControl = true;
            this.txtProductCode.Location = new System.Drawing.Point(99, 31);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(122, 21);
            toolTipItem2.Text = "输入成品条码";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtProductCode.SuperTip = superToolTip2;
            this.txtProductCode.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(579, 29);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(25, 23);
            toolTipItem3.Text = "删除拆装关系";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnRemove.SuperTip = superToolTip3;
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(543, 29);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(25, 23);
            toolTipItem4.Text = "添加拆装关系";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnAdd.SuperTip = superToolTip4;
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(466, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "放弃修改并关闭";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCancel.SuperTip = superToolTip5;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(550, 422);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "查看帮助";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnHelp.SuperTip = superToolTip6;
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "帮助(&H)";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(382, 422);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "保存拆装设置";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnOK.SuperTip = superToolTip7;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(68, 84);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Properties.NullText = "输入条码筛选";
            this.txtFilter.Size = new System.Drawing.Size(144, 21);
            toolTipItem8.Text = "输入条码筛选列表";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtFilter.SuperTip = superToolTip8;
            this.txtFilter.TabIndex = 2;
            this.txtFilter.EditValueChanged += new System.EventHandler(this.txtFilter_EditValueChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(12, 87);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(52, 14);
            this.lblFilter.TabIndex = 1;
            this.lblFilter.Text = "输入条码";
            // 
            // dlgUnbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 451);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpEdit);
            this.Controls.Add(this.grpTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUnbox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品拆装";
            this.Load += new System.EventHandler(this.dlgUnbox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpTip)).EndInit();
            this.grpTip.ResumeLayout(false);
            this.grpTip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            this.grpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnbox)).EndInit();
            this.menuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewUnbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdit)).EndInit();
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.GroupControl grpTip;
        private DevExpress.XtraEditors.GroupControl grpList;
        private DevExpress.XtraEditors.GroupControl grpEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl gridUnbox;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUnbox;
        private DevExpress.XtraEditors.TextEdit txtPartCode;
        private DevExpress.XtraEditors.TextEdit txtProductCode;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.LabelControl lblPart;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraEditors.LabelControl lblProductUnit;
        private DevExpress.XtraEditors.LabelControl lblSlash;
        private DevExpress.XtraEditors.CalcEdit calcQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPartCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPartName;
        private DevExpress.XtraGrid.Columns.GridColumn colPartSpec;
        private System.Windows.Forms.ContextMenuStrip menuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter;
    }
}

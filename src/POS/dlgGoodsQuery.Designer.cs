using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace obriTro.POS
{
    partial class dlgGoodsQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl xyLab_Type;
        private DevExpress.XtraEditors.ButtonEdit xyTxt_Query;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton XyBtn_OK;
        private DevExpress.XtraEditors.SimpleButton XyBtn_Cancel;
        private DevExpress.XtraEditors.LabelControl xyLab_Saler;
        private DevExpress.XtraEditors.LabelControl xyLab_total;
        private DevExpress.XtraGrid.GridControl xyGrid_List;
        private DevExpress.XtraGrid.Views.Grid.GridView XyGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn6;
        private DevExpress.XtraEditors.LabelControl xyLab_Code;
        private DevExpress.XtraEditors.LabelControl xyLab_date;
        private DevExpress.XtraEditors.ButtonEdit xyTxt_Barcode;
        private DevExpress.XtraEditors.LabelControl xyLab_Hint;
        private DevExpress.XtraGrid.Columns.GridColumn xyDataGridViewTextBoxColumn7;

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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xyTxt_Query = new DevExpress.XtraEditors.ButtonEdit();
            this.xyLab_Hint = new DevExpress.XtraEditors.LabelControl();
            this.xyLab_date = new DevExpress.XtraEditors.LabelControl();
            this.xyTxt_Barcode = new DevExpress.XtraEditors.ButtonEdit();
            this.xyLab_Code = new DevExpress.XtraEditors.LabelControl();
            this.xyLab_total = new DevExpress.XtraEditors.LabelControl();
            this.xyLab_Type = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.XyBtn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.XyBtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.xyGrid_List = new DevExpress.XtraGrid.GridControl();
            this.XyGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xyDataGridViewTextBoxColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyDataGridViewTextBoxColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyDataGridViewTextBoxColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyDataGridViewTextBoxColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyDataGridViewTextBoxColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyDataGridViewTextBoxColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xyLab_Saler = new DevExpress.XtraEditors.LabelControl();
            this.xyDataGridViewTextBoxColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTxt_Barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyTxt_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyGrid_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XyGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xyLab_Hint);
            this.panelControl1.Controls.Add(this.xyLab_total);
            this.panelControl1.Controls.Add(this.xyLab_date);
            this.panelControl1.Controls.Add(this.xyLab_Code);
            this.panelControl1.Controls.Add(this.xyTxt_Barcode);
            this.panelControl1.Controls.Add(this.xyLab_Type);
            this.panelControl1.Controls.Add(this.xyTxt_Query);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(667, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // xyTxt_Query
            // 
            this.xyTxt_Query.Location = new System.Drawing.Point(97, 9);
            this.xyTxt_Query.Name = "xyTxt_Query";
            this.xyTxt_Query.Properties.Appearance.Options.UseTextOptions = true;
            this.xyTxt_Query.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xyTxt_Query.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.xyTxt_Query.Size = new System.Drawing.Size(164, 21);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Text = "";
            superToolTip4.Items.Add(toolTipItem6);
            this.xyTxt_Query.SuperTip = superToolTip4;
            this.xyTxt_Query.TabIndex = 1;
            this.xyTxt_Query.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.butEditQuery_ButtonClick);
            this.xyTxt_Query.EditValueChanged += new System.EventHandler(this.butEditQuery_TextChanged);
            this.xyTxt_Query.KeyDown += new System.Windows.Forms.KeyEventHandler(this.butEditQuery_KeyDown);
            // 
            // xyLab_Hint
            // 
            this.xyLab_Hint.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.xyLab_Hint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xyLab_Hint.Appearance.Font = new System.Drawing.Font("宋体", 14F);
            this.xyLab_Hint.Appearance.Image = global::obriTro.Properties.Resources.Help;
            this.xyLab_Hint.Appearance.Options.UseFont = true;
            this.xyLab_Hint.Appearance.Options.UseImage = true;
            this.xyLab_Hint.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.xyLab_Hint.Location = new System.Drawing.Point(641, 7);
            this.xyLab_Hint.Name = "xyLab_Hint";
            this.xyLab_Hint.Size = new System.Drawing.Size(21, 23);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = "提示：多个商品查询将用,（逗号）分隔";
            superToolTip2.Items.Add(toolTipItem4);
            this.xyLab_Hint.SuperTip = superToolTip2;
            this.xyLab_Hint.TabIndex = 6;
            // 
            // xyLab_date
            // 
            this.xyLab_date.Location = new System.Drawing.Point(267, 13);
            this.xyLab_date.Name = "xyLab_date";
            this.xyLab_date.Size = new System.Drawing.Size(23, 14);
            this.xyLab_date.TabIndex = 2;
            this.xyLab_date.Text = "";
            // 
            // xyTxt_Barcode
            // 
            this.xyTxt_Barcode.Location = new System.Drawing.Point(402, 10);
            this.xyTxt_Barcode.Name = "xyTxt_Barcode";
            this.xyTxt_Barcode.Properties.Appearance.Options.UseTextOptions = true;
            this.xyTxt_Barcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xyTxt_Barcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.xyTxt_Barcode.Size = new System.Drawing.Size(147, 21);
            toolTipItem5.Text = "";
            superToolTip3.Items.Add(toolTipItem5);
            this.xyTxt_Barcode.SuperTip = superToolTip3;
            this.xyTxt_Barcode.TabIndex = 4;
            this.xyTxt_Barcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.butEditBarcode_ButtonClick);
            this.xyTxt_Barcode.EditValueChanged += new System.EventHandler(this.butEditBarcode_TextChanged);
            this.xyTxt_Barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.butEditBarcode_KeyDown);
            // 
            // xyLab_Code
            // 
            this.xyLab_Code.Location = new System.Drawing.Point(302, 13);
            this.xyLab_Code.Name = "xyLab_Code";
            this.xyLab_Code.Size = new System.Drawing.Size(94, 14);
            this.xyLab_Code.TabIndex = 3;
            this.xyLab_Code.Text = "商品条码查询";
            // 
            // xyLab_total
            // 
            this.xyLab_total.Location = new System.Drawing.Point(555, 14);
            this.xyLab_total.Name = "xyLab_total";
            this.xyLab_total.Size = new System.Drawing.Size(23, 14);
            this.xyLab_total.TabIndex = 5;
            this.xyLab_total.Text = "";
            // 
            // xyLab_Type
            // 
            this.xyLab_Type.Location = new System.Drawing.Point(14, 12);
            this.xyLab_Type.Name = "xyLab_Type";
            this.xyLab_Type.Size = new System.Drawing.Size(77, 14);
            this.xyLab_Type.TabIndex = 0;
            this.xyLab_Type.Text = "商品名称查询";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xyLab_Saler);
            this.panelControl2.Controls.Add(this.XyBtn_Cancel);
            this.panelControl2.Controls.Add(this.XyBtn_OK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 433);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(667, 37);
            this.panelControl2.TabIndex = 2;
            // 
            // XyBtn_OK
            // 
            this.XyBtn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.XyBtn_OK.Location = new System.Drawing.Point(477, 7);
            this.XyBtn_OK.Name = "XyBtn_OK";
            this.XyBtn_OK.Size = new System.Drawing.Size(69, 23);
            toolTipItem7.Text = "";
            superToolTip5.Items.Add(toolTipItem7);
            this.XyBtn_OK.SuperTip = superToolTip5;
            this.XyBtn_OK.TabIndex = 0;
            this.XyBtn_OK.Text = "确定";
            this.XyBtn_OK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // XyBtn_Cancel
            // 
            this.XyBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.XyBtn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.XyBtn_Cancel.Location = new System.Drawing.Point(586, 7);
            this.XyBtn_Cancel.Name = "XyBtn_Cancel";
            this.XyBtn_Cancel.Size = new System.Drawing.Size(69, 23);
            this.XyBtn_Cancel.TabIndex = 1;
            this.XyBtn_Cancel.Text = "取消";
            // 
            // xyGrid_List
            // 
            this.xyGrid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_List.Location = new System.Drawing.Point(0, 39);
            this.xyGrid_List.MainView = this.XyGridView1;
            this.xyGrid_List.Name = "xyGrid_List";
            this.xyGrid_List.Size = new System.Drawing.Size(667, 394);
            this.xyGrid_List.TabIndex = 1;
            this.xyGrid_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.XyGridView1});
            // 
            // XyGridView1
            // 
            this.XyGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xyDataGridViewTextBoxColumn1,
            this.xyDataGridViewTextBoxColumn2,
            this.xyDataGridViewTextBoxColumn3,
            this.xyDataGridViewTextBoxColumn4,
            this.xyDataGridViewTextBoxColumn6,
            this.xyDataGridViewTextBoxColumn5,
            this.xyDataGridViewTextBoxColumn7});
            this.XyGridView1.GridControl = this.xyGrid_List;
            this.XyGridView1.Name = "XyGridView1";
            this.XyGridView1.OptionsSelection.MultiSelect = true;
            this.XyGridView1.OptionsView.ColumnAutoWidth = false;
            this.XyGridView1.OptionsView.ShowFooter = true;
            this.XyGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // xyDataGridViewTextBoxColumn1
            // 
            this.xyDataGridViewTextBoxColumn1.Caption = "品名";
            this.xyDataGridViewTextBoxColumn1.FieldName = "GS_Name";
            this.xyDataGridViewTextBoxColumn1.Name = "GS_Name";
            this.xyDataGridViewTextBoxColumn1.SummaryItem.DisplayFormat = "共{0}条";
            this.xyDataGridViewTextBoxColumn1.SummaryItem.FieldName = "GS_Name";
            this.xyDataGridViewTextBoxColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.xyDataGridViewTextBoxColumn1.Visible = true;
            this.xyDataGridViewTextBoxColumn1.VisibleIndex = 0;
            this.xyDataGridViewTextBoxColumn1.Width = 100;
            // 
            // xyDataGridViewTextBoxColumn2
            // 
            this.xyDataGridViewTextBoxColumn2.Caption = "位置";
            this.xyDataGridViewTextBoxColumn2.FieldName = "GS_Field";
            this.xyDataGridViewTextBoxColumn2.Name = "GS_Field";
            this.xyDataGridViewTextBoxColumn2.Visible = true;
            this.xyDataGridViewTextBoxColumn2.VisibleIndex = 1;
            this.xyDataGridViewTextBoxColumn2.Width = 120;
            // 
            // xyDataGridViewTextBoxColumn3
            // 
            this.xyDataGridViewTextBoxColumn3.Caption = "零售价";
            this.xyDataGridViewTextBoxColumn3.FieldName = "GS_PriceOut";
            this.xyDataGridViewTextBoxColumn3.Name = "GS_PriceOut";
            this.xyDataGridViewTextBoxColumn3.Visible = true;
            this.xyDataGridViewTextBoxColumn3.VisibleIndex = 2;
            this.xyDataGridViewTextBoxColumn3.Width = 100;
            // 
            // xyDataGridViewTextBoxColumn4
            // 
            this.xyDataGridViewTextBoxColumn4.Caption = "库存数";
            this.xyDataGridViewTextBoxColumn4.FieldName = "GS_Stock";
            this.xyDataGridViewTextBoxColumn4.Name = "GS_Stock";
            this.xyDataGridViewTextBoxColumn4.Visible = true;
            this.xyDataGridViewTextBoxColumn4.VisibleIndex = 3;
            // 
            // xyDataGridViewTextBoxColumn5
            // 
            this.xyDataGridViewTextBoxColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn5.Caption = "条码";
            this.xyDataGridViewTextBoxColumn5.DisplayFormat.FormatString = "";
            this.xyDataGridViewTextBoxColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xyDataGridViewTextBoxColumn5.FieldName = "GS_BarCode";
            this.xyDataGridViewTextBoxColumn5.Name = "GS_BarCode";
            this.xyDataGridViewTextBoxColumn5.Visible = true;
            this.xyDataGridViewTextBoxColumn5.VisibleIndex = 5;
            this.xyDataGridViewTextBoxColumn5.Width = 60;
            // 
            // xyDataGridViewTextBoxColumn6
            // 
            this.xyDataGridViewTextBoxColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn6.Caption = "保质到";
            this.xyDataGridViewTextBoxColumn6.DisplayFormat.FormatString = "";
            this.xyDataGridViewTextBoxColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xyDataGridViewTextBoxColumn6.FieldName = "GS_GoodDate";
            this.xyDataGridViewTextBoxColumn6.Name = "GS_GoodDate";
            this.xyDataGridViewTextBoxColumn6.Visible = true;
            this.xyDataGridViewTextBoxColumn6.VisibleIndex = 4;
            this.xyDataGridViewTextBoxColumn6.Width = 60;
            // 
            // xyLab_Saler
            // 
            this.xyLab_Saler.Location = new System.Drawing.Point(14, 11);
            this.xyLab_Saler.Name = "xyLab_Saler";
            this.xyLab_Saler.Size = new System.Drawing.Size(145, 14);
            this.xyLab_Saler.TabIndex = 2;
            this.xyLab_Saler.Text = "";
            // 
            // xyDataGridViewTextBoxColumn7
            // 
            this.xyDataGridViewTextBoxColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.xyDataGridViewTextBoxColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xyDataGridViewTextBoxColumn7.Caption = "备注";
            this.xyDataGridViewTextBoxColumn7.DisplayFormat.FormatString = "";
            this.xyDataGridViewTextBoxColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xyDataGridViewTextBoxColumn7.FieldName = "GS_Note";
            this.xyDataGridViewTextBoxColumn7.Name = "GS_Note";
            this.xyDataGridViewTextBoxColumn7.SummaryItem.DisplayFormat = "";
            this.xyDataGridViewTextBoxColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.xyDataGridViewTextBoxColumn7.Visible = true;
            this.xyDataGridViewTextBoxColumn7.VisibleIndex = 6;
            this.xyDataGridViewTextBoxColumn7.Width = 80;
            // 
            // dlgGoodsQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.XyBtn_Cancel;
            this.ClientSize = new System.Drawing.Size(667, 470);
            this.Controls.Add(this.xyGrid_List);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "dlgGoodsQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgGoodsQuery_KeyDown);
            this.Load += new System.EventHandler(this.dlgGoodsQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTxt_Barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyTxt_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyGrid_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XyGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

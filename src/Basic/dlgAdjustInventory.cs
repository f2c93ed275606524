/*
 * A modal dialog that sets one product's stock to a counted quantity. Show creates the form and
 * can pass in a code to preload. On Load, cost and profit are masked when the user lacks the
 * needed power, and any preloaded code runs the same lookup as leaving the barcode box. That
 * lookup fills the read-only product fields and sets the counted quantity to the current stock. OK
 * looks the product up again and records the difference as stock-in or stock-out of the adjustment
 * type, and closes the dialog only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using obriTro.Data;
using obriTro.Data.Model;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.Basic
{
    public class dlgAdjustInventory : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl lblBarCode;
        private DevExpress.XtraEditors.LabelControl lblSize;
        private DevExpress.XtraEditors.TextEdit txtProdNo;
        private DevExpress.XtraEditors.LabelControl lblProdNo;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.CalcEdit calStoreNum;
        private DevExpress.XtraEditors.CalcEdit calRetailPrice;
        private DevExpress.XtraEditors.CalcEdit calPriceIn;
        private DevExpress.XtraEditors.LabelControl lblStoreNum;
        private DevExpress.XtraEditors.LabelControl lblRetailPrice;
        private DevExpress.XtraEditors.LabelControl lblPriceIn;
        private DevExpress.XtraEditors.LabelControl lblExplain;
        private DevExpress.XtraEditors.ComboBoxEdit cboSize;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.LabelControl lblStoreType;
        private DevExpress.XtraEditors.CalcEdit calVIPPrice;
        private DevExpress.XtraEditors.LabelControl lblVIPPrice;
        private DevExpress.XtraEditors.TextEdit txtProfit;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.CalcEdit calAdjustNum;
        private DevExpress.XtraEditors.LabelControl lblAdjustNum;
        private DevExpress.XtraEditors.GroupControl grpInfo;
        private DevExpress.XtraEditors.TextEdit txtExplain;

        /// <summary>
        /// Code handed to Show and copied into the barcode box on Load; an empty value means the
        /// dialog opens blank.
        /// </summary>
        private string _PrepareNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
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
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.txtProfit = new DevExpress.XtraEditors.TextEdit();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.calVIPPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblVIPPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblStoreType = new DevExpress.XtraEditors.LabelControl();
            this.calRetailPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calPriceIn = new DevExpress.XtraEditors.CalcEdit();
            this.cboSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRetailPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblPriceIn = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtProdNo = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblProdNo = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarCode = new DevExpress.XtraEditors.LabelControl();
            this.calStoreNum = new DevExpress.XtraEditors.CalcEdit();
            this.lblExplain = new DevExpress.XtraEditors.LabelControl();
            this.lblStoreNum = new DevExpress.XtraEditors.LabelControl();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblAdjustNum = new DevExpress.XtraEditors.LabelControl();
            this.calAdjustNum = new DevExpress.XtraEditors.CalcEdit();
            this.grpInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtExplain = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calVIPPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRetailPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calPriceIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStoreNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calAdjustNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).BeginInit();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.txtProfit);
            this.grpData.Controls.Add(this.lblProfit);
            this.grpData.Controls.Add(this.calVIPPrice);
            this.grpData.Controls.Add(this.lblVIPPrice);
            this.grpData.Controls.Add(this.lblStoreType);
            this.grpData.Controls.Add(this.calRetailPrice);
            this.grpData.Controls.Add(this.calPriceIn);
            this.grpData.Controls.Add(this.cboSize);
            this.grpData.Controls.Add(this.cboSupplier);
            this.grpData.Controls.Add(this.cboCategory);
            this.grpData.Controls.Add(this.lblRetailPrice);
            this.grpData.Controls.Add(this.lblSupplier);
            this.grpData.Controls.Add(this.lblPriceIn);
            this.grpData.Controls.Add(this.lblCategory);
            this.grpData.Controls.Add(this.lblSize);
            this.grpData.Controls.Add(this.txtName);
            this.grpData.Controls.Add(this.txtProdNo);
            this.grpData.Controls.Add(this.lblName);
            this.grpData.Controls.Add(this.lblProdNo);
            this.grpData.Controls.Add(this.txtBarCode);
            this.grpData.Controls.Add(this.lblBarCode);
            this.grpData.Location = new System.Drawing.Point(12, 12);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(292, 306);
            this.grpData.TabIndex = 0;
            this.grpData.Text = "调整信息";
            // 
            // txtProfit
            // 
            this.txtProfit.EnterMoveNextControl = true;
            this.txtProfit.Location = new System.Drawing.Point(106, 248);
            this.txtProfit.Name = "txtProfit";
            // 
            // txtProfit.Properties
            // 
            this.txtProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfit.Properties.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(158, 21);
            this.txtProfit.TabIndex = 19;
            // 
            // lblProfit
            // 
            this.lblProfit.Location = new System.Drawing.Point(47, 252);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(48, 14);
            this.lblProfit.TabIndex = 18;
            this.lblProfit.Text = "利 润 率";
            // 
            // calVIPPrice
            // 
            this.calVIPPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calVIPPrice.EnterMoveNextControl = true;
            this.calVIPPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calVIPPrice.Location = new System.Drawing.Point(106, 276);
            this.calVIPPrice.Name = "calVIPPrice";
            // 
            // calVIPPrice.Properties
            // 
            this.calVIPPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calVIPPrice.Properties.Precision = 2;
            this.calVIPPrice.Properties.ReadOnly = true;
            this.calVIPPrice.Size = new System.Drawing.Size(158, 21);
            toolTipItem1.Text = "商品价格";
            superToolTip1.Items.Add(toolTipItem1);
            this.calVIPPrice.SuperTip = superToolTip1;
            this.calVIPPrice.TabIndex = 21;
            // 
            // lblVIPPrice
            // 
            this.lblVIPPrice.Location = new System.Drawing.Point(47, 279);
            this.lblVIPPrice.Name = "lblVIPPrice";
            this.lblVIPPrice.Size = new System.Drawing.Size(48, 14);
            this.lblVIPPrice.TabIndex = 20;
            this.lblVIPPrice.Text = "VIP会员价";
            // 
            // lblStoreType
            // 
            this.lblStoreType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStoreType.Appearance.Image = Properties.Resources.help_16;
            this.lblStoreType.Appearance.Options.UseImage = true;
            this.lblStoreType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStoreType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblStoreType.Location = new System.Drawing.Point(242, 0);
            this.lblStoreType.Name = "lblStoreType";
            this.lblStoreType.Size = new System.Drawing.Size(49, 22);
            toolTipItem2.Text = "查看帮助";
            superToolTip2.Items.Add(toolTipItem2);
            this.lblStoreType.SuperTip = superToolTip2;
            this.lblStoreType.TabIndex = 22;
            this.lblStoreType.Text = "调整类型";
            // 
            // calRetailPrice
            // 
            this.calRetailPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calRetailPrice.EnterMoveNextControl = true;
            this.calRetailPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calRetailPrice.Location = new System.Drawing.Point(106, 220);
            this.calRetailPrice.Name = "calRetailPrice";
            // 
            // calRetailPrice.Properties
            // 
            this.calRetailPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calRetailPrice.Properties.ReadOnly = true;
            this.calRetailPrice.Size = new System.Drawing.Size(158, 21);
            toolTipItem3.Text = "商品价格";
            superToolTip3.Items.Add(toolTipItem3);
            this.calRetailPrice.SuperTip = superToolTip3;
            this.calRetailPrice.TabIndex = 17;
            // 
            // calPriceIn
            // 
            this.calPriceIn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calPriceIn.EnterMoveNextControl = true;
            this.calPriceIn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calPriceIn.Location = new System.Drawing.Point(106, 193);
            this.calPriceIn.Name = "calPriceIn";
            // 
            // calPriceIn.Properties
            // 
            this.calPriceIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calPriceIn.Properties.ReadOnly = true;
            this.calPriceIn.Size = new System.Drawing.Size(158, 21);
            toolTipItem4.Text = "商品进价";
            superToolTip4.Items.Add(toolTipItem4);
            this.calPriceIn.SuperTip = superToolTip4;
            this.calPriceIn.TabIndex = 15;
            // 
            // cboSize
            // 
            this.cboSize.EnterMoveNextControl = true;
            this.cboSize.Location = new System.Drawing.Point(106, 111);
            this.cboSize.Name = "cboSize";
            // 
            // cboSize.Properties
            // 
            this.cboSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSize.Properties.ReadOnly = true;
            this.cboSize.Size = new System.Drawing.Size(158, 21);
            toolTipItem5.Text = "商品规格";
            superToolTip5.Items.Add(toolTipItem5);
            this.cboSize.SuperTip = superToolTip5;
            this.cboSize.TabIndex = 9;
            // 
            // cboSupplier
            // 
            this.cboSupplier.EnterMoveNextControl = true;
            this.cboSupplier.Location = new System.Drawing.Point(106, 165);
            this.cboSupplier.Name = "cboSupplier";
            // 
            // cboSupplier.Properties
            // 
            this.cboSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSupplier.Properties.ReadOnly = true;
            this.cboSupplier.Size = new System.Drawing.Size(158, 21);
            toolTipItem6.Text = "商品供应商";
            superToolTip6.Items.Add(toolTipItem6);
            this.cboSupplier.SuperTip = superToolTip6;
            this.cboSupplier.TabIndex = 13;
            // 
            // cboCategory
            // 
            this.cboCategory.EnterMoveNextControl = true;
            this.cboCategory.Location = new System.Drawing.Point(106, 138);
            this.cboCategory.Name = "cboCategory";
            // 
            // cboCategory.Properties
            // 
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.ReadOnly = true;
            this.cboCategory.Size = new System.Drawing.Size(158, 21);
            toolTipItem7.Text = "商品类别";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboCategory.SuperTip = superToolTip7;
            this.cboCategory.TabIndex = 11;
            // 
            // lblRetailPrice
            // 
            this.lblRetailPrice.Location = new System.Drawing.Point(47, 224);
            this.lblRetailPrice.Name = "lblRetailPrice";
            this.lblRetailPrice.Size = new System.Drawing.Size(48, 14);
            this.lblRetailPrice.TabIndex = 16;
            this.lblRetailPrice.Text = "零售价";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(47, 169);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(48, 14);
            this.lblSupplier.TabIndex = 12;
            this.lblSupplier.Text = "供应商";
            // 
            // lblPriceIn
            // 
            this.lblPriceIn.Location = new System.Drawing.Point(59, 196);
            this.lblPriceIn.Name = "lblPriceIn";
            this.lblPriceIn.Size = new System.Drawing.Size(36, 14);
            this.lblPriceIn.TabIndex = 14;
            this.lblPriceIn.Text = "进    价";
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(59, 142);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(36, 14);
            this.lblCategory.TabIndex = 10;
            this.lblCategory.Text = "类    别";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(59, 115);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(36, 14);
            this.lblSize.TabIndex = 8;
            this.lblSize.Text = "规    格";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(106, 57);
            this.txtName.Name = "txtName";
            // 
            // txtName.Properties
            // 
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(158, 21);
            toolTipItem8.Text = "商品品名";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtName.SuperTip = superToolTip8;
            this.txtName.TabIndex = 5;
            // 
            // txtProdNo
            // 
            this.txtProdNo.EnterMoveNextControl = true;
            this.txtProdNo.Location = new System.Drawing.Point(106, 84);
            this.txtProdNo.Name = "txtProdNo";
            // 
            // txtProdNo.Properties
            // 
            this.txtProdNo.Properties.ReadOnly = true;
            this.txtProdNo.Size = new System.Drawing.Size(158, 21);
            this.txtProdNo.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(59, 61);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 14);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "品    名";
            // 
            // lblProdNo
            // 
            this.lblProdNo.Location = new System.Drawing.Point(59, 88);
            this.lblProdNo.Name = "lblProdNo";
            this.lblProdNo.Size = new System.Drawing.Size(36, 14);
            this.lblProdNo.TabIndex = 6;
            this.lblProdNo.Text = "货    号";
            // 
            // txtBarCode
            // 
            this.txtBarCode.EnterMoveNextControl = true;
            this.txtBarCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBarCode.Location = new System.Drawing.Point(106, 30);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(158, 21);
            toolTipItem9.Text = "输入条形码";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtBarCode.SuperTip = superToolTip9;
            this.txtBarCode.TabIndex = 3;
            this.txtBarCode.Leave += new System.EventHandler(this.txtBarCode_Leave);
            // 
            // lblBarCode
            // 
            this.lblBarCode.Location = new System.Drawing.Point(18, 34);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new System.Drawing.Size(77, 14);
            this.lblBarCode.TabIndex = 2;
            this.lblBarCode.Text = "条 形 码";
            // 
            // calStoreNum
            // 
            this.calStoreNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calStoreNum.EnterMoveNextControl = true;
            this.calStoreNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calStoreNum.Location = new System.Drawing.Point(105, 27);
            this.calStoreNum.Name = "calStoreNum";
            // 
            // calStoreNum.Properties
            // 
            this.calStoreNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calStoreNum.Properties.Precision = 3;
            this.calStoreNum.Properties.ReadOnly = true;
            this.calStoreNum.Size = new System.Drawing.Size(158, 21);
            toolTipItem10.Text = "库存数量";
            superToolTip10.Items.Add(toolTipItem10);
            this.calStoreNum.SuperTip = superToolTip10;
            this.calStoreNum.TabIndex = 1;
            // 
            // lblExplain
            // 
            this.lblExplain.Location = new System.Drawing.Point(58, 85);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(36, 14);
            this.lblExplain.TabIndex = 4;
            this.lblExplain.Text = "备    注";
            // 
            // lblStoreNum
            // 
            this.lblStoreNum.Location = new System.Drawing.Point(46, 30);
            this.lblStoreNum.Name = "lblStoreNum";
            this.lblStoreNum.Size = new System.Drawing.Size(48, 14);
            this.lblStoreNum.TabIndex = 0;
            this.lblStoreNum.Text = "库    存";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(126, 449);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem11.Text = "保存调整";
            superToolTip11.Items.Add(toolTipItem11);
            this.cmdOK.SuperTip = superToolTip11;
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "确定(&O)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(228, 449);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem12.Text = "关闭窗口";
            superToolTip12.Items.Add(toolTipItem12);
            this.cmdCancel.SuperTip = superToolTip12;
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "取消(&C)";
            // 
            // lblAdjustNum
            // 
            this.lblAdjustNum.Location = new System.Drawing.Point(46, 57);
            this.lblAdjustNum.Name = "lblAdjustNum";
            this.lblAdjustNum.Size = new System.Drawing.Size(48, 14);
            this.lblAdjustNum.TabIndex = 2;
            this.lblAdjustNum.Text = "实际库存";
            // 
            // calAdjustNum
            // 
            this.calAdjustNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calAdjustNum.EnterMoveNextControl = true;
            this.calAdjustNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calAdjustNum.Location = new System.Drawing.Point(105, 54);
            this.calAdjustNum.Name = "calAdjustNum";
            // 
            // calAdjustNum.Properties
            // 
            this.calAdjustNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calAdjustNum.Properties.Precision = 3;
            this.calAdjustNum.Size = new System.Drawing.Size(158, 21);
            toolTipItem13.Text = "库存数量";
            superToolTip13.Items.Add(toolTipItem13);
            this.calAdjustNum.SuperTip = superToolTip13;
            this.calAdjustNum.TabIndex = 3;
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.calAdjustNum);
            this.grpInfo.Controls.Add(this.calStoreNum);
            this.grpInfo.Controls.Add(this.lblAdjustNum);
            this.grpInfo.Controls.Add(this.lblExplain);
            this.grpInfo.Controls.Add(this.lblStoreNum);
            this.grpInfo.Controls.Add(this.txtExplain);
            this.grpInfo.Location = new System.Drawing.Point(12, 324);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(292, 111);
            this.grpInfo.TabIndex = 1;
            this.grpInfo.Text = "调整单信息";
            // 
            // txtExplain
            // 
            this.txtExplain.EnterMoveNextControl = true;
            this.txtExplain.Location = new System.Drawing.Point(105, 82);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(158, 21);
            this.txtExplain.TabIndex = 5;
            // 
            // dlgAdjustInventory
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(322, 481);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grpData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAdjustInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整库存";
            this.Load += new System.EventHandler(this.dlgStorageAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calVIPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calRetailPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calPriceIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calStoreNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calAdjustNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplain.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Set _PrepareNo after construction but before ShowDialog so that the Load handler sees
        /// it. The result is true only when cmdOK_Click sets DialogResult.OK; the cancel button and
        /// closing the window give Cancel.
        /// </summary>
        public static bool Show(string strPrepareNo)
        {
            dlgAdjustInventory dlg = new dlgAdjustInventory();
            dlg._PrepareNo = strPrepareNo;
            return (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        }

        public dlgAdjustInventory()
        {
            _PrepareNo = "";

            InitializeComponent();
        }

        private void InitCtrl()
        {
            // Registers help for the whole form and makes the help-icon label open the same topic
            // when clicked.
            HelpManager.Instance.Add(this, HelpType.调整库存);
            HelpManager.Instance.AddClick(this.lblStoreType, HelpType.调整库存);
        }

        private void dlgStorageAdjust_Load(object sender, System.EventArgs e)
        {
            InitCtrl();

            // Without the power to view cost, the purchase price is shown as asterisks; profit
            // gets the same treatment below.
            if (!obriTro.Data.DataUser.HasPower(obriTro.Data.PowerType.其他功能_查看成本))
            {
                this.calPriceIn.Properties.ReadOnly = true;
                this.calPriceIn.Properties.PasswordChar = '*';
            }
            if (!obriTro.Data.DataUser.HasPower(obriTro.Data.PowerType.其他功能_查看利润))
            {
                this.txtProfit.Properties.ReadOnly = true;
                this.txtProfit.Properties.PasswordChar = '*';
            }

            if (!string.IsNullOrEmpty(_PrepareNo))
            {
                txtBarCode.Text = _PrepareNo;
                // Reuses the Leave handler for the lookup. Its sender and args are never read, so
                // passing null is harmless.
                txtBarCode_Leave(null, EventArgs.Empty);
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(txtBarCode, "品名不能为空")) return;
            // The product is read again at save time. The ID, number and prices written come from
            // this fresh record, not from the fields on screen.
            GoodsInfo goodsInfo = DataCRUD.GetGoodsInfo(txtBarCode.Text.Trim());
            if (goodsInfo == null)
            {
                DevFunc.TextEditMsgError(txtBarCode, "该品名不存在,请返回商品表中修改");
                return;
            }
            // The unit cost comes from ThisPublic.GetCostPrice, which takes the purchase price and
            // the average stock price. Retail price is passed only to the stock-in call.
            double price = ThisPublic.GetCostPrice(goodsInfo.进价, goodsInfo.库存均价);
            double retailPrice = goodsInfo.零售价;
            // The difference is taken in decimal, rounded to 3 places, then turned into a double.
            // Example: stock 10 and counted 7.5 give -2.5, which becomes a stock-out of 2.5.
            double amount = (double)DlMath.Round(calAdjustNum.Value - calStoreNum.Value, 3);
            // A zero difference leaves nothing to record, so the save is refused and focus goes
            // back to the counted quantity.
            if (amount == 0)
            {
                DevFunc.TextEditMsgError(calAdjustNum, "调整后的数量需要大于调整前的数量");
                return;
            }
            // Note text is old quantity, new quantity, the product's 编号 and the user's remark,
            // separated by spaces, e.g. "10 7.5 <编号> remark".
            string explainStr = string.Format("{0} {1} {2} {3}",
                DlMath.Round(calStoreNum.Value, 3), DlMath.Round(calAdjustNum.Value, 3), goodsInfo.编号, txtExplain.Text.Trim());
            bool bResult;
            // The sign picks the direction. Stock-out receives the absolute value, so both calls
            // get a positive quantity.
            if (amount > 0)
            {
                bResult = DataCRUD.AddLibIn(goodsInfo.GoodsID, goodsInfo.编号, amount,
                    price, retailPrice, explainStr, InOutType.调库, 0L);
            }
            else
            {
                bResult = DataCRUD.AddLibOut(goodsInfo.GoodsID, goodsInfo.编号, Math.Abs(amount),
                    price, explainStr, InOutType.调库, 0L);
            }
            if (!bResult)
            {
                PublicFunc.MsgError("调库失败");
                return;
            }
            PublicFunc.MsgSuccess("调库成功");
            // Setting DialogResult closes the modal form and makes Show return true. On failure
            // the form stays open for another try.
            this.DialogResult = DialogResult.OK;
        }

        private void txtBarCode_Leave(object sender, System.EventArgs e)
        {
            // A blank code is ignored, so tabbing past an empty box raises no error.
            if (txtBarCode.Text.Trim() == "") return;
            GoodsInfo goodsInfo = DataCRUD.GetGoodsInfo(txtBarCode.Text.Trim());
            if (goodsInfo == null)
            {
                DevFunc.TextEditMsgError(txtBarCode, "该品名不存在,请返回商品表中修改");
                return;
            }
            txtName.Text = goodsInfo.品名;
            txtProdNo.Text = goodsInfo.货号;
            cboSize.Text = goodsInfo.规格;
            cboCategory.Text = goodsInfo.类别;
            cboSupplier.Text = goodsInfo.供应商;
            calPriceIn.Value = (decimal)goodsInfo.进价;
            calRetailPrice.Value = (decimal)goodsInfo.零售价;
            // Profit percent is computed from the purchase and retail values just placed in the
            // editors.
            txtProfit.Text = string.Format("{0}%", ThisPublic.CalcProfitPercent(calPriceIn.Value, calRetailPrice.Value));
            calVIPPrice.Value = (decimal)goodsInfo.会员价;
            calStoreNum.Value = (decimal)goodsInfo.库存数量;
            // The counted value starts equal to current stock, so the difference is zero until the
            // user edits it. Selecting all the text lets typing replace it.
            calAdjustNum.Value = calStoreNum.Value;
            calAdjustNum.Select();
            calAdjustNum.SelectAll();
        }

    }
}

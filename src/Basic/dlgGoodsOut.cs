/*
 * A modal dialog for recording one goods-out entry, either new or edited. In add mode, leaving the
 * goods-number box looks that goods up and fills the descriptive fields, the default price and the
 * available stock. Changes to the quantity then update the remaining-stock label. lblStock.Tag
 * holds the available stock as a double; the load handler, txtNo_Leave and RecalcCount all read or
 * write it. OK checks the input and then hands over to the base class's Exec. The Add and Edit
 * overrides each build a GoodsOutInfo from the controls and save it inside a transaction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Temp;

namespace obriTro.Basic
{
    #region 类定义
    // 商品出库
    public class dlgGoodsOut : dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl lblNo;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.TextEdit txtItemNo;
        private DevExpress.XtraEditors.LabelControl lblItemNo;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.CalcEdit calcCount;
        private DevExpress.XtraEditors.CalcEdit calcPrice;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.MemoEdit memoRemark;
        private DevExpress.XtraEditors.DateEdit dateOut;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbSpec;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cbSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl lblMark5;
        private DevExpress.XtraEditors.LabelControl lblMark4;
        private DevExpress.XtraEditors.LabelControl lblMark3;
        private DevExpress.XtraEditors.LabelControl lblMark2;
        private DevExpress.XtraEditors.LabelControl lblMark1;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl lblStockCaption;
        private DevExpress.XtraEditors.CalcEdit calcShelfLife;
        private DevExpress.XtraEditors.DateEdit dateProduce;
        private DevExpress.XtraEditors.LabelControl lblExpire;
        private DevExpress.XtraEditors.LabelControl lblBatchNo;
        private DevExpress.XtraEditors.DateEdit dateExpire;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.LabelControl lblShelfLife;
        private DevExpress.XtraEditors.TextEdit txtBatchNo;
        private DevExpress.XtraEditors.CheckEdit chkUseShelfLife;
        private DevExpress.XtraEditors.LabelControl lblProduceDate;

        /// <summary>
        /// The stored record read for editing; it is only assigned in edit mode.
        /// </summary>
        private GoodsOutInfo m_info;
        /// <summary>
        /// Stays false until the load handler has filled the combos and any edit data, so
        /// txtNo_Leave does no lookup before then.
        /// </summary>
        private bool m_bLoaded;
        /// <summary>
        /// Goods number to preload, set by Show(string) before ShowDialog because the load handler
        /// reads it.
        /// </summary>
        private string m_strPrepareNo;

        public dlgGoodsOut()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.calcShelfLife = new DevExpress.XtraEditors.CalcEdit();
            this.dateProduce = new DevExpress.XtraEditors.DateEdit();
            this.lblExpire = new DevExpress.XtraEditors.LabelControl();
            this.lblBatchNo = new DevExpress.XtraEditors.LabelControl();
            this.dateExpire = new DevExpress.XtraEditors.DateEdit();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.lblShelfLife = new DevExpress.XtraEditors.LabelControl();
            this.txtBatchNo = new DevExpress.XtraEditors.TextEdit();
            this.chkUseShelfLife = new DevExpress.XtraEditors.CheckEdit();
            this.lblProduceDate = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.dateOut = new DevExpress.XtraEditors.DateEdit();
            this.calcCount = new DevExpress.XtraEditors.CalcEdit();
            this.calcPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.cbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMark5 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtItemNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblItemNo = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.lblNo = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcShelfLife.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduce.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpire.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseShelfLife.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.calcShelfLife);
            this.groupMain.Controls.Add(this.dateProduce);
            this.groupMain.Controls.Add(this.lblExpire);
            this.groupMain.Controls.Add(this.lblBatchNo);
            this.groupMain.Controls.Add(this.dateExpire);
            this.groupMain.Controls.Add(this.lblDays);
            this.groupMain.Controls.Add(this.lblShelfLife);
            this.groupMain.Controls.Add(this.txtBatchNo);
            this.groupMain.Controls.Add(this.chkUseShelfLife);
            this.groupMain.Controls.Add(this.lblProduceDate);
            this.groupMain.Controls.Add(this.lblHelp);
            this.groupMain.Controls.Add(this.memoRemark);
            this.groupMain.Controls.Add(this.dateOut);
            this.groupMain.Controls.Add(this.calcCount);
            this.groupMain.Controls.Add(this.calcPrice);
            this.groupMain.Controls.Add(this.lblStock);
            this.groupMain.Controls.Add(this.lblStockCaption);
            this.groupMain.Controls.Add(this.lblRemark);
            this.groupMain.Controls.Add(this.lblCount);
            this.groupMain.Controls.Add(this.cbSpec);
            this.groupMain.Controls.Add(this.cbSupplier);
            this.groupMain.Controls.Add(this.cbType);
            this.groupMain.Controls.Add(this.lblMark5);
            this.groupMain.Controls.Add(this.lblMark4);
            this.groupMain.Controls.Add(this.lblMark3);
            this.groupMain.Controls.Add(this.lblMark2);
            this.groupMain.Controls.Add(this.lblMark1);
            this.groupMain.Controls.Add(this.lblSupplier);
            this.groupMain.Controls.Add(this.lblPrice);
            this.groupMain.Controls.Add(this.lblType);
            this.groupMain.Controls.Add(this.lblSpec);
            this.groupMain.Controls.Add(this.txtName);
            this.groupMain.Controls.Add(this.txtItemNo);
            this.groupMain.Controls.Add(this.lblDate);
            this.groupMain.Controls.Add(this.lblName);
            this.groupMain.Controls.Add(this.lblItemNo);
            this.groupMain.Controls.Add(this.txtNo);
            this.groupMain.Controls.Add(this.lblNo);
            this.groupMain.Location = new System.Drawing.Point(12, 12);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(535, 315);
            this.groupMain.TabIndex = 0;
            this.groupMain.Text = "出库信息";
            // 
            // calcShelfLife
            // 
            this.calcShelfLife.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcShelfLife.EnterMoveNextControl = true;
            this.calcShelfLife.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcShelfLife.Location = new System.Drawing.Point(351, 113);
            this.calcShelfLife.Name = "calcShelfLife";
            this.calcShelfLife.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcShelfLife.Properties.Precision = 0;
            this.calcShelfLife.Properties.ReadOnly = true;
            this.calcShelfLife.Size = new System.Drawing.Size(158, 21);
            this.calcShelfLife.TabIndex = 28;
            // 
            // dateProduce
            // 
            this.dateProduce.EditValue = null;
            this.dateProduce.EnterMoveNextControl = true;
            this.dateProduce.Location = new System.Drawing.Point(372, 85);
            this.dateProduce.Name = "dateProduce";
            this.dateProduce.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateProduce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateProduce.Properties.ReadOnly = true;
            this.dateProduce.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateProduce.Size = new System.Drawing.Size(137, 21);
            toolTipItem1.Text = "双击可以设置生产日期为当前系统日期";
            superToolTip1.Items.Add(toolTipItem1);
            this.dateProduce.SuperTip = superToolTip1;
            this.dateProduce.TabIndex = 26;
            // 
            // lblExpire
            // 
            this.lblExpire.Location = new System.Drawing.Point(280, 144);
            this.lblExpire.Name = "lblExpire";
            this.lblExpire.Size = new System.Drawing.Size(60, 14);
            this.lblExpire.TabIndex = 29;
            this.lblExpire.Text = "生产批号：";
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.Location = new System.Drawing.Point(280, 170);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(60, 14);
            this.lblBatchNo.TabIndex = 31;
            this.lblBatchNo.Text = "到期日期：";
            // 
            // dateExpire
            // 
            this.dateExpire.EditValue = null;
            this.dateExpire.EnterMoveNextControl = true;
            this.dateExpire.Location = new System.Drawing.Point(351, 140);
            this.dateExpire.Name = "dateExpire";
            this.dateExpire.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateExpire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpire.Properties.ReadOnly = true;
            this.dateExpire.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateExpire.Size = new System.Drawing.Size(158, 21);
            toolTipItem2.Text = "商品的到期日期";
            superToolTip2.Items.Add(toolTipItem2);
            this.dateExpire.SuperTip = superToolTip2;
            this.dateExpire.TabIndex = 30;
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(515, 116);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(12, 14);
            this.lblDays.TabIndex = 39;
            this.lblDays.Text = "使\r\n用\r\n保\r\n质\r\n期";
            // 
            // lblShelfLife
            // 
            this.lblShelfLife.Location = new System.Drawing.Point(292, 115);
            this.lblShelfLife.Name = "lblShelfLife";
            this.lblShelfLife.Size = new System.Drawing.Size(48, 14);
            this.lblShelfLife.TabIndex = 27;
            this.lblShelfLife.Text = "保 质 期：";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.EnterMoveNextControl = true;
            this.txtBatchNo.Location = new System.Drawing.Point(351, 167);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(158, 21);
            toolTipItem3.Text = "商品的生产批号";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtBatchNo.SuperTip = superToolTip3;
            this.txtBatchNo.TabIndex = 32;
            // 
            // chkUseShelfLife
            // 
            this.chkUseShelfLife.Location = new System.Drawing.Point(349, 85);
            this.chkUseShelfLife.Name = "chkUseShelfLife";
            this.chkUseShelfLife.Properties.Caption = "";
            this.chkUseShelfLife.Size = new System.Drawing.Size(16, 19);
            this.chkUseShelfLife.TabIndex = 25;
            // 
            // lblProduceDate
            // 
            this.lblProduceDate.Location = new System.Drawing.Point(280, 88);
            this.lblProduceDate.Name = "lblProduceDate";
            this.lblProduceDate.Size = new System.Drawing.Size(60, 14);
            this.lblProduceDate.TabIndex = 24;
            this.lblProduceDate.Text = "使用保质期：";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::obriTro.Properties.Resources.Help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(485, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem4.Text = "查看帮助";
            superToolTip4.Items.Add(toolTipItem4);
            this.lblHelp.SuperTip = superToolTip4;
            this.lblHelp.TabIndex = 22;
            this.lblHelp.Text = "选 择";
            // 
            // memoRemark
            // 
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(96, 221);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(413, 57);
            this.memoRemark.TabIndex = 19;
            // 
            // dateOut
            // 
            this.dateOut.EditValue = null;
            this.dateOut.EnterMoveNextControl = true;
            this.dateOut.Location = new System.Drawing.Point(96, 30);
            this.dateOut.Name = "dateOut";
            this.dateOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOut.Size = new System.Drawing.Size(158, 21);
            toolTipItem5.Text = "双击可以设置出库日期为当前系统日期";
            superToolTip5.Items.Add(toolTipItem5);
            this.dateOut.SuperTip = superToolTip5;
            this.dateOut.TabIndex = 1;
            // 
            // calcCount
            // 
            this.calcCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcCount.EnterMoveNextControl = true;
            this.calcCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcCount.Location = new System.Drawing.Point(96, 194);
            this.calcCount.Name = "calcCount";
            this.calcCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCount.Size = new System.Drawing.Size(158, 21);
            toolTipItem6.Text = "出库数量";
            superToolTip6.Items.Add(toolTipItem6);
            this.calcCount.SuperTip = superToolTip6;
            this.calcCount.TabIndex = 17;
            this.calcCount.EditValueChanged += new System.EventHandler(this.calcCount_EditValueChanged);
            // 
            // calcPrice
            // 
            this.calcPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcPrice.EnterMoveNextControl = true;
            this.calcPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcPrice.Location = new System.Drawing.Point(96, 167);
            this.calcPrice.Name = "calcPrice";
            this.calcPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPrice.Size = new System.Drawing.Size(158, 21);
            toolTipItem7.Text = "在参数设置菜单中有一个出库价格选项，用户可以把该选项设置为进货成本价或销售价，来作为默认的出库价。";
            superToolTip7.Items.Add(toolTipItem7);
            this.calcPrice.SuperTip = superToolTip7;
            this.calcPrice.TabIndex = 15;
            // 
            // lblStock
            // 
            this.lblStock.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStock.Appearance.Options.UseForeColor = true;
            this.lblStock.Location = new System.Drawing.Point(96, 284);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(32, 14);
            this.lblStock.TabIndex = 18;
            this.lblStock.Text = "F3";
            // 
            // lblStockCaption
            // 
            this.lblStockCaption.Location = new System.Drawing.Point(25, 284);
            this.lblStockCaption.Name = "lblStockCaption";
            this.lblStockCaption.Size = new System.Drawing.Size(60, 14);
            this.lblStockCaption.TabIndex = 18;
            this.lblStockCaption.Text = "库存数量：";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(49, 225);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 18;
            this.lblRemark.Text = "备 注：";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(49, 197);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(36, 14);
            this.lblCount.TabIndex = 16;
            this.lblCount.Text = "数 量：";
            // 
            // cbSpec
            // 
            this.cbSpec.EnterMoveNextControl = true;
            this.cbSpec.Location = new System.Drawing.Point(351, 31);
            this.cbSpec.Name = "cbSpec";
            this.cbSpec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSpec.Size = new System.Drawing.Size(158, 21);
            toolTipItem8.Text = "商品规格";
            superToolTip8.Items.Add(toolTipItem8);
            this.cbSpec.SuperTip = superToolTip8;
            this.cbSpec.TabIndex = 21;
            this.cbSpec.TabStop = false;
            // 
            // cbSupplier
            // 
            this.cbSupplier.EnterMoveNextControl = true;
            this.cbSupplier.Location = new System.Drawing.Point(351, 58);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSupplier.Size = new System.Drawing.Size(158, 21);
            toolTipItem9.Text = "商品供应商";
            superToolTip9.Items.Add(toolTipItem9);
            this.cbSupplier.SuperTip = superToolTip9;
            this.cbSupplier.TabIndex = 23;
            this.cbSupplier.TabStop = false;
            // 
            // cbType
            // 
            this.cbType.EnterMoveNextControl = true;
            this.cbType.Location = new System.Drawing.Point(96, 140);
            this.cbType.Name = "cbType";
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.Size = new System.Drawing.Size(158, 21);
            toolTipItem10.Text = "商品类别";
            superToolTip10.Items.Add(toolTipItem10);
            this.cbType.SuperTip = superToolTip10;
            this.cbType.TabIndex = 11;
            this.cbType.TabStop = false;
            // 
            // lblMark5
            // 
            this.lblMark5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMark5.Appearance.Options.UseForeColor = true;
            this.lblMark5.Location = new System.Drawing.Point(260, 198);
            this.lblMark5.Name = "lblMark5";
            this.lblMark5.Size = new System.Drawing.Size(7, 14);
            toolTipItem11.Text = "必填项";
            superToolTip11.Items.Add(toolTipItem11);
            this.lblMark5.SuperTip = superToolTip11;
            this.lblMark5.TabIndex = 12;
            this.lblMark5.Text = "*";
            // 
            // lblMark4
            // 
            this.lblMark4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMark4.Appearance.Options.UseForeColor = true;
            this.lblMark4.Location = new System.Drawing.Point(260, 170);
            this.lblMark4.Name = "lblMark4";
            this.lblMark4.Size = new System.Drawing.Size(7, 14);
            toolTipItem12.Text = "必填项";
            superToolTip12.Items.Add(toolTipItem12);
            this.lblMark4.SuperTip = superToolTip12;
            this.lblMark4.TabIndex = 12;
            this.lblMark4.Text = "*";
            // 
            // lblMark3
            // 
            this.lblMark3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMark3.Appearance.Options.UseForeColor = true;
            this.lblMark3.Location = new System.Drawing.Point(260, 87);
            this.lblMark3.Name = "lblMark3";
            this.lblMark3.Size = new System.Drawing.Size(7, 14);
            toolTipItem13.Text = "必填项";
            superToolTip13.Items.Add(toolTipItem13);
            this.lblMark3.SuperTip = superToolTip13;
            this.lblMark3.TabIndex = 12;
            this.lblMark3.Text = "*";
            // 
            // lblMark2
            // 
            this.lblMark2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMark2.Appearance.Options.UseForeColor = true;
            this.lblMark2.Location = new System.Drawing.Point(260, 60);
            this.lblMark2.Name = "lblMark2";
            this.lblMark2.Size = new System.Drawing.Size(7, 14);
            toolTipItem14.Text = "必填项";
            superToolTip14.Items.Add(toolTipItem14);
            this.lblMark2.SuperTip = superToolTip14;
            this.lblMark2.TabIndex = 12;
            this.lblMark2.Text = "*";
            // 
            // lblMark1
            // 
            this.lblMark1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMark1.Appearance.Options.UseForeColor = true;
            this.lblMark1.Location = new System.Drawing.Point(260, 34);
            this.lblMark1.Name = "lblMark1";
            this.lblMark1.Size = new System.Drawing.Size(7, 14);
            toolTipItem15.Text = "必填项";
            superToolTip15.Items.Add(toolTipItem15);
            this.lblMark1.SuperTip = superToolTip15;
            this.lblMark1.TabIndex = 12;
            this.lblMark1.Text = "*";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(292, 61);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(48, 14);
            this.lblSupplier.TabIndex = 22;
            this.lblSupplier.Text = "供 应 商：";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(37, 170);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(48, 14);
            this.lblPrice.TabIndex = 14;
            this.lblPrice.Text = "出库价(*)：";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(49, 144);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(36, 14);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "类 别：";
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(304, 34);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(36, 14);
            this.lblSpec.TabIndex = 20;
            this.lblSpec.Text = "选择(*)";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(96, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(158, 21);
            toolTipItem16.Text = "双击选择商品";
            superToolTip16.Items.Add(toolTipItem16);
            this.txtName.SuperTip = superToolTip16;
            this.txtName.TabIndex = 5;
            this.txtName.DoubleClick += new System.EventHandler(this.txtName_DoubleClick);
            this.txtName.TabStop = false;
            // 
            // txtItemNo
            // 
            this.txtItemNo.EnterMoveNextControl = true;
            this.txtItemNo.Location = new System.Drawing.Point(96, 111);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(158, 21);
            this.txtItemNo.TabIndex = 7;
            this.txtItemNo.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(49, 34);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 14);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "日 期：";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(49, 88);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 14);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "品 名：";
            // 
            // lblItemNo
            // 
            this.lblItemNo.Location = new System.Drawing.Point(49, 115);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(36, 14);
            this.lblItemNo.TabIndex = 6;
            this.lblItemNo.Text = "货 号：";
            // 
            // txtNo
            // 
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNo.Location = new System.Drawing.Point(96, 57);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(158, 21);
            toolTipItem17.Text = "输入商品编号，离开输入框后载入商品信息";
            superToolTip17.Items.Add(toolTipItem17);
            this.txtNo.SuperTip = superToolTip17;
            this.txtNo.TabIndex = 3;
            this.txtNo.Leave += new System.EventHandler(this.txtNo_Leave);
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(8, 61);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(77, 14);
            this.lblNo.TabIndex = 2;
            this.lblNo.Text = "商品编号(*)：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(344, 333);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem18.Text = "保存出库记录";
            superToolTip18.Items.Add(toolTipItem18);
            this.btnOK.SuperTip = superToolTip18;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确 定(&S)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(446, 333);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem19.Text = "关闭窗口";
            superToolTip19.Items.Add(toolTipItem19);
            this.btnCancel.SuperTip = superToolTip19;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消(&C)";
            // 
            // GoodsOut
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(559, 363);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodsOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品出库";
            this.Load += new System.EventHandler(this.dlgGoodsOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcShelfLife.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduce.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateProduce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpire.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseShelfLife.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        // 以编辑方式打开出库单
        public static void Show(long nEditID)
        {
            // The availability check runs before the dialog is created, so an unavailable record
            // never opens.
            if (DataCRUD.IsGoodsOnSale_GoodsOut(nEditID) == false)
            {
                PublicFunc.MsgError("该商品当前不可出库。");
                return;
            }
            dlgGoodsOut dlg = new dlgGoodsOut();
            // An ID of zero or less leaves EditID unset, so the dialog opens as a new entry if the
            // check above passed.
            if (nEditID > 0)
            {
                dlg.EditID = nEditID;
            }
            dlg.ShowDialog();
        }

        // 以预置商品编号打开出库单
        public static void Show(string strPrepareNo)
        {
            // An empty number skips the availability check and opens a blank dialog; otherwise the
            // check is called with ID 0.
            if (!string.IsNullOrEmpty(strPrepareNo) && DataCRUD.IsGoodsOnSale(0L, strPrepareNo) == false)
            {
                PublicFunc.MsgError("该商品当前不可出库。");
                return;
            }
            dlgGoodsOut dlg = new dlgGoodsOut();
            dlg.m_strPrepareNo = strPrepareNo;
            dlg.ShowDialog();
        }

        // 确定前检查输入
        protected bool CheckInput()
        {
            // Checks run in order and stop at the first failure: number, then name, then date. The
            // name is only filled by a successful lookup, because PowerChangeReadOnly makes it
            // read-only.
            if (DevFunc.TextEditMsgEmpty(txtNo, "商品编号不能为空")) return false;
            if (DevFunc.TextEditMsgEmpty(txtName, "商品不能为空")) return false;
            if (!(dateOut.EditValue is DateTime))
            {
                PublicFunc.MsgError("日期不能为空");
                dateOut.Select();
                return false;
            }
            return true;
        }

        // 从界面取得出库信息
        protected GoodsOutInfo GetInfo()
        {
            var info = new GoodsOutInfo();
            info.ID = m_nEditID;
            info.编号 = txtNo.Text.Trim();
            // GoodsID comes from the name box's Tag and falls back to 0 when the Tag is null,
            // which txtNo_Leave sets before each lookup.
            info.GoodsID = (long)ZalneNex.PublicFunc.IsNull(txtName.Tag, 0L);
            info.日期 = (DateTime)dateOut.EditValue;
            info.生产日期 = (DateTime)dateProduce.EditValue;
            info.生产批号 = txtBatchNo.Text.Trim();
            info.到期日期 = (DateTime)dateExpire.EditValue;
            info.保质期 = (long)calcShelfLife.Value;
            info.使用保质期 = chkUseShelfLife.Checked ? 1 : 0;
            info.供应商 = cbSupplier.Text.Trim();
            // The amount is computed from the already rounded price and quantity, so it matches
            // the stored pair. For example, price 2.5 and quantity 4 give 10.
            info.出库价 = (double)DlMath.Round(calcPrice.Value);
            info.数量 = (double)DlMath.Round(calcCount.Value, 3);
            info.金额 = DlMath.Round(info.出库价 * info.数量);
            info.备注 = memoRemark.Text.Trim();

            return info;
        }

        // 新增数据
        protected override bool Add()
        {
            GoodsOutInfo info = GetInfo();
            // A failed save rolls back and returns false with the inputs left in place, so the
            // user can retry.
            DataMgr.Instance.BeginTrans();
            if (DataCRUD.SaveGoodsOut(info) == false)
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("保存失败");
                return false;
            }
            DataMgr.Instance.Commit();
            // After a successful add the dialog stays open: the inputs are cleared, other forms
            // are refreshed and focus returns to the number box for the next entry.
            ClearInput();
            Main.Instance.RefreshAllForm();
            PublicFunc.MsgSuccess("保存成功");
            txtNo.Select();
            return true;
        }

        // 编辑数据
        protected override bool Edit()
        {
            GoodsOutInfo info = GetInfo();
            DataMgr.Instance.BeginTrans();
            if (DataCRUD.SaveGoodsOut(info) == false)
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("保存失败");
                return false;
            }
            DataMgr.Instance.Commit();
            PublicFunc.MsgSuccess("保存成功");
            // Setting DialogResult closes the modal dialog after an edit, unlike Add, which keeps
            // it open.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Main.Instance.RefreshAllForm();
            return true;
        }

        // 载入事件
        private void dlgGoodsOut_Load(object sender, EventArgs e)
        {
            DevDateEdit.InitDateTime(dateOut);
            InitHelp();
            // The combos are filled before the edit branch below assigns their texts.
            ThisPublic.InitGoodsPartInfo(cbSpec, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(cbSupplier, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartInfo(cbType, GoodsPartInfo.类别);

            // Without the cost-viewing power the price box is read-only and masked, but it is
            // still filled from the goods record and saved.
            if (DataUser.HasPower(PowerType.其他功能_查看成本) == false)
            {
                calcPrice.Properties.ReadOnly = true;
                calcPrice.Properties.PasswordChar = '*';
            }

            if (m_bIsEdit)
            {
                m_info = DataCRUD.GetGoodsOutInfo(m_nEditID);
                dateOut.EditValue = m_info.日期;
                txtNo.Text = m_info.编号;
                txtName.Text = m_info.品名;
                txtName.Tag = m_info.GoodsID;
                txtItemNo.Text = m_info.货号;
                calcPrice.Value = (decimal)m_info.出库价;
                // The saved entry already took its quantity out of stock, so it is added back to
                // get the available amount. For example, stock 8 and quantity 2 give 10, and
                // RecalcCount then shows 10 − 2 = 8.
                lblStock.Tag = m_info.库存数量 + m_info.数量;
                calcCount.Value = (decimal)m_info.数量;
                cbType.Text = m_info.类别;
                cbSpec.Text = m_info.规格;
                cbSupplier.Text = m_info.供应商;
                chkUseShelfLife.Checked = m_info.使用保质期 > 0;
                dateProduce.EditValue = m_info.生产日期;
                calcShelfLife.Value = m_info.保质期;
                dateExpire.EditValue = m_info.到期日期;
                txtBatchNo.Text = m_info.生产批号;
                // The goods number is fixed in edit mode; txtNo_Leave also returns early when
                // editing.
                txtNo.Properties.ReadOnly = true;
                memoRemark.Text = m_info.备注;
                RecalcCount();
            }

            // Set after the edit data is filled but before the preset lookup, so that lookup is
            // not blocked by the guard in txtNo_Leave.
            m_bLoaded = true;

            if (!string.IsNullOrEmpty(m_strPrepareNo))
            {
                txtNo.Text = m_strPrepareNo;
                // The Leave handler is called directly to reuse its lookup and fill logic.
                txtNo_Leave(null, EventArgs.Empty);
            }

            // The descriptive goods fields always end up read-only, because they mirror the goods
            // record rather than user input.
            PowerChangeReadOnly(false);
            txtNo.Select();
        }

        // 数量变化后重新计算库存
        private void calcCount_EditValueChanged(object sender, EventArgs e)
        {
            if (DevFunc.Round(calcCount, 3) == false) return;
            RecalcCount();
        }

        void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.商品出库);
            HelpManager.Instance.AddClick(lblHelp, HelpType.商品出库);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckInput() == false) return;
            Exec();
        }

        // 清空输入，准备下一条出库
        private void ClearInput()
        {
            dateOut.EditValue = DateTime.Now;
            txtNo.Text = "";
            txtName.Text = "";
            txtName.Tag = null;
            txtItemNo.Text = "";
            calcPrice.Value = 0;
            calcCount.Value = 0;
        }

        // 设置商品信息是否可编辑
        private void PowerChangeReadOnly(bool bEditable)
        {
            txtName.Properties.ReadOnly = !bEditable;
            txtItemNo.Properties.ReadOnly = !bEditable;
            cbSupplier.Properties.ReadOnly = !bEditable;
            cbSpec.Properties.ReadOnly = !bEditable;
            cbType.Properties.ReadOnly = !bEditable;
            chkUseShelfLife.Properties.ReadOnly = !bEditable;
            dateProduce.Properties.ReadOnly = !bEditable;
            dateExpire.Properties.ReadOnly = !bEditable;
            calcShelfLife.Properties.ReadOnly = !bEditable;
            txtBatchNo.Properties.ReadOnly = !bEditable;
        }

        private void txtNo_Leave(object sender, EventArgs e)
        {
            // No lookup happens during loading or in edit mode, where the goods cannot change.
            if (m_bLoaded == false) return;
            if (m_bIsEdit == true) return;

            // The old GoodsID is dropped first, so an empty or failed lookup leaves GetInfo with
            // 0.
            txtName.Tag = null;
            if (txtNo.Text.Trim() == "") return;

            // 获取商品信息
            GoodsInfo goodsInfo = DataCRUD.GetGoodsInfo(txtNo.Text.Trim());

            // A goods record with status 1 is treated as gone: the number box is cleared, an error
            // is shown and the code falls through to the not-found branch.
            if (goodsInfo != null && goodsInfo.状态 == 1)
            {
                txtNo.Text = "";
                PublicFunc.MsgError(string.Format("商品编号【{0}】的商品已经不存在了，请使用其他编号的商品。", goodsInfo.编号));
                goodsInfo = null;
            }

            if (null == goodsInfo)
            {
                txtName.Text = "";
                txtItemNo.Text = "";
                cbSpec.Text = "";
                cbType.Text = "";
                memoRemark.Text = "";
                calcPrice.Value = 0;
                cbSupplier.Text = "";
                dateProduce.EditValue = null;
                calcShelfLife.Value = 0;
                dateExpire.EditValue = null;
                txtBatchNo.Text = "";
                chkUseShelfLife.Checked = false;
                // Available stock becomes 0, so RecalcCount shows the negative of the quantity.
                // For example, a quantity of 3 shows "-3.000".
                lblStock.Tag = 0d;
                ZalneNex.PublicFunc.PlayErrorSound();
                txtNo.Select();
                RecalcCount();
                return;
            }

            txtName.Text = goodsInfo.品名;
            txtName.Tag = goodsInfo.GoodsID; // 品名的 Tag 存放 GoodsID
            txtItemNo.Text = goodsInfo.货号;
            cbSpec.Text = goodsInfo.规格;
            cbType.Text = goodsInfo.类别;
            memoRemark.Text = goodsInfo.备注;
            // The default out price is taken from the goods' purchase price field.
            calcPrice.Value = (decimal)goodsInfo.进价;
            cbSupplier.Text = goodsInfo.供应商;
            chkUseShelfLife.Checked = (1 == goodsInfo.使用保质期);
            dateProduce.EditValue = goodsInfo.生产日期;
            calcShelfLife.Value = goodsInfo.保质期;
            dateExpire.EditValue = goodsInfo.到期日期;
            txtBatchNo.Text = goodsInfo.生产批号;
            // The stock level from the lookup becomes the base that RecalcCount subtracts from.
            lblStock.Tag = goodsInfo.库存数量;
            RecalcCount();
        }

        // 双击品名选择商品
        private void txtName_DoubleClick(object sender, EventArgs e)
        {
            if (m_bIsEdit) return;
            // The query dialog returns the chosen goods number, or an empty string when nothing is
            // chosen.
            string strNo = obriTro.POS.dlgGoodsQuery.Show(txtName.Text.Trim());
            if (strNo == "") return;
            txtNo.Text = strNo;
            // The chosen number goes through the same lookup as typing it in by hand.
            txtNo_Leave(null, EventArgs.Empty);
        }

        // 根据出库数量重新计算剩余库存
        public void RecalcCount()
        {
            double dCount = 0;
            // Any Tag that is not a boxed double, including null, counts as zero stock.
            if (lblStock.Tag is double)
            {
                dCount = (double)lblStock.Tag;
            }
            // The remaining stock is shown with three decimals. For example, a Tag of 10.0 and a
            // quantity of 2.5 show "7.500".
            lblStock.Text = (dCount - (double)calcCount.Value).ToString("F3");
        }
    }
    #endregion 类定义
}

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : obriTro.Temp.dlgBaseAddEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            this.lb_Tip = new DevExpress.XtraEditors.LabelControl();
            this.lb_TipTitle = new DevExpress.XtraEditors.LabelControl();
            this.cmb_Spec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_Spec = new DevExpress.XtraEditors.LabelControl();
            this.txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.lb_Amount = new DevExpress.XtraEditors.LabelControl();
            this.spin_Cost = new DevExpress.XtraEditors.CalcEdit();
            this.lb_Cost = new DevExpress.XtraEditors.LabelControl();
            this.lb_Help = new DevExpress.XtraEditors.LabelControl();
            this.memo_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.dte_Madetime = new DevExpress.XtraEditors.DateEdit();
            this.spin_Paid = new DevExpress.XtraEditors.CalcEdit();
            this.spin_Price = new DevExpress.XtraEditors.CalcEdit();
            this.spin_Qty = new DevExpress.XtraEditors.CalcEdit();
            this.lb_Remark = new DevExpress.XtraEditors.LabelControl();
            this.lb_Paid = new DevExpress.XtraEditors.LabelControl();
            this.cmb_Unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Warehouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_Price = new DevExpress.XtraEditors.LabelControl();
            this.lb_Price_Star = new DevExpress.XtraEditors.LabelControl();
            this.lb_Qty_Star = new DevExpress.XtraEditors.LabelControl();
            this.lb_GoodsName_Star = new DevExpress.XtraEditors.LabelControl();
            this.lb_GoodsCode_Star = new DevExpress.XtraEditors.LabelControl();
            this.lb_Madetime_Star = new DevExpress.XtraEditors.LabelControl();
            this.lb_Warehouse = new DevExpress.XtraEditors.LabelControl();
            this.lb_Qty = new DevExpress.XtraEditors.LabelControl();
            this.lb_Category = new DevExpress.XtraEditors.LabelControl();
            this.lb_Unit = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Model = new DevExpress.XtraEditors.TextEdit();
            this.lb_Madetime = new DevExpress.XtraEditors.LabelControl();
            this.lb_GoodsName = new DevExpress.XtraEditors.LabelControl();
            this.lb_Model = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.lb_GoodsCode = new DevExpress.XtraEditors.LabelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Paid_Star = new DevExpress.XtraEditors.LabelControl();
            this.spin_OtherFee = new DevExpress.XtraEditors.CalcEdit();
            this.lb_OtherFee = new DevExpress.XtraEditors.LabelControl();
            this.lb_BatchCode = new DevExpress.XtraEditors.LabelControl();
            this.txt_BatchCode = new DevExpress.XtraEditors.TextEdit();
            this.Cb_Eabled = new DevExpress.XtraEditors.CheckEdit();
            this.lb_Enabled = new DevExpress.XtraEditors.LabelControl();
            this.lb_PriceMode = new DevExpress.XtraEditors.LabelControl();
            this.chk_ProduceDate = new DevExpress.XtraEditors.CheckEdit();
            this.dte_ValidDate = new DevExpress.XtraEditors.DateEdit();
            this.dte_ProduceDate = new DevExpress.XtraEditors.DateEdit();
            this.spin_ShelfLife = new DevExpress.XtraEditors.CalcEdit();
            this.lb_ValidDate = new DevExpress.XtraEditors.LabelControl();
            this.lb_ShelfLife = new DevExpress.XtraEditors.LabelControl();
            this.lb_ProduceDate = new DevExpress.XtraEditors.LabelControl();
            this.cmb_Supplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_Supplier = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdo_Mode3 = new DevExpress.XtraEditors.CheckEdit();
            this.rdo_Mode2 = new DevExpress.XtraEditors.CheckEdit();
            this.rdo_Mode1 = new DevExpress.XtraEditors.CheckEdit();
            this.spin_Mode3Rate = new DevExpress.XtraEditors.CalcEdit();
            this.lb_Mode3Unit = new DevExpress.XtraEditors.LabelControl();
            this.spin_Mode2Rate = new DevExpress.XtraEditors.CalcEdit();
            this.lb_Mode2Unit = new DevExpress.XtraEditors.LabelControl();
            this.lb_ShelfLifeUnit = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Spec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_Madetime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_Madetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Paid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_OtherFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BatchCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cb_Eabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ProduceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ValidDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ValidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ProduceDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ProduceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ShelfLife.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Supplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Mode3Rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Mode2Rate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Tip
            // 
            this.lb_Tip.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_Tip.Appearance.Options.UseForeColor = true;
            this.lb_Tip.Location = new System.Drawing.Point(91, 363);
            this.lb_Tip.Name = "lb_Tip";
            this.lb_Tip.Size = new System.Drawing.Size(32, 14);
            this.lb_Tip.TabIndex = 25;
            this.lb_Tip.Text = "";
            // 
            // lb_TipTitle
            // 
            this.lb_TipTitle.Location = new System.Drawing.Point(25, 363);
            this.lb_TipTitle.Name = "lb_TipTitle";
            this.lb_TipTitle.Size = new System.Drawing.Size(60, 14);
            this.lb_TipTitle.TabIndex = 24;
            this.lb_TipTitle.Text = "";
            // 
            // cmb_Spec
            // 
            this.cmb_Spec.EnterMoveNextControl = true;
            this.cmb_Spec.Location = new System.Drawing.Point(91, 111);
            this.cmb_Spec.Name = "cmb_Spec";
            this.cmb_Spec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Spec.Properties.DropDownRows = 20;
            this.cmb_Spec.Size = new System.Drawing.Size(158, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.cmb_Spec.SuperTip = superToolTip1;
            this.cmb_Spec.TabIndex = 7;
            // 
            // lb_Spec
            // 
            this.lb_Spec.Location = new System.Drawing.Point(49, 114);
            this.lb_Spec.Name = "lb_Spec";
            this.lb_Spec.Size = new System.Drawing.Size(36, 14);
            this.lb_Spec.TabIndex = 6;
            this.lb_Spec.Text = "";
            // 
            // txt_Amount
            // 
            this.txt_Amount.EnterMoveNextControl = true;
            this.txt_Amount.Location = new System.Drawing.Point(91, 274);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amount.Properties.ReadOnly = true;
            this.txt_Amount.Size = new System.Drawing.Size(158, 21);
            this.txt_Amount.TabIndex = 19;
            // 
            // lb_Amount
            // 
            this.lb_Amount.Location = new System.Drawing.Point(37, 278);
            this.lb_Amount.Name = "lb_Amount";
            this.lb_Amount.Size = new System.Drawing.Size(48, 14);
            this.lb_Amount.TabIndex = 18;
            this.lb_Amount.Text = "";
            // 
            // spin_Cost
            // 
            this.spin_Cost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_Cost.EnterMoveNextControl = true;
            this.spin_Cost.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Cost.Location = new System.Drawing.Point(91, 302);
            this.spin_Cost.Name = "spin_Cost";
            this.spin_Cost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Cost.Properties.Precision = 2;
            this.spin_Cost.Size = new System.Drawing.Size(158, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.spin_Cost.SuperTip = superToolTip2;
            this.spin_Cost.TabIndex = 21;
            // 
            // lb_Cost
            // 
            this.lb_Cost.Location = new System.Drawing.Point(37, 305);
            this.lb_Cost.Name = "lb_Cost";
            this.lb_Cost.Size = new System.Drawing.Size(48, 14);
            this.lb_Cost.TabIndex = 20;
            this.lb_Cost.Text = "";
            // 
            // lb_Help
            // 
            this.lb_Help.Appearance.Image = global::obriTro.Properties.Resources.help;
            this.lb_Help.Appearance.Options.UseImage = true;
            this.lb_Help.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_Help.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lb_Help.Location = new System.Drawing.Point(484, 1);
            this.lb_Help.Name = "lb_Help";
            this.lb_Help.Size = new System.Drawing.Size(49, 22);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.lb_Help.SuperTip = superToolTip3;
            this.lb_Help.TabIndex = 22;
            this.lb_Help.Text = "";
            // 
            // memo_Remark
            // 
            this.memo_Remark.EnterMoveNextControl = true;
            this.memo_Remark.Location = new System.Drawing.Point(346, 316);
            this.memo_Remark.Name = "memo_Remark";
            this.memo_Remark.Size = new System.Drawing.Size(158, 57);
            this.memo_Remark.TabIndex = 57;
            // 
            // dte_Madetime
            // 
            this.dte_Madetime.EditValue = null;
            this.dte_Madetime.EnterMoveNextControl = true;
            this.dte_Madetime.Location = new System.Drawing.Point(91, 29);
            this.dte_Madetime.Name = "dte_Madetime";
            this.dte_Madetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_Madetime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_Madetime.Size = new System.Drawing.Size(158, 21);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.dte_Madetime.SuperTip = superToolTip4;
            this.dte_Madetime.TabIndex = 1;
            // 
            // spin_Paid
            // 
            this.spin_Paid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_Paid.EnterMoveNextControl = true;
            this.spin_Paid.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Paid.Location = new System.Drawing.Point(91, 329);
            this.spin_Paid.Name = "spin_Paid";
            this.spin_Paid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Paid.Size = new System.Drawing.Size(158, 21);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.spin_Paid.SuperTip = superToolTip5;
            this.spin_Paid.TabIndex = 23;
            this.spin_Paid.EditValueChanged += new System.EventHandler(this.m_nPriceIn_Leave);
            // 
            // spin_Price
            // 
            this.spin_Price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_Price.EnterMoveNextControl = true;
            this.spin_Price.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Price.Location = new System.Drawing.Point(91, 246);
            this.spin_Price.Name = "spin_Price";
            this.spin_Price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Price.Size = new System.Drawing.Size(158, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.spin_Price.SuperTip = superToolTip6;
            this.spin_Price.TabIndex = 17;
            this.spin_Price.EditValueChanged += new System.EventHandler(this.m_nPriceLc_Leave);
            // 
            // spin_Qty
            // 
            this.spin_Qty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_Qty.EnterMoveNextControl = true;
            this.spin_Qty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Qty.Location = new System.Drawing.Point(91, 219);
            this.spin_Qty.Name = "spin_Qty";
            this.spin_Qty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Qty.Size = new System.Drawing.Size(158, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.spin_Qty.SuperTip = superToolTip7;
            this.spin_Qty.TabIndex = 15;
            this.spin_Qty.EditValueChanged += new System.EventHandler(this.m_nCount_EditValueChanged);
            // 
            // lb_Remark
            // 
            this.lb_Remark.Location = new System.Drawing.Point(303, 319);
            this.lb_Remark.Name = "lb_Remark";
            this.lb_Remark.Size = new System.Drawing.Size(36, 14);
            this.lb_Remark.TabIndex = 48;
            this.lb_Remark.Text = "";
            // 
            // lb_Paid
            // 
            this.lb_Paid.Location = new System.Drawing.Point(49, 332);
            this.lb_Paid.Name = "lb_Paid";
            this.lb_Paid.Size = new System.Drawing.Size(36, 14);
            this.lb_Paid.TabIndex = 22;
            this.lb_Paid.Text = "";
            // 
            // cmb_Unit
            // 
            this.cmb_Unit.EnterMoveNextControl = true;
            this.cmb_Unit.Location = new System.Drawing.Point(91, 165);
            this.cmb_Unit.Name = "cmb_Unit";
            this.cmb_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Unit.Properties.DropDownRows = 20;
            this.cmb_Unit.Size = new System.Drawing.Size(158, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.cmb_Unit.SuperTip = superToolTip8;
            this.cmb_Unit.TabIndex = 11;
            // 
            // cmb_Warehouse
            // 
            this.cmb_Warehouse.EnterMoveNextControl = true;
            this.cmb_Warehouse.Location = new System.Drawing.Point(346, 29);
            this.cmb_Warehouse.Name = "cmb_Warehouse";
            this.cmb_Warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Warehouse.Properties.DropDownRows = 20;
            this.cmb_Warehouse.Size = new System.Drawing.Size(158, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.cmb_Warehouse.SuperTip = superToolTip9;
            this.cmb_Warehouse.TabIndex = 27;
            // 
            // cmb_Category
            // 
            this.cmb_Category.EnterMoveNextControl = true;
            this.cmb_Category.Location = new System.Drawing.Point(91, 192);
            this.cmb_Category.Name = "cmb_Category";
            this.cmb_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Category.Properties.DropDownRows = 20;
            this.cmb_Category.Size = new System.Drawing.Size(158, 21);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.cmb_Category.SuperTip = superToolTip10;
            this.cmb_Category.TabIndex = 13;
            // 
            // lb_Price
            // 
            this.lb_Price.Location = new System.Drawing.Point(37, 250);
            this.lb_Price.Name = "lb_Price";
            this.lb_Price.Size = new System.Drawing.Size(48, 14);
            this.lb_Price.TabIndex = 16;
            this.lb_Price.Text = "";
            // 
            // lb_Price_Star
            // 
            this.lb_Price_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_Price_Star.Appearance.Options.UseForeColor = true;
            this.lb_Price_Star.Location = new System.Drawing.Point(255, 250);
            this.lb_Price_Star.Name = "lb_Price_Star";
            this.lb_Price_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.lb_Price_Star.SuperTip = superToolTip11;
            this.lb_Price_Star.TabIndex = 12;
            this.lb_Price_Star.Text = "";
            // 
            // lb_Qty_Star
            // 
            this.lb_Qty_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_Qty_Star.Appearance.Options.UseForeColor = true;
            this.lb_Qty_Star.Location = new System.Drawing.Point(255, 224);
            this.lb_Qty_Star.Name = "lb_Qty_Star";
            this.lb_Qty_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.lb_Qty_Star.SuperTip = superToolTip12;
            this.lb_Qty_Star.TabIndex = 12;
            this.lb_Qty_Star.Text = "";
            // 
            // lb_GoodsName_Star
            // 
            this.lb_GoodsName_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_GoodsName_Star.Appearance.Options.UseForeColor = true;
            this.lb_GoodsName_Star.Location = new System.Drawing.Point(255, 86);
            this.lb_GoodsName_Star.Name = "lb_GoodsName_Star";
            this.lb_GoodsName_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.lb_GoodsName_Star.SuperTip = superToolTip13;
            this.lb_GoodsName_Star.TabIndex = 12;
            this.lb_GoodsName_Star.Text = "";
            // 
            // lb_GoodsCode_Star
            // 
            this.lb_GoodsCode_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_GoodsCode_Star.Appearance.Options.UseForeColor = true;
            this.lb_GoodsCode_Star.Location = new System.Drawing.Point(255, 59);
            this.lb_GoodsCode_Star.Name = "lb_GoodsCode_Star";
            this.lb_GoodsCode_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem14.Text = "";
            superToolTip14.Items.Add(toolTipItem14);
            this.lb_GoodsCode_Star.SuperTip = superToolTip14;
            this.lb_GoodsCode_Star.TabIndex = 12;
            this.lb_GoodsCode_Star.Text = "";
            // 
            // lb_Madetime_Star
            // 
            this.lb_Madetime_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_Madetime_Star.Appearance.Options.UseForeColor = true;
            this.lb_Madetime_Star.Location = new System.Drawing.Point(255, 33);
            this.lb_Madetime_Star.Name = "lb_Madetime_Star";
            this.lb_Madetime_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem15.Text = "";
            superToolTip15.Items.Add(toolTipItem15);
            this.lb_Madetime_Star.SuperTip = superToolTip15;
            this.lb_Madetime_Star.TabIndex = 12;
            this.lb_Madetime_Star.Text = "";
            // 
            // lb_Warehouse
            // 
            this.lb_Warehouse.Location = new System.Drawing.Point(291, 32);
            this.lb_Warehouse.Name = "lb_Warehouse";
            this.lb_Warehouse.Size = new System.Drawing.Size(48, 14);
            this.lb_Warehouse.TabIndex = 26;
            this.lb_Warehouse.Text = "";
            // 
            // lb_Qty
            // 
            this.lb_Qty.Location = new System.Drawing.Point(49, 222);
            this.lb_Qty.Name = "lb_Qty";
            this.lb_Qty.Size = new System.Drawing.Size(36, 14);
            this.lb_Qty.TabIndex = 14;
            this.lb_Qty.Text = "";
            // 
            // lb_Category
            // 
            this.lb_Category.Location = new System.Drawing.Point(49, 196);
            this.lb_Category.Name = "lb_Category";
            this.lb_Category.Size = new System.Drawing.Size(36, 14);
            this.lb_Category.TabIndex = 12;
            this.lb_Category.Text = "";
            // 
            // lb_Unit
            // 
            this.lb_Unit.Location = new System.Drawing.Point(49, 168);
            this.lb_Unit.Name = "lb_Unit";
            this.lb_Unit.Size = new System.Drawing.Size(36, 14);
            this.lb_Unit.TabIndex = 10;
            this.lb_Unit.Text = "";
            // 
            // txt_GoodsName
            // 
            this.txt_GoodsName.EnterMoveNextControl = true;
            this.txt_GoodsName.Location = new System.Drawing.Point(91, 83);
            this.txt_GoodsName.Name = "txt_GoodsName";
            this.txt_GoodsName.Size = new System.Drawing.Size(158, 21);
            toolTipItem16.Text = "";
            superToolTip16.Items.Add(toolTipItem16);
            this.txt_GoodsName.SuperTip = superToolTip16;
            this.txt_GoodsName.TabIndex = 5;
            this.txt_GoodsName.DoubleClick += new System.EventHandler(this.txt_GoodsName_DoubleClick);
            // 
            // txt_Model
            // 
            this.txt_Model.EnterMoveNextControl = true;
            this.txt_Model.Location = new System.Drawing.Point(91, 138);
            this.txt_Model.Name = "txt_Model";
            this.txt_Model.Size = new System.Drawing.Size(158, 21);
            this.txt_Model.TabIndex = 9;
            // 
            // lb_Madetime
            // 
            this.lb_Madetime.Location = new System.Drawing.Point(49, 32);
            this.lb_Madetime.Name = "lb_Madetime";
            this.lb_Madetime.Size = new System.Drawing.Size(36, 14);
            this.lb_Madetime.TabIndex = 0;
            this.lb_Madetime.Text = "";
            // 
            // lb_GoodsName
            // 
            this.lb_GoodsName.Location = new System.Drawing.Point(49, 86);
            this.lb_GoodsName.Name = "lb_GoodsName";
            this.lb_GoodsName.Size = new System.Drawing.Size(36, 14);
            this.lb_GoodsName.TabIndex = 4;
            this.lb_GoodsName.Text = "";
            // 
            // lb_Model
            // 
            this.lb_Model.Location = new System.Drawing.Point(49, 141);
            this.lb_Model.Name = "lb_Model";
            this.lb_Model.Size = new System.Drawing.Size(36, 14);
            this.lb_Model.TabIndex = 8;
            this.lb_Model.Text = "";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.EnterMoveNextControl = true;
            this.txt_GoodsCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_GoodsCode.Location = new System.Drawing.Point(91, 56);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(158, 21);
            toolTipItem17.Text = "";
            superToolTip17.Items.Add(toolTipItem17);
            this.txt_GoodsCode.SuperTip = superToolTip17;
            this.txt_GoodsCode.TabIndex = 3;
            this.txt_GoodsCode.Leave += new System.EventHandler(this.txt_GoodsCode_Leave);
            // 
            // lb_GoodsCode
            // 
            this.lb_GoodsCode.Location = new System.Drawing.Point(8, 59);
            this.lb_GoodsCode.Name = "lb_GoodsCode";
            this.lb_GoodsCode.Size = new System.Drawing.Size(77, 14);
            this.lb_GoodsCode.TabIndex = 2;
            this.lb_GoodsCode.Text = "";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(339, 406);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            toolTipItem18.Text = "";
            superToolTip18.Items.Add(toolTipItem18);
            this.btn_OK.SuperTip = superToolTip18;
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "保存(&S)";
            this.btn_OK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(441, 406);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem19.Text = "";
            superToolTip19.Items.Add(toolTipItem19);
            this.btn_Cancel.SuperTip = superToolTip19;
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消(&C)";
            // 
            // lb_Paid_Star
            // 
            this.lb_Paid_Star.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lb_Paid_Star.Appearance.Options.UseForeColor = true;
            this.lb_Paid_Star.Location = new System.Drawing.Point(255, 334);
            this.lb_Paid_Star.Name = "lb_Paid_Star";
            this.lb_Paid_Star.Size = new System.Drawing.Size(7, 14);
            toolTipItem20.Text = "";
            superToolTip20.Items.Add(toolTipItem20);
            this.lb_Paid_Star.SuperTip = superToolTip20;
            this.lb_Paid_Star.TabIndex = 12;
            this.lb_Paid_Star.Text = "";
            // 
            // spin_OtherFee
            // 
            this.spin_OtherFee.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_OtherFee.EnterMoveNextControl = true;
            this.spin_OtherFee.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_OtherFee.Location = new System.Drawing.Point(346, 192);
            this.spin_OtherFee.Name = "spin_OtherFee";
            this.spin_OtherFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_OtherFee.Size = new System.Drawing.Size(158, 21);
            toolTipItem21.Text = "";
            superToolTip21.Items.Add(toolTipItem21);
            this.spin_OtherFee.SuperTip = superToolTip21;
            this.spin_OtherFee.TabIndex = 40;
            // 
            // lb_OtherFee
            // 
            this.lb_OtherFee.Location = new System.Drawing.Point(279, 195);
            this.lb_OtherFee.Name = "lb_OtherFee";
            this.lb_OtherFee.Size = new System.Drawing.Size(60, 14);
            this.lb_OtherFee.TabIndex = 39;
            this.lb_OtherFee.Text = "";
            // 
            // lb_BatchCode
            // 
            this.lb_BatchCode.Location = new System.Drawing.Point(279, 168);
            this.lb_BatchCode.Name = "lb_BatchCode";
            this.lb_BatchCode.Size = new System.Drawing.Size(60, 14);
            this.lb_BatchCode.TabIndex = 37;
            this.lb_BatchCode.Text = "批次码";
            // 
            // txt_BatchCode
            // 
            this.txt_BatchCode.EnterMoveNextControl = true;
            this.txt_BatchCode.Location = new System.Drawing.Point(346, 165);
            this.txt_BatchCode.Name = "txt_BatchCode";
            this.txt_BatchCode.Size = new System.Drawing.Size(158, 21);
            toolTipItem22.Text = "";
            superToolTip22.Items.Add(toolTipItem22);
            this.txt_BatchCode.SuperTip = superToolTip22;
            this.txt_BatchCode.TabIndex = 38;
            // 
            // Cb_Eabled
            // 
            this.Cb_Eabled.EditValue = true;
            this.Cb_Eabled.Location = new System.Drawing.Point(344, 218);
            this.Cb_Eabled.Name = "Cb_Eabled";
            this.Cb_Eabled.Properties.Caption = "启用";
            this.Cb_Eabled.Size = new System.Drawing.Size(87, 19);
            toolTipItem23.Text = "";
            superToolTip23.Items.Add(toolTipItem23);
            this.Cb_Eabled.SuperTip = superToolTip23;
            this.Cb_Eabled.TabIndex = 42;
            // 
            // lb_Enabled
            // 
            this.lb_Enabled.Location = new System.Drawing.Point(279, 221);
            this.lb_Enabled.Name = "lb_Enabled";
            this.lb_Enabled.Size = new System.Drawing.Size(60, 14);
            this.lb_Enabled.TabIndex = 41;
            this.lb_Enabled.Text = "";
            // 
            // lb_PriceMode
            // 
            this.lb_PriceMode.Location = new System.Drawing.Point(279, 244);
            this.lb_PriceMode.Name = "lb_PriceMode";
            this.lb_PriceMode.Size = new System.Drawing.Size(60, 14);
            this.lb_PriceMode.TabIndex = 43;
            this.lb_PriceMode.Text = "";
            // 
            // chk_ProduceDate
            // 
            this.chk_ProduceDate.Location = new System.Drawing.Point(344, 83);
            this.chk_ProduceDate.Name = "chk_ProduceDate";
            this.chk_ProduceDate.Properties.Caption = "";
            this.chk_ProduceDate.Size = new System.Drawing.Size(16, 19);
            this.chk_ProduceDate.TabIndex = 31;
            this.chk_ProduceDate.CheckedChanged += new System.EventHandler(this.chk_ProduceDate_CheckedChanged);
            // 
            // dte_ValidDate
            // 
            this.dte_ValidDate.EditValue = null;
            this.dte_ValidDate.EnterMoveNextControl = true;
            this.dte_ValidDate.Location = new System.Drawing.Point(346, 138);
            this.dte_ValidDate.Name = "dte_ValidDate";
            this.dte_ValidDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dte_ValidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_ValidDate.Properties.ReadOnly = true;
            this.dte_ValidDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_ValidDate.Size = new System.Drawing.Size(158, 21);
            toolTipItem24.Text = "";
            superToolTip24.Items.Add(toolTipItem24);
            this.dte_ValidDate.SuperTip = superToolTip24;
            this.dte_ValidDate.TabIndex = 36;
            this.dte_ValidDate.EditValueChanged += new System.EventHandler(this.ShelfLife_EditValueChanged);
            // 
            // dte_ProduceDate
            // 
            this.dte_ProduceDate.EditValue = null;
            this.dte_ProduceDate.EnterMoveNextControl = true;
            this.dte_ProduceDate.Location = new System.Drawing.Point(367, 83);
            this.dte_ProduceDate.Name = "dte_ProduceDate";
            this.dte_ProduceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dte_ProduceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_ProduceDate.Properties.ReadOnly = true;
            this.dte_ProduceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_ProduceDate.Size = new System.Drawing.Size(137, 21);
            toolTipItem25.Text = "";
            superToolTip25.Items.Add(toolTipItem25);
            this.dte_ProduceDate.SuperTip = superToolTip25;
            this.dte_ProduceDate.TabIndex = 32;
            this.dte_ProduceDate.EditValueChanged += new System.EventHandler(this.ShelfLife_EditValueChanged);
            // 
            // spin_ShelfLife
            // 
            this.spin_ShelfLife.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_ShelfLife.EnterMoveNextControl = true;
            this.spin_ShelfLife.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_ShelfLife.Location = new System.Drawing.Point(346, 111);
            this.spin_ShelfLife.Name = "spin_ShelfLife";
            this.spin_ShelfLife.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_ShelfLife.Properties.Precision = 0;
            this.spin_ShelfLife.Properties.ReadOnly = true;
            this.spin_ShelfLife.Size = new System.Drawing.Size(158, 21);
            this.spin_ShelfLife.TabIndex = 34;
            this.spin_ShelfLife.EditValueChanged += new System.EventHandler(this.ShelfLife_EditValueChanged);
            // 
            // lb_ValidDate
            // 
            this.lb_ValidDate.Location = new System.Drawing.Point(279, 141);
            this.lb_ValidDate.Name = "lb_ValidDate";
            this.lb_ValidDate.Size = new System.Drawing.Size(60, 14);
            this.lb_ValidDate.TabIndex = 35;
            this.lb_ValidDate.Text = "有效日期";
            // 
            // lb_ShelfLife
            // 
            this.lb_ShelfLife.Location = new System.Drawing.Point(291, 115);
            this.lb_ShelfLife.Name = "lb_ShelfLife";
            this.lb_ShelfLife.Size = new System.Drawing.Size(48, 14);
            this.lb_ShelfLife.TabIndex = 33;
            this.lb_ShelfLife.Text = "";
            // 
            // lb_ProduceDate
            // 
            this.lb_ProduceDate.Location = new System.Drawing.Point(279, 86);
            this.lb_ProduceDate.Name = "lb_ProduceDate";
            this.lb_ProduceDate.Size = new System.Drawing.Size(60, 14);
            this.lb_ProduceDate.TabIndex = 30;
            this.lb_ProduceDate.Text = "";
            // 
            // cmb_Supplier
            // 
            this.cmb_Supplier.EnterMoveNextControl = true;
            this.cmb_Supplier.Location = new System.Drawing.Point(346, 56);
            this.cmb_Supplier.Name = "cmb_Supplier";
            this.cmb_Supplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Supplier.Properties.DropDownRows = 20;
            this.cmb_Supplier.Size = new System.Drawing.Size(158, 21);
            toolTipItem26.Text = "";
            superToolTip26.Items.Add(toolTipItem26);
            this.cmb_Supplier.SuperTip = superToolTip26;
            this.cmb_Supplier.TabIndex = 29;
            // 
            // lb_Supplier
            // 
            this.lb_Supplier.Location = new System.Drawing.Point(303, 59);
            this.lb_Supplier.Name = "lb_Supplier";
            this.lb_Supplier.Size = new System.Drawing.Size(36, 14);
            this.lb_Supplier.TabIndex = 28;
            this.lb_Supplier.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rdo_Mode3);
            this.groupControl1.Controls.Add(this.rdo_Mode2);
            this.groupControl1.Controls.Add(this.rdo_Mode1);
            this.groupControl1.Controls.Add(this.spin_Mode3Rate);
            this.groupControl1.Controls.Add(this.lb_Mode3Unit);
            this.groupControl1.Controls.Add(this.spin_Mode2Rate);
            this.groupControl1.Controls.Add(this.lb_Mode2Unit);
            this.groupControl1.Controls.Add(this.dte_Madetime);
            this.groupControl1.Controls.Add(this.lb_Help);
            this.groupControl1.Controls.Add(this.spin_Cost);
            this.groupControl1.Controls.Add(this.lb_Price);
            this.groupControl1.Controls.Add(this.spin_OtherFee);
            this.groupControl1.Controls.Add(this.cmb_Category);
            this.groupControl1.Controls.Add(this.lb_Tip);
            this.groupControl1.Controls.Add(this.cmb_Unit);
            this.groupControl1.Controls.Add(this.spin_ShelfLife);
            this.groupControl1.Controls.Add(this.lb_GoodsName);
            this.groupControl1.Controls.Add(this.lb_Paid_Star);
            this.groupControl1.Controls.Add(this.lb_OtherFee);
            this.groupControl1.Controls.Add(this.dte_ProduceDate);
            this.groupControl1.Controls.Add(this.lb_TipTitle);
            this.groupControl1.Controls.Add(this.lb_Paid);
            this.groupControl1.Controls.Add(this.lb_Cost);
            this.groupControl1.Controls.Add(this.lb_ValidDate);
            this.groupControl1.Controls.Add(this.lb_BatchCode);
            this.groupControl1.Controls.Add(this.lb_Price_Star);
            this.groupControl1.Controls.Add(this.lb_GoodsCode);
            this.groupControl1.Controls.Add(this.dte_ValidDate);
            this.groupControl1.Controls.Add(this.lb_Qty_Star);
            this.groupControl1.Controls.Add(this.cmb_Spec);
            this.groupControl1.Controls.Add(this.lb_ShelfLifeUnit);
            this.groupControl1.Controls.Add(this.lb_ShelfLife);
            this.groupControl1.Controls.Add(this.txt_BatchCode);
            this.groupControl1.Controls.Add(this.spin_Qty);
            this.groupControl1.Controls.Add(this.txt_GoodsCode);
            this.groupControl1.Controls.Add(this.chk_ProduceDate);
            this.groupControl1.Controls.Add(this.lb_GoodsName_Star);
            this.groupControl1.Controls.Add(this.lb_Spec);
            this.groupControl1.Controls.Add(this.cmb_Supplier);
            this.groupControl1.Controls.Add(this.Cb_Eabled);
            this.groupControl1.Controls.Add(this.spin_Price);
            this.groupControl1.Controls.Add(this.lb_Model);
            this.groupControl1.Controls.Add(this.lb_PriceMode);
            this.groupControl1.Controls.Add(this.lb_ProduceDate);
            this.groupControl1.Controls.Add(this.lb_GoodsCode_Star);
            this.groupControl1.Controls.Add(this.txt_Amount);
            this.groupControl1.Controls.Add(this.lb_Supplier);
            this.groupControl1.Controls.Add(this.spin_Paid);
            this.groupControl1.Controls.Add(this.lb_Madetime);
            this.groupControl1.Controls.Add(this.lb_Enabled);
            this.groupControl1.Controls.Add(this.lb_Amount);
            this.groupControl1.Controls.Add(this.lb_Madetime_Star);
            this.groupControl1.Controls.Add(this.memo_Remark);
            this.groupControl1.Controls.Add(this.cmb_Warehouse);
            this.groupControl1.Controls.Add(this.txt_Model);
            this.groupControl1.Controls.Add(this.lb_Qty);
            this.groupControl1.Controls.Add(this.txt_GoodsName);
            this.groupControl1.Controls.Add(this.lb_Warehouse);
            this.groupControl1.Controls.Add(this.lb_Remark);
            this.groupControl1.Controls.Add(this.lb_Category);
            this.groupControl1.Controls.Add(this.lb_Unit);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(533, 388);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // rdo_Mode3
            // 
            this.rdo_Mode3.Location = new System.Drawing.Point(344, 291);
            this.rdo_Mode3.Name = "rdo_Mode3";
            this.rdo_Mode3.Properties.Caption = "";
            this.rdo_Mode3.Properties.RadioGroupIndex = 1;
            this.rdo_Mode3.Size = new System.Drawing.Size(64, 19);
            toolTipItem27.Text = "";
            superToolTip27.Items.Add(toolTipItem27);
            this.rdo_Mode3.SuperTip = superToolTip27;
            this.rdo_Mode3.TabIndex = 54;
            this.rdo_Mode3.TabStop = false;
            this.rdo_Mode3.CheckedChanged += new System.EventHandler(this.m_cIntegralType_CheckedChanged);
            // 
            // rdo_Mode2
            // 
            this.rdo_Mode2.Location = new System.Drawing.Point(344, 267);
            this.rdo_Mode2.Name = "rdo_Mode2";
            this.rdo_Mode2.Properties.Caption = "";
            this.rdo_Mode2.Properties.RadioGroupIndex = 1;
            this.rdo_Mode2.Size = new System.Drawing.Size(34, 19);
            toolTipItem28.Text = "";
            superToolTip28.Items.Add(toolTipItem28);
            this.rdo_Mode2.SuperTip = superToolTip28;
            this.rdo_Mode2.TabIndex = 51;
            this.rdo_Mode2.TabStop = false;
            this.rdo_Mode2.CheckedChanged += new System.EventHandler(this.m_cIntegralType_CheckedChanged);
            // 
            // rdo_Mode1
            // 
            this.rdo_Mode1.EditValue = true;
            this.rdo_Mode1.Location = new System.Drawing.Point(344, 243);
            this.rdo_Mode1.Name = "rdo_Mode1";
            this.rdo_Mode1.Properties.Caption = "";
            this.rdo_Mode1.Properties.RadioGroupIndex = 1;
            this.rdo_Mode1.Size = new System.Drawing.Size(75, 19);
            toolTipItem29.Text = "";
            superToolTip29.Items.Add(toolTipItem29);
            this.rdo_Mode1.SuperTip = superToolTip29;
            this.rdo_Mode1.TabIndex = 50;
            this.rdo_Mode1.CheckedChanged += new System.EventHandler(this.m_cIntegralType_CheckedChanged);
            // 
            // spin_Mode3Rate
            // 
            this.spin_Mode3Rate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Mode3Rate.EnterMoveNextControl = true;
            this.spin_Mode3Rate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Mode3Rate.Location = new System.Drawing.Point(411, 289);
            this.spin_Mode3Rate.Name = "spin_Mode3Rate";
            this.spin_Mode3Rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Mode3Rate.Properties.Precision = 2;
            this.spin_Mode3Rate.Properties.ReadOnly = true;
            this.spin_Mode3Rate.Size = new System.Drawing.Size(54, 21);
            toolTipItem30.Text = "";
            superToolTip30.Items.Add(toolTipItem30);
            this.spin_Mode3Rate.SuperTip = superToolTip30;
            this.spin_Mode3Rate.TabIndex = 55;
            // 
            // lb_Mode3Unit
            // 
            this.lb_Mode3Unit.Location = new System.Drawing.Point(467, 292);
            this.lb_Mode3Unit.Name = "lb_Mode3Unit";
            this.lb_Mode3Unit.Size = new System.Drawing.Size(12, 14);
            this.lb_Mode3Unit.TabIndex = 56;
            this.lb_Mode3Unit.Text = "";
            // 
            // spin_Mode2Rate
            // 
            this.spin_Mode2Rate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Mode2Rate.EnterMoveNextControl = true;
            this.spin_Mode2Rate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spin_Mode2Rate.Location = new System.Drawing.Point(382, 266);
            this.spin_Mode2Rate.Name = "spin_Mode2Rate";
            this.spin_Mode2Rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Mode2Rate.Properties.Precision = 2;
            this.spin_Mode2Rate.Properties.ReadOnly = true;
            this.spin_Mode2Rate.Size = new System.Drawing.Size(54, 21);
            toolTipItem31.Text = "";
            superToolTip31.Items.Add(toolTipItem31);
            this.spin_Mode2Rate.SuperTip = superToolTip31;
            this.spin_Mode2Rate.TabIndex = 52;
            // 
            // lb_Mode2Unit
            // 
            this.lb_Mode2Unit.Location = new System.Drawing.Point(438, 269);
            this.lb_Mode2Unit.Name = "lb_Mode2Unit";
            this.lb_Mode2Unit.Size = new System.Drawing.Size(55, 14);
            this.lb_Mode2Unit.TabIndex = 53;
            this.lb_Mode2Unit.Text = "";
            // 
            // lb_ShelfLifeUnit
            // 
            this.lb_ShelfLifeUnit.Location = new System.Drawing.Point(510, 114);
            this.lb_ShelfLifeUnit.Name = "lb_ShelfLifeUnit";
            this.lb_ShelfLifeUnit.Size = new System.Drawing.Size(12, 14);
            this.lb_ShelfLifeUnit.TabIndex = 7;
            this.lb_ShelfLifeUnit.Text = "";
            // 
            // dlgGoodsIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(559, 437);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoodsIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增 - 商品资料";
            this.Load += new System.EventHandler(this.dlgGoodsIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Spec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_Madetime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_Madetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Paid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_OtherFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BatchCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cb_Eabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ProduceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ValidDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ValidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ProduceDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ProduceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ShelfLife.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Supplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_Mode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Mode3Rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Mode2Rate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

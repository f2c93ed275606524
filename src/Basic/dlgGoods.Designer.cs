namespace obriTro.Basic
{
    partial class dlgGoods
    {
        /// <summary>
        /// 商品修改
        /// </summary>
        public dlgGoods()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labPartTitle = new DevExpress.XtraEditors.LabelControl();
            this.tabPartEdit = new DevExpress.XtraTab.XtraTabControl();
            this.tabEditJiChu = new DevExpress.XtraTab.XtraTabPage();
            this.tabEditShuXing = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditCode = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditName = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditDW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.edtWareNumber = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditUnits1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditPart1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.edtPriceInput = new DevExpress.XtraEditors.CalcEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.edtPriceOutput = new DevExpress.XtraEditors.CalcEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.edtPriceHui = new DevExpress.XtraEditors.CalcEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.edtProfit = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.labQuantity = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditPart2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckUseDataLimit = new DevExpress.XtraEditors.CheckEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.dtPackGoodsTime = new DevExpress.XtraEditors.DateEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLimit = new DevExpress.XtraEditors.CalcEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.dtPackGoodsTime2 = new DevExpress.XtraEditors.DateEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditProduceCode = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.edtSaleAlarmQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.ckDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.ckNoJiFen = new DevExpress.XtraEditors.CheckEdit();
            this.ckSingleJiFen2 = new DevExpress.XtraEditors.CheckEdit();
            this.edtIntegralPrice = new DevExpress.XtraEditors.CalcEdit();
            this.ckInputJiFen2 = new DevExpress.XtraEditors.CheckEdit();
            this.edtIntegralCount = new DevExpress.XtraEditors.CalcEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.edtEditComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labPartTitle
            // 
            this.labPartTitle.Location = new System.Drawing.Point(12, 12);
            this.labPartTitle.Name = "labPartTitle";
            this.labPartTitle.Text = "修改商品资料（PageUp/PageDown 切换页面）";
            // 
            // tabPartEdit
            // 
            this.tabPartEdit.Location = new System.Drawing.Point(12, 34);
            this.tabPartEdit.Name = "tabPartEdit";
            this.tabPartEdit.Size = new System.Drawing.Size(520, 300);
            this.tabPartEdit.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabEditJiChu, this.tabEditShuXing });
            this.tabEditJiChu.Text = "基础信息";
            this.tabEditShuXing.Text = "其他属性";
            AddField(this.tabEditJiChu, this.label1, "编号", this.edtEditCode, 0, 0);
            AddField(this.tabEditJiChu, this.label4, "品名", this.edtEditName, 1, 0);
            AddField(this.tabEditJiChu, this.label5, "单位", this.edtEditDW, 2, 0);
            AddField(this.tabEditJiChu, this.label6, "货号", this.edtWareNumber, 3, 0);
            AddField(this.tabEditJiChu, this.label7, "规格", this.edtEditUnits1, 4, 0);
            AddField(this.tabEditJiChu, this.label8, "类别", this.edtEditPart1, 5, 0);
            AddField(this.tabEditJiChu, this.label9, "进价", this.edtPriceInput, 0, 1);
            AddField(this.tabEditJiChu, this.label10, "零售价", this.edtPriceOutput, 1, 1);
            AddField(this.tabEditJiChu, this.label11, "会员价", this.edtPriceHui, 2, 1);
            AddField(this.tabEditJiChu, this.label12, "利润", this.edtProfit, 3, 1);
            AddField(this.tabEditJiChu, this.label13, "库存", this.labQuantity, 4, 1);
            AddField(this.tabEditShuXing, this.label14, "供应商", this.edtEditSupplier, 0, 0);
            AddField(this.tabEditShuXing, this.label15, "品牌", this.edtEditPart2, 1, 0);
            AddField(this.tabEditShuXing, null, "", this.ckUseDataLimit, 2, 0);
            AddField(this.tabEditShuXing, this.label16, "生产日期", this.dtPackGoodsTime, 3, 0);
            AddField(this.tabEditShuXing, this.label17, "保质期(天)", this.edtDataLimit, 4, 0);
            AddField(this.tabEditShuXing, this.label18, "到期日期", this.dtPackGoodsTime2, 5, 0);
            AddField(this.tabEditShuXing, this.label19, "生产批号", this.edtEditProduceCode, 6, 0);
            AddField(this.tabEditShuXing, this.label20, "库存报警", this.edtSaleAlarmQuantity, 0, 1);
            AddField(this.tabEditShuXing, null, "", this.ckDiscount, 1, 1);
            AddField(this.tabEditShuXing, null, "", this.ckNoJiFen, 2, 1);
            AddField(this.tabEditShuXing, this.ckSingleJiFen2, null, this.edtIntegralPrice, 3, 1);
            AddField(this.tabEditShuXing, this.ckInputJiFen2, null, this.edtIntegralCount, 4, 1);
            AddField(this.tabEditShuXing, this.label21, "备注", this.edtEditComment, 5, 1);
            this.ckUseDataLimit.Properties.Caption = "使用保质期";
            this.ckDiscount.Properties.Caption = "参与打折";
            this.ckNoJiFen.Properties.Caption = "不积分";
            this.ckSingleJiFen2.Properties.Caption = "积分价格";
            this.ckInputJiFen2.Properties.Caption = "积分数量";
            this.ckNoJiFen.Properties.RadioGroupIndex = 1;
            this.ckSingleJiFen2.Properties.RadioGroupIndex = 1;
            this.ckInputJiFen2.Properties.RadioGroupIndex = 1;
            this.edtSaleAlarmQuantity.Properties.Precision = 3;
            this.edtDataLimit.Properties.Precision = 0;
            this.ckSingleJiFen2.CheckedChanged += new System.EventHandler(this.chkIntegralCount_CheckedChanged);
            this.ckInputJiFen2.CheckedChanged += new System.EventHandler(this.chkIntegralCount_CheckedChanged);
            this.ckUseDataLimit.CheckedChanged += new System.EventHandler(this.chkMayFarExpired_CheckedChanged);
            this.edtDataLimit.EditValueChanged += new System.EventHandler(this.dot_dateEdit);
            this.dtPackGoodsTime.EditValueChanged += new System.EventHandler(this.dot_dateEdit);
            this.dtPackGoodsTime2.EditValueChanged += new System.EventHandler(this.dot_dateEdit);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(346, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(447, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // dlgGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 382);
            this.Controls.Add(this.labPartTitle);
            this.Controls.Add(this.tabPartEdit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品修改";
            this.Load += new System.EventHandler(this.dlgGoods_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 在页面的第 nRow 行、第 nCol 栏放一个标题和一个编辑框
        /// </summary>
        private static void AddField(System.Windows.Forms.Control page, System.Windows.Forms.Control caption, string strCaption, System.Windows.Forms.Control edit, int nRow, int nCol)
        {
            int x = 10 + nCol * 255, y = 12 + nRow * 34;
            if (caption != null)
            {
                if (strCaption != null)
                    caption.Text = strCaption;
                caption.Location = new System.Drawing.Point(x, y + 3);
                caption.Size = new System.Drawing.Size(75, 14);
                page.Controls.Add(caption);
                x += 80;
            }
            edit.Location = new System.Drawing.Point(x, y);
            edit.Size = new System.Drawing.Size(caption != null ? 160 : 240, edit is DevExpress.XtraEditors.MemoEdit ? 60 : 21);
            edit.TabIndex = nCol * 10 + nRow;
            page.Controls.Add(edit);
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.POS
{
	public class dlgExchangeCalc : XtraForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//
		// Required by the Windows Form Designer
		//
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CalcEdit calcPoint;
        private DevExpress.XtraEditors.LabelControl lblPoint;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CalcEdit calcMoney;
        private DevExpress.XtraEditors.LabelControl lblMoney;

        public static double m_dbMoney;
        public static double m_dbPoint;

        public static bool Show(double dbPoint, double dbMoney)
        {
            dlgExchangeCalc frm;
            frm = new dlgExchangeCalc();
            m_dbPoint = dbPoint;
            m_dbMoney = dbMoney;
            return (frm.ShowDialog() == DialogResult.OK);
        }
        public dlgExchangeCalc()
		{
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.calcPoint = new DevExpress.XtraEditors.CalcEdit();
            this.lblPoint = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.calcMoney = new DevExpress.XtraEditors.CalcEdit();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("宋体", 14F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.calcMoney);
            this.groupControl1.Controls.Add(this.lblMoney);
            this.groupControl1.Controls.Add(this.calcPoint);
            this.groupControl1.Controls.Add(this.lblPoint);
            this.groupControl1.Location = new System.Drawing.Point(14, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(313, 128);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "额外支付";
            // 
            // calcPoint
            // 
            this.calcPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcPoint.EnterMoveNextControl = true;
            this.calcPoint.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcPoint.Location = new System.Drawing.Point(110, 43);
            this.calcPoint.Name = "calcPoint";
            this.calcPoint.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.calcPoint.Properties.Appearance.Options.UseFont = true;
            this.calcPoint.Properties.AutoHeight = false;
            this.calcPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcPoint.Properties.Precision = 2;
            this.calcPoint.Size = new System.Drawing.Size(187, 28);
            this.calcPoint.TabIndex = 1;
            // 
            // lblPoint
            // 
            this.lblPoint.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblPoint.Appearance.Options.UseFont = true;
            this.lblPoint.Location = new System.Drawing.Point(18, 46);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(87, 23);
            this.lblPoint.TabIndex = 0;
            this.lblPoint.Text = "额外添加积分";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(85, 153);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(111, 37);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认(Ctrl+Enter)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 153);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 37);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Esc 取消";
            // 
            // calcMoney
            // 
            this.calcMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMoney.EnterMoveNextControl = true;
            this.calcMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcMoney.Location = new System.Drawing.Point(110, 84);
            this.calcMoney.Name = "calcMoney";
            this.calcMoney.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.calcMoney.Properties.Appearance.Options.UseFont = true;
            this.calcMoney.Properties.AutoHeight = false;
            this.calcMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMoney.Properties.DisplayFormat.FormatString = "0.#";
            this.calcMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMoney.Properties.Precision = 2;
            this.calcMoney.Size = new System.Drawing.Size(187, 28);
            this.calcMoney.TabIndex = 5;
            // 
            // lblMoney
            // 
            this.lblMoney.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblMoney.Appearance.Options.UseFont = true;
            this.lblMoney.Location = new System.Drawing.Point(18, 86);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(87, 23);
            this.lblMoney.TabIndex = 2;
            this.lblMoney.Text = "额外退款";
            // 
            // dlgExchangeCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 202);
            this.CancelButton = this.btnCancel;
            this.AcceptButton = this.btnOK;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgExchangeCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "兑换计算器";
            this.Load += new System.EventHandler(this.dlgExchangeCalc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMoney.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private void dlgExchangeCalc_Load(object sender, System.EventArgs e)
        {
            calcMoney.KeyDown += calcMoney_KeyDown;
            calcPoint.Value = (decimal)m_dbPoint;
            calcMoney.Value = (decimal)m_dbMoney;
            TopMost = obriTro.Data.SysCfg.m_bPosFullScreen;
        }
		private void calcMoney_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				btnOK.PerformClick();
			}
		}
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            m_dbPoint = (double)ZalneNex.Utility.DlMath.Round(calcPoint.Value );
            m_dbMoney = (double)ZalneNex.Utility.DlMath.Round(calcMoney.Value);
            DialogResult = DialogResult.OK;
        }

    }

}

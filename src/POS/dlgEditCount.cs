/*
 * Shows a modal dialog for entering a positive quantity. The dialog starts at the caller's value,
 * validates and rounds the entry to three decimals when OK is clicked, and then returns it through
 * Show.
 */
#pragma warning disable
namespace obriTro.POS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class dlgEditCount : DevExpress.XtraEditors.XtraForm {

        private void InitializeComponent() {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.calcCount = new DevExpress.XtraEditors.CalcEdit();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.calcCount.Properties).BeginInit();
            base.SuspendLayout();
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x1D7C), 14f);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.calcCount);
            this.groupControl1.Controls.Add(this.labelCount);
            this.groupControl1.Location = new System.Drawing.Point(14, 14);
            this.groupControl1.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xF4C);
            this.groupControl1.Size = new System.Drawing.Size(0x139, 0x60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xF6A);
            this.calcCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcCount.EnterMoveNextControl = true;
            this.calcCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcCount.Location = new System.Drawing.Point(0x80, 0x30);
            this.calcCount.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xF72);
            this.calcCount.Properties.Appearance.Font = new System.Drawing.Font(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x1D7C), 14f, System.Drawing.FontStyle.Bold);
            this.calcCount.Properties.Appearance.Options.UseFont = true;
            this.calcCount.Properties.AutoHeight = false;
            this.calcCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCount.Properties.DisplayFormat.FormatString = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xF8A);
            this.calcCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcCount.Properties.Precision = 3;
            this.calcCount.Size = new System.Drawing.Size(0xa3, 0x1c);
            this.calcCount.TabIndex = 1;
            this.labelCount.Appearance.Font = new System.Drawing.Font(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x1D7C), 14f, System.Drawing.FontStyle.Bold);
            this.labelCount.Appearance.Options.UseFont = true;
            this.labelCount.Location = new System.Drawing.Point(0x15, 0x31);
            this.labelCount.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xE2E);
            this.labelCount.Size = new System.Drawing.Size(0x57, 0x17);
            this.labelCount.TabIndex = 0;
            this.labelCount.Text = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xF98);
            this.btnOK.Appearance.Font = new System.Drawing.Font(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x1D7C), 14f, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(0x55, 0x74);
            this.btnOK.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xFA6);
            this.btnOK.Size = new System.Drawing.Size(0x6f, 0x25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xFBA);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Appearance.Font = new System.Drawing.Font(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x1D7C), 14f, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0xd8, 0x74);
            this.btnCancel.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xFCA);
            this.btnCancel.Size = new System.Drawing.Size(0x6f, 0x25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0xFDE);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x154, 0xa3);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x366F0);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(0x101A);
            base.Load += new EventHandler(this.dlgEditCount_Load);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.calcCount.Properties).EndInit();
            base.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraEditors.SimpleButton btnOK;

        private DevExpress.XtraEditors.CalcEdit calcCount;

        private IContainer components = null;
        private LabelControl labelCount;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns 0.0 when the dialog is not confirmed. OK is refused for values at or below zero,
        /// so a zero result means the dialog was cancelled.
        /// </summary>
        public static double Show(double dcInput) {
            dlgEditCount count1 = new dlgEditCount(dcInput);
            if (count1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                return (double)count1.calcCount.Value;
            }
            return 0.0;
        }

        public dlgEditCount(double dcInput) {
            this.InitializeComponent();
            // The double-to-decimal cast throws OverflowException for NaN, infinities or
            // magnitudes beyond decimal's range.
            this.calcCount.Value = (decimal)dcInput;
        }

        private void dlgEditCount_Load(object sender, EventArgs e) {
            // Keeps the dialog above the POS window when full-screen mode is configured.
            this.TopMost = obriTro.Data.SysCfg.m_bPosFullScreen;
            this.calcCount.KeyDown += new KeyEventHandler(this.calcCount_KeyDown);
        }

        private void calcCount_KeyDown(object sender, KeyEventArgs e) {
            // Enter goes through btnOK_Click, so it gets the same validation as clicking OK.
            if (e.KeyCode == Keys.Return) {
                this.btnOK.PerformClick();
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Zero or negative input marks the editor with an error and leaves the dialog open.
            if (this.calcCount.Value <= 0.0M) {
                ZalneNex.Dev.DevFunc.TextEditMsgError(this.calcCount, "Emyrhri Hpalum Jke Pkqxd Nokbicds!");
                return;
            }
            // Away-from-zero rounding to three places matches the editor's Precision, so 2.0005
            // becomes 2.001.
            this.calcCount.Value = Math.Round(this.calcCount.Value, 3, MidpointRounding.AwayFromZero);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}

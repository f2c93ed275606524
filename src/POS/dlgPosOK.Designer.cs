using sESkYBEWshntw7Yheu;
using pgRiG4LbW8VDZKE3Xj;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.Utils;

namespace obriTro.POS
{
    partial class dlgPosOK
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
            this.lblPayCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.lblReturn = new DevExpress.XtraEditors.LabelControl();
            this.lblReturnCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblPay = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPayCaption
            // 
            this.lblPayCaption.Appearance.Font = new System.Drawing.Font(GetString(7548), 40F, System.Drawing.FontStyle.Bold);
            this.lblPayCaption.Appearance.Options.UseFont = true;
            this.lblPayCaption.Location = new System.Drawing.Point(12, 19);
            this.lblPayCaption.Name = GetString(3630);
            this.lblPayCaption.Size = new System.Drawing.Size(127, 64);
            this.lblPayCaption.TabIndex = 0;
            this.lblPayCaption.Text = GetString(57976);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font(GetString(7548), 30F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(124, 5);
            this.btnClose.Name = GetString(4042);
            this.btnClose.Size = new System.Drawing.Size(170, 53);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = GetString(3142);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblReturn);
            this.pnlMain.Controls.Add(this.lblReturnCaption);
            this.pnlMain.Controls.Add(this.lblPay);
            this.pnlMain.Controls.Add(this.lblPayCaption);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = GetString(3074);
            this.pnlMain.Size = new System.Drawing.Size(439, 266);
            this.pnlMain.TabIndex = 3;
            // 
            // lblReturn
            // 
            this.lblReturn.Appearance.Font = new System.Drawing.Font(GetString(7548), 40F, System.Drawing.FontStyle.Bold);
            this.lblReturn.Appearance.Options.UseFont = true;
            this.lblReturn.Appearance.Options.UseTextOptions = true;
            this.lblReturn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReturn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReturn.Location = new System.Drawing.Point(184, 116);
            this.lblReturn.Name = GetString(23306);
            this.lblReturn.Size = new System.Drawing.Size(216, 64);
            this.lblReturn.TabIndex = 0;
            this.lblReturn.Text = GetString(250988);
            // 
            // lblReturnCaption
            // 
            this.lblReturnCaption.Appearance.Font = new System.Drawing.Font(GetString(7548), 40F, System.Drawing.FontStyle.Bold);
            this.lblReturnCaption.Appearance.Options.UseFont = true;
            this.lblReturnCaption.Location = new System.Drawing.Point(12, 116);
            this.lblReturnCaption.Name = GetString(3670);
            this.lblReturnCaption.Size = new System.Drawing.Size(127, 64);
            this.lblReturnCaption.TabIndex = 0;
            this.lblReturnCaption.Text = GetString(23226);
            // 
            // lblPay
            // 
            this.lblPay.Appearance.Font = new System.Drawing.Font(GetString(7548), 40F, System.Drawing.FontStyle.Bold);
            this.lblPay.Appearance.Options.UseFont = true;
            this.lblPay.Appearance.Options.UseTextOptions = true;
            this.lblPay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPay.Location = new System.Drawing.Point(184, 19);
            this.lblPay.Name = GetString(251002);
            this.lblPay.Size = new System.Drawing.Size(216, 64);
            this.lblPay.TabIndex = 0;
            this.lblPay.Text = GetString(251034);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 199);
            this.pnlBottom.Name = GetString(30176);
            this.pnlBottom.Size = new System.Drawing.Size(439, 67);
            this.pnlBottom.TabIndex = 3;
            // 
            // dlgPosOK
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(439, 266);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetString(251050);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GetString(251070);
            this.Load += new System.EventHandler(this.dlgPosOK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl pnlMain;
        private PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblReturnCaption;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.LabelControl lblReturn;
        private DevExpress.XtraEditors.LabelControl lblPayCaption;


    }
}

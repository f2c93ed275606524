/*
 * A fixed-size dialog that runs a version check when it loads and shows the result. OnLoad builds
 * a NewVersionChecker with this form and OnNewVerCheck as its callback, then calls Check. The
 * callback picks the status text and sound from the returned code. For code 5 it also fills in and
 * shows the two link controls, and it always stops the marquee bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Msg;

namespace obriTro.SysManage
{
	public class dlgUpdate : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Null until OnLoad runs; OnNewVerCheck reads the new version and the download fields from
        /// it.
        /// </summary>
        private NewVersionChecker m_oNewVer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its DialogResult is Cancel, so clicking it closes the dialog when it is shown modally.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.HyperLinkEdit httpSite2;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.HyperLinkEdit httpSite1;

        public dlgUpdate()
        {
            InitializeComponent();
        }

        private void OnLoad( object sender, EventArgs e)
		{
            m_oNewVer = new NewVersionChecker(this, new NewVersionChecker.CheckDelegate(OnNewVerCheck));
            m_oNewVer.Check();
        }


        private void OnNewVerCheck( int iRet)
        {
            string strStatus = "状态提示：";

            // Any code other than -1, 4 or 5 keeps the initial label text and plays no sound, but
            // still reaches the line that stops the bar.
            if ( iRet == -1)
            {
                strStatus = "版本新检测错误，请确认网络连接正常和软件授权有效。";
                PublicFunc.PlayErrorSound();
            }
            else if ( iRet == 4)
            {
                strStatus = "当前版本已经是最新.";
                PublicFunc.PlayOKSound();
            }
            else if ( iRet == 5)
            {
                strStatus = string.Format("发现最新版本: {0}", this.m_oNewVer.m_strNewVersion);

                PublicFunc.PlayOKSound();

                // Only Text is replaced; the designer's EditValue and Caption stay as set.
                this.httpSite1.Text = this.m_oNewVer.m_strDown1;
                this.httpSite1.Visible = true;
                this.httpSite2.Text = this.m_oNewVer.m_strDown2;
                this.httpSite2.Visible = true;
            }

            this.lblStatus.Text = strStatus;
            Console.WriteLine(iRet);

            this.progressBarControl1.Properties.Stopped = true;
        }

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.httpSite1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.httpSite2 = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.httpSite1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.httpSite2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Location = new System.Drawing.Point(224, 122);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 24);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "关闭(&C)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.progressBarControl1);
            this.groupControl1.Controls.Add(this.lblStatus);
            this.groupControl1.Controls.Add(this.httpSite1);
            this.groupControl1.Controls.Add(this.httpSite2);
            this.groupControl1.Location = new System.Drawing.Point(14, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(303, 102);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "版本查询";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(6, 57);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(60, 14);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "状态提示：";
            // 
            // httpSite2
            // 
            this.httpSite2.EditValue = "http://www.vendor.example/forum/index.php";
            this.httpSite2.Location = new System.Drawing.Point(5, 77);
            this.httpSite2.Name = "httpSite2";
            this.httpSite2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.httpSite2.Properties.Appearance.Options.UseBackColor = true;
            this.httpSite2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.httpSite2.Properties.Caption = "<a href=\"http://www.vendor.example/forum/index.php\">[示]例软件在线论坛</a>";
            this.httpSite2.Size = new System.Drawing.Size(77, 19);
            this.httpSite2.TabIndex = 1;
            this.httpSite2.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = 0;
            this.progressBarControl1.Location = new System.Drawing.Point(6, 33);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(291, 18);
            this.progressBarControl1.TabIndex = 3;
            // 
            // httpSite1
            // 
            this.httpSite1.EditValue = "http://www.vendor.example/uc/uc_index.htm";
            this.httpSite1.Location = new System.Drawing.Point(110, 78);
            this.httpSite1.Name = "httpSite1";
            this.httpSite1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.httpSite1.Properties.Appearance.Options.UseBackColor = true;
            this.httpSite1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.httpSite1.Properties.Caption = "<a href=\"http://www.vendor.example/uc/uc_index.htm\">[示]例软件版本管理</a>";
            this.httpSite1.Size = new System.Drawing.Size(77, 19);
            this.httpSite1.TabIndex = 1;
            this.httpSite1.Visible = false;
            // 
            // dlgUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 155);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.simpleButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "版本在线升级";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.httpSite1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.httpSite2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose( bool disposing)
        {
            if ( disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
		#endregion
    }
}

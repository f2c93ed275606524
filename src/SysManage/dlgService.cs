/*
 * A small dialog whose two buttons open the addresses in AppConst.url_html and AppConst.url_beta
 * through DlWeb.ExecWeb. Neither button closes it; the close button, Enter and Esc all end it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    /// <summary>
    /// 客户服务: 官方网站和留言反馈的链接
    /// </summary>
    public class dlgService : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelMsg;
        private DevExpress.XtraEditors.SimpleButton button官方网站;
        private DevExpress.XtraEditors.SimpleButton button留言反馈;
        private DevExpress.XtraEditors.SimpleButton button关闭;

        public dlgService()
        {
            InitializeComponent();
        }

        private void button官方网站_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(AppConst.url_html);
        }

        private void button留言反馈_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(AppConst.url_beta);
        }

        private void InitializeComponent()
        {
            this.labelMsg = new DevExpress.XtraEditors.LabelControl();
            this.button官方网站 = new DevExpress.XtraEditors.SimpleButton();
            this.button留言反馈 = new DevExpress.XtraEditors.SimpleButton();
            this.button关闭 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMsg.Location = new System.Drawing.Point(20, 20);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Text = "使用中的问题和建议，请访问官方网站或留言反馈。";
            this.button官方网站.Location = new System.Drawing.Point(20, 55);
            this.button官方网站.Name = "button官方网站";
            this.button官方网站.Size = new System.Drawing.Size(90, 25);
            this.button官方网站.Text = "官方网站";
            this.button官方网站.Click += new System.EventHandler(this.button官方网站_Click);
            this.button留言反馈.Location = new System.Drawing.Point(120, 55);
            this.button留言反馈.Name = "button留言反馈";
            this.button留言反馈.Size = new System.Drawing.Size(90, 25);
            this.button留言反馈.Text = "留言反馈";
            this.button留言反馈.Click += new System.EventHandler(this.button留言反馈_Click);
            this.button关闭.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button关闭.Location = new System.Drawing.Point(220, 55);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(90, 25);
            this.button关闭.Text = "关闭";
            this.AcceptButton = this.button关闭;
            this.CancelButton = this.button关闭;
            this.ClientSize = new System.Drawing.Size(330, 95);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.button官方网站);
            this.Controls.Add(this.button留言反馈);
            this.Controls.Add(this.button关闭);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户服务";
            this.ResumeLayout(false);
        }
    }
}

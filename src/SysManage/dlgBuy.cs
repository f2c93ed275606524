/*
 * Shows a fixed-size dialog with a hint label and three buttons. Two of the buttons pass a
 * purchase address from SysCfg to DlWeb.ExecWeb. The close button ends the dialog with
 * DialogResult.OK. Enter presses the software purchase button and Esc presses the close button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    /// <summary>
    /// 购买软件: 打开软件或加密锁的购买链接
    /// </summary>
    public class dlgBuy : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelMsg;
        private DevExpress.XtraEditors.SimpleButton button购买软件;
        private DevExpress.XtraEditors.SimpleButton button购买加密锁;
        private DevExpress.XtraEditors.SimpleButton button关闭;

        public dlgBuy()
        {
            InitializeComponent();
        }

        private void button购买软件_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(SysCfg.BuyLinkAddr);
        }

        private void button购买加密锁_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(SysCfg.BuyLinkAddrDog);
        }

        private void InitializeComponent()
        {
            this.labelMsg = new DevExpress.XtraEditors.LabelControl();
            this.button购买软件 = new DevExpress.XtraEditors.SimpleButton();
            this.button购买加密锁 = new DevExpress.XtraEditors.SimpleButton();
            this.button关闭 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMsg.Location = new System.Drawing.Point(20, 20);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Text = "购买后在“注册认证”中输入客户名称和序列号，或插入加密锁。";
            this.button购买软件.Location = new System.Drawing.Point(20, 55);
            this.button购买软件.Name = "button购买软件";
            this.button购买软件.Size = new System.Drawing.Size(90, 25);
            this.button购买软件.Text = "购买软件";
            this.button购买软件.Click += new System.EventHandler(this.button购买软件_Click);
            this.button购买加密锁.Location = new System.Drawing.Point(120, 55);
            this.button购买加密锁.Name = "button购买加密锁";
            this.button购买加密锁.Size = new System.Drawing.Size(90, 25);
            this.button购买加密锁.Text = "购买加密锁";
            this.button购买加密锁.Click += new System.EventHandler(this.button购买加密锁_Click);
            this.button关闭.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button关闭.Location = new System.Drawing.Point(220, 55);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(90, 25);
            this.button关闭.Text = "关闭";
            this.AcceptButton = this.button购买软件;
            this.CancelButton = this.button关闭;
            this.ClientSize = new System.Drawing.Size(330, 95);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.button购买软件);
            this.Controls.Add(this.button购买加密锁);
            this.Controls.Add(this.button关闭);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBuy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购买软件";
            this.ResumeLayout(false);
        }
    }
}

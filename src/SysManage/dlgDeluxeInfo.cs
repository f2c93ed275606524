/*
 * Shows a modal notice that the free edition has passed its sales-ticket limit, with the limit
 * from Const.SERVER_NOLIMIT_COUNT in the text, a button that opens the purchase page and a close
 * button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using ZalneNex.Reg;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    /// <summary>
    /// 免费版超出销售单数时的升级提示
    /// </summary>
    public class dlgDeluxeInfo : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelMsg;
        private DevExpress.XtraEditors.SimpleButton button购买;
        private DevExpress.XtraEditors.SimpleButton button关闭;

        public dlgDeluxeInfo()
        {
            InitializeComponent();
            labelMsg.Text = string.Format("免费版的销售单已超过 {0} 张，打印、导出等功能已停用。\r\n请购买正式版。", Const.SERVER_NOLIMIT_COUNT);
        }

        public static void ShowDeluxe()
        {
            // The using block disposes the form once the modal ShowDialog call returns.
            using (dlgDeluxeInfo dlg = new dlgDeluxeInfo())
            {
                dlg.ShowDialog();
            }
        }

        private void button购买_Click(object sender, EventArgs e)
        {
            // Opening the purchase page leaves the dialog open; only the close button, Enter or
            // Esc ends it.
            DlWeb.ExecWeb(SysCfg.BuyLinkAddr);
        }

        private void InitializeComponent()
        {
            this.labelMsg = new DevExpress.XtraEditors.LabelControl();
            this.button购买 = new DevExpress.XtraEditors.SimpleButton();
            this.button关闭 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMsg.Location = new System.Drawing.Point(20, 20);
            this.labelMsg.Name = "labelMsg";
            this.button购买.Location = new System.Drawing.Point(120, 70);
            this.button购买.Name = "button购买";
            this.button购买.Size = new System.Drawing.Size(90, 25);
            this.button购买.Text = "购买正式版";
            this.button购买.Click += new System.EventHandler(this.button购买_Click);
            this.button关闭.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button关闭.Location = new System.Drawing.Point(220, 70);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(90, 25);
            this.button关闭.Text = "关闭";
            this.AcceptButton = this.button关闭;
            this.CancelButton = this.button关闭;
            this.ClientSize = new System.Drawing.Size(330, 110);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.button购买);
            this.Controls.Add(this.button关闭);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDeluxeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "升级正式版";
            this.ResumeLayout(false);
        }
    }
}

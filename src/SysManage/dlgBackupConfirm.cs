/*
 * Asks before exiting whether to back up, runs the backup if asked, and returns the choice to the
 * caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;

namespace obriTro.SysManage
{
    /// <summary>
    /// 退出时的备份提示: 备份后退出(Yes) / 直接退出(No) / 取消(Cancel)
    /// </summary>
    public class dlgBackupConfirm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelMsg;
        private DevExpress.XtraEditors.SimpleButton button备份;
        private DevExpress.XtraEditors.SimpleButton button退出;
        private DevExpress.XtraEditors.SimpleButton button取消;

        public dlgBackupConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 询问并备份; 备份失败时返回 Cancel, 不退出
        /// </summary>
        public static DialogResult DoBackup()
        {
            DialogResult dr;
            using (dlgBackupConfirm dlg = new dlgBackupConfirm())
            {
                // The dialog is disposed before the backup starts. Closing it by the title bar
                // gives Cancel.
                dr = dlg.ShowDialog();
            }

            // Only a failed backup changes the result: Yes becomes Cancel after the backup path is
            // shown. No and Cancel pass through unchanged.
            if (dr == DialogResult.Yes && !DataMgr.Instance.Backup())
            {
                ZalneNex.Dev.PublicFunc.MsgError("备份失败：" + DataMgr.Instance.GetBackupPath());
                return DialogResult.Cancel;
            }
            return dr;
        }

        private void InitializeComponent()
        {
            this.labelMsg = new DevExpress.XtraEditors.LabelControl();
            this.button备份 = new DevExpress.XtraEditors.SimpleButton();
            this.button退出 = new DevExpress.XtraEditors.SimpleButton();
            this.button取消 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMsg.Location = new System.Drawing.Point(20, 22);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Text = "退出前是否备份数据？";
            this.button备份.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.button备份.Location = new System.Drawing.Point(20, 60);
            this.button备份.Name = "button备份";
            this.button备份.Size = new System.Drawing.Size(90, 25);
            this.button备份.Text = "备份并退出(&B)";
            this.button退出.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button退出.Location = new System.Drawing.Point(120, 60);
            this.button退出.Name = "button退出";
            this.button退出.Size = new System.Drawing.Size(90, 25);
            this.button退出.Text = "直接退出(&X)";
            this.button取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button取消.Location = new System.Drawing.Point(220, 60);
            this.button取消.Name = "button取消";
            this.button取消.Size = new System.Drawing.Size(90, 25);
            this.button取消.Text = "取消(&C)";
            this.AcceptButton = this.button备份;
            this.CancelButton = this.button取消;
            this.ClientSize = new System.Drawing.Size(330, 100);
            this.Controls.Add(this.labelMsg);
            this.Controls.Add(this.button备份);
            this.Controls.Add(this.button退出);
            this.Controls.Add(this.button取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBackupConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.ResumeLayout(false);
        }
    }
}

/*
 * A confirmation dialog that closes with OK only when the typed text matches a random number shown
 * in its label. Show builds the dialog, waits modally and returns whether that happened. The OK
 * button has no DialogResult of its own, so btnOK_Click decides whether the form closes. Cancel
 * and Escape close it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// 危险操作的确认：照着输入显示的随机数字才算确认
    /// </summary>
    public class dlgNumberConfirm : XtraForm
    {
        /// <summary>
        /// The upper bound of Next is exclusive, so the number is always four digits, from 1000 to
        /// 9999, and is drawn anew for each dialog.
        /// </summary>
        private readonly string m_strNumber = new Random().Next(1000, 10000).ToString();
        private readonly TextEdit m_txtNumber = new TextEdit();

        public dlgNumberConfirm()
        {
            LabelControl lblTip = new LabelControl();
            SimpleButton btnOK = new SimpleButton();
            SimpleButton btnCancel = new SimpleButton();
            this.Text = "确认";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 110);
            lblTip.Text = string.Format("此操作不可恢复。确认请输入数字 {0}：", m_strNumber);
            lblTip.Location = new Point(16, 16);
            m_txtNumber.SetBounds(16, 42, 268, 21);
            btnOK.Text = "确定";
            btnOK.SetBounds(128, 74, 75, 25);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(209, 74, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Controls.AddRange(new Control[] { lblTip, m_txtNumber, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Spaces around the input are ignored. A mismatch marks the edit box and leaves the
            // dialog open.
            if (m_txtNumber.Text.Trim() != m_strNumber)
            {
                DevFunc.TextEditMsgError(m_txtNumber, "输入的数字不正确");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 输入正确并确定时返回 true
        /// </summary>
        public static new bool Show()
        {
            // The form is disposed when the using block ends, after its result has been read.
            using (dlgNumberConfirm dlg = new dlgNumberConfirm())
            {
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }
}

/*
 * A modal progress dialog that runs one operation on a background thread. Before showing it, the
 * caller sets the public text fields and subscribes to eProgressFunc; Load then copies the titles
 * and first message into the labels. Start disables both buttons, shows a marquee bar and runs the
 * worker. On completion the result chooses the success or failure message, Start is hidden and the
 * close button is enabled again. That button closes the dialog with OK only after a successful
 * run, and closing by any means is refused while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 耗时操作的进度窗口：先显示说明，按“开始”后在后台执行 eProgressFunc，
    /// 显示执行结果；执行成功时以 OK 关闭
    /// </summary>
    public class dlgBackWorker : XtraForm
    {
        public delegate bool ProgressFuncDelegate();

        /// <summary>
        /// 在后台执行的操作，返回是否成功
        /// </summary>
        public event ProgressFuncDelegate eProgressFunc;

        /// <summary>
        /// These fields are read only in Load, so changes made after the dialog is shown do not
        /// reach the labels.
        /// </summary>
        public string m_strTitleForm = "";
        public string m_strTitleInit = "";
        public string m_strMsgInit = "";
        public string m_strMsgRunning = "";
        public string m_strMsgSucceed = "";
        public string m_strMsgFailed = "";

        private readonly LabelControl m_lblTitle = new LabelControl();
        private readonly LabelControl m_lblMsg = new LabelControl();
        private readonly MarqueeProgressBarControl m_progress = new MarqueeProgressBarControl();
        private readonly SimpleButton m_btnStart = new SimpleButton();
        private readonly SimpleButton m_btnClose = new SimpleButton();
        private readonly BackgroundWorker m_worker = new BackgroundWorker();
        /// <summary>
        /// Set when the worker finishes and false until then, so closing before a run gives Cancel.
        /// </summary>
        private bool m_bSucceed;

        public dlgBackWorker()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(380, 150);
            m_lblTitle.Location = new Point(16, 16);
            m_lblTitle.Font = new Font(this.Font, FontStyle.Bold);
            m_lblMsg.Location = new Point(16, 44);
            m_progress.SetBounds(16, 72, 348, 18);
            m_progress.Visible = false;
            m_btnStart.Text = "开始";
            m_btnStart.SetBounds(200, 108, 75, 25);
            m_btnClose.Text = "取消";
            m_btnClose.SetBounds(289, 108, 75, 25);
            this.Controls.AddRange(new Control[] { m_lblTitle, m_lblMsg, m_progress, m_btnStart, m_btnClose });
            m_btnStart.Click += new EventHandler(btnStart_Click);
            // The same button acts as Cancel before the run and Close after it; its result depends
            // only on m_bSucceed.
            m_btnClose.Click += delegate { this.DialogResult = m_bSucceed ? DialogResult.OK : DialogResult.Cancel; };
            // With no subscriber the run fails; with several subscribers, the last handler's
            // result decides.
            m_worker.DoWork += delegate(object sender, DoWorkEventArgs e) { e.Result = eProgressFunc != null && eProgressFunc(); };
            m_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.Load += delegate
            {
                this.Text = m_strTitleForm;
                m_lblTitle.Text = m_strTitleInit;
                m_lblMsg.Text = m_strMsgInit;
            };
            // Blocks the title-bar close button and Alt+F4 while the operation runs, because the
            // completion handler updates this form's controls.
            this.FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = m_worker.IsBusy; };
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            m_btnStart.Enabled = false;
            // Disabling the close button as well keeps the dialog open until the work completes.
            m_btnClose.Enabled = false;
            m_progress.Visible = true;
            m_lblMsg.Text = m_strMsgRunning;
            m_worker.RunWorkerAsync();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ZalneNex.Utility.DlLog.Log(e.Error);
            }
            // e.Result is read only when there is no error, because reading it after an exception
            // throws.
            m_bSucceed = e.Error == null && (bool)e.Result;
            m_progress.Visible = false;
            m_lblMsg.Text = m_bSucceed ? m_strMsgSucceed : m_strMsgFailed;
            // Start is hidden so the operation can run only once per dialog.
            m_btnStart.Visible = false;
            m_btnClose.Text = "关闭";
            m_btnClose.Enabled = true;
        }
    }
}

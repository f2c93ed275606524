/*
 * Gives the query module two message styles, a warning tip and an information box, plus a helper
 * that runs a SqlExecWorkerBase behind a small progress window. The window, its label and its
 * marquee bar are built, and the worker's progress and completion handlers are attached, before
 * the worker starts. On completion the window closes, then either the error is shown or the
 * MsgInfo result is reported: as information on Success and as a warning otherwise.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev.DevForm;

namespace xyQry
{
    /// <summary>
    /// 查询模块的提示和后台执行
    /// </summary>
    public static class SpLib
    {
        public static void ShowTips(string strMsg)
        {
            XtraMessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInfo(string strMsg)
        {
            ZalneNex.Dev.PublicFunc.MsgInformation(strMsg);
        }

        /// <summary>
        /// 在进度窗口中执行 worker，结束时显示它的结果；bModal 时等它执行完
        /// </summary>
        public static void RunWorker(SqlExecWorkerBase worker, bool bModal)
        {
            XtraForm dlg = new XtraForm();
            LabelControl lblMsg = new LabelControl();
            MarqueeProgressBarControl progress = new MarqueeProgressBarControl();
            dlg.Text = "正在执行";
            dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without a control box the window has no close button; it goes away only when the
            // completion handler closes it.
            dlg.ControlBox = false;
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.ClientSize = new Size(360, 80);
            lblMsg.Location = new Point(16, 16);
            progress.SetBounds(16, 44, 328, 18);
            dlg.Controls.Add(lblMsg);
            dlg.Controls.Add(progress);
            // Progress reports carry their text in UserState; a report whose state is not a string
            // clears the label.
            worker.m_worker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e)
            {
                lblMsg.Text = e.UserState as string ?? "";
            };
            // Both handlers are attached before Start, so completion cannot be raised before it is
            // handled.
            worker.m_worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                // With bModal, this Close also ends the ShowDialog call below, letting RunWorker
                // return.
                dlg.Close();
                if (e.Error != null)
                {
                    ZalneNex.Dev.xtraMsg.ShowError(e.Error, "");
                }
                else if (e.Result is SqlExecWorkerBase.MsgInfo)
                {
                    // Any other kind of result, including null, shows nothing.
                    SqlExecWorkerBase.MsgInfo info = (SqlExecWorkerBase.MsgInfo)e.Result;
                    if (info.m_status == SqlExecWorkerBase.MsgStatus.Success)
                    {
                        ShowInfo(info.m_strMsg);
                    }
                    else
                    {
                        ShowTips(info.m_strMsg);
                    }
                }
            };
            worker.Start();
            // With bModal, ShowDialog blocks the caller until completion closes the window;
            // otherwise RunWorker returns at once while the worker keeps running.
            if (bModal)
            {
                dlg.ShowDialog();
            }
            else
            {
                dlg.Show();
            }
        }
    }
}

/*
 * Base class for background batch writes. The constructor stores the rows and hooks the subclass's
 * m_worker_DoWork to a BackgroundWorker with progress reporting turned on. Start runs the worker.
 * Callers attach to m_worker's ProgressChanged and RunWorkerCompleted events to show the
 * FormatProgressMsg text and read the MsgInfo result.
 */
using System.ComponentModel;
using System.Data;

namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// 在后台把一批数据(m_dtList)写入数据库。子类在 m_worker_DoWork 中逐行处理，
    /// 用 m_worker.ReportProgress 报告进度，最后把 MsgInfo 放进 e.Result。
    /// </summary>
    public abstract class SqlExecWorkerBase
    {
        public enum MsgStatus
        {
            Success,
            Error
        }

        /// <summary>
        /// 执行结果：已处理行数、总行数、说明和状态
        /// </summary>
        public class MsgInfo
        {
            public int m_nHandledCount;
            public int m_nTotalCount;
            public string m_strMsg;
            public MsgStatus m_status;

            public MsgInfo(int nHandledCount, int nTotalCount, string strMsg, MsgStatus status)
            {
                m_nHandledCount = nHandledCount;
                m_nTotalCount = nTotalCount;
                m_strMsg = strMsg;
                m_status = status;
            }
        }

        protected internal readonly BackgroundWorker m_worker = new BackgroundWorker();
        protected DataTable m_dtList;
        protected int m_nTotalCount;
        protected int m_nHandledCount;

        protected SqlExecWorkerBase(DataTable dtList)
        {
            m_dtList = dtList;
            // This must be true, or a ReportProgress call from the subclass throws
            // InvalidOperationException.
            m_worker.WorkerReportsProgress = true;
            m_worker.DoWork += new DoWorkEventHandler(m_worker_DoWork);
        }

        public abstract void m_worker_DoWork(object sender, DoWorkEventArgs e);

        public void Start()
        {
            // Calling Start again while the work is still running throws
            // InvalidOperationException.
            m_worker.RunWorkerAsync();
        }

        protected string FormatProgressMsg(int nHandledCount, int nTotalCount)
        {
            return string.Format("正在处理第 {0} 条，共 {1} 条", nHandledCount, nTotalCount);
        }
    }
}

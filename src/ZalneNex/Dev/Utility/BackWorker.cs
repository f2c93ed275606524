/*
 * Runs the eWorker handler on a BackgroundWorker thread and reports its boolean result through
 * eComplete. Both handlers receive the same argument array given to the constructor. Subscribe to
 * both events before calling Start; an exception in the worker is logged and reported as a
 * failure.
 */
using System.ComponentModel;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 后台执行：Start 后在后台线程中引发 eWorker，完成后引发 eComplete(带 eWorker 的结果)
    /// </summary>
    public class BackWorker
    {
        public delegate bool WorkerHandler(object sender, params object[] args);
        public delegate void DelegateComplete(bool bSucceed, params object[] args);

        public event WorkerHandler eWorker;
        public event DelegateComplete eComplete;

        private readonly object[] m_args;
        private readonly BackgroundWorker m_worker = new BackgroundWorker();

        public BackWorker()
            : this(new object[0])
        {
        }

        public BackWorker(object[] args)
        {
            m_args = args;
            m_worker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                WorkerHandler handler = eWorker;
                // With no subscriber the work counts as a success; with several subscribers, only
                // the last handler's result is kept.
                e.Result = handler == null || handler(this, m_args);
            };
            // BackgroundWorker raises this event on the thread that called Start when that thread
            // has a synchronization context, such as the UI thread.
            m_worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    ZalneNex.Utility.DlLog.Log(e.Error);
                }
                DelegateComplete handler = eComplete;
                if (handler != null)
                {
                    // e.Result is read only when there is no error, because reading it after an
                    // exception throws.
                    handler(e.Error == null && (bool)e.Result, m_args);
                }
            };
        }

        public void Start()
        {
            m_worker.RunWorkerAsync();
        }
    }
}

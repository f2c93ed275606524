/*
 * Polls once per second on a background worker to make timed backups and clean old backup files,
 * as set in SysCfg. Start and Stop only change m_bContinue under m_lock. The loop checks that flag
 * on each pass and clears m_worker when it exits, so a later Start builds a new worker, while a
 * Start before that exit revives the running loop.
 */
using System;
using System.Threading;
using ZalneNex.Dev;
using obriTro.Data;

namespace obriTro.SysManage
{
    public class AutoBackup
    {
        static AutoBackup s_instance = null;
        bool m_bContinue = false;
        DateTime m_timeLastBackup;
        ZalneNex.Dev.Utility.BackWorker m_worker = null;
        bool m_bCleanAutoBackup = false;
        readonly object m_lock = new object();

        public static AutoBackup Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new AutoBackup();
                }

                return s_instance;
            }
        }

        private AutoBackup()
        {

        }

        public void Start()
        {
            lock (m_lock)
            {
                if (m_bContinue)
                {
                    return;
                }

                // The first timed backup therefore waits a full interval after each start.
                m_timeLastBackup = DateTime.Now;
                m_bContinue = true;

                // A loop that has not yet exited after Stop keeps running.
                if (m_worker != null)
                {
                    return;
                }

                m_worker = new ZalneNex.Dev.Utility.BackWorker();
                m_worker.eWorker += new ZalneNex.Dev.Utility.BackWorker.WorkerHandler(AutoBackup_eWorker);

                m_worker.Start();
            }
        }

        bool AutoBackup_eWorker(object sender, params object[] args)
        {
            while (true)
            {
                lock (m_lock)
                {
                    if (m_bContinue == false)
                    {
                        // Cleared under the lock so that Start creates a worker only when no loop
                        // remains.
                        m_worker = null;
                        break;
                    }
                }

                DateTime dtNow = DateTime.Now;

                TimeSpan ts = dtNow.Subtract(m_timeLastBackup);

                try
                {
                    // Only whole minutes count: with an interval of 30, 29.9 minutes truncates to
                    // 29 and waits, while 30.0 backs up.
                    if (SysCfg.m_bUseBackupTiming && Math.Truncate(ts.TotalMinutes) >= SysCfg.m_nBackupTimingInterval)
                    {
                        // Reset before Backup, so a backup that throws is logged and not retried
                        // until the next interval.
                        m_timeLastBackup = DateTime.Now;

                        DataMgr.Instance.Backup();
                    }

                    if (SysCfg.m_bAutoCleanBackupFile == true)
                    {
                        if (m_bCleanAutoBackup)
                        {
                            DateTime now = DateTime.Now;

                            TimeSpan ts2 = now.TimeOfDay;

                            // After the first cleanup, later ones need a pass that lands within
                            // the first second past midnight.
                            if (Math.Truncate(ts2.TotalSeconds) == 0)
                            {
                                DataMgr.Instance.Backup_Clean();
                                m_bCleanAutoBackup = true;
                            }
                        }
                        else
                        {
                            DataMgr.Instance.Backup_Clean();
                            m_bCleanAutoBackup = true;
                        }
                    }
                }
                catch (Exception err)
                {

                    ZalneNex.Utility.DlLog.Log(err);
                }

                Thread.Sleep(1000);
            }

            return true;
        }

        public void Stop()
        {
            lock (m_lock)
            {
                // The loop sees this on its next pass, after its current sleep or backup finishes.
                m_bContinue = false;
            }
        }
    }
}

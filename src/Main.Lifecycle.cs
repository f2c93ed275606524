namespace obriTro
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;
    using obriTro.Data;
    using ZalneNex.Interface;
    using ZalneNex.Msg;
    using ZalneNex.Reg;
    using ZalneNex.Utility;

    public partial class Main : RibbonForm
    {
        #region 实例
        /// <summary>
        /// Holds the most recently constructed Main; it stays null until the first constructor
        /// runs, and Instance returns it as is.
        /// </summary>
        static Main m_Instance = null;

        public static Main Instance
        {
            get { return m_Instance; }
        }

        bool m_bReg = false;                    // 已注册(序列号或加密锁)
        Random m_random = new Random();

        public Main()
        {
            // Set before InitializeComponent, so code reached while the components are built
            // already finds this form through Instance.
            m_Instance = this;
            InitializeComponent();
        }
        #endregion

        #region 窗体显示时
        private void Main_Load(object sender, EventArgs e)
        {
            // The version is appended to the caption first; the tray text is then copied from that
            // caption, so both show the version.
            SetControlText(this, ConcatObjects(GetControlText(this), GetAppCaptionVersionNo()));
            SetNotifyIconText(trayIcon, GetControlText(this));
            SetNotifyIconVisible(trayIcon, true);
            SetBarItemCaption(lblUser, FormatString("当前用户：{0}", DataUser.CurrentUser.姓名));
            SetBarItemCaption(lblDate, (string)GetChineseDateString());
            SetTabbedMdiBackImage(mdiManager, (Image)GetAppImage());
            AddHelp(GetHelpManager(), this, HelpType.欢迎使用);

            if (SysCfg.m_bUpdateInform)
                InitNewVersionChecker(new NewVersionChecker(this, null));
            if (SysCfg.m_bImeInform)
                InitImePatchChecker(new ImePatchChecker());
            StartAutoBackup(GetAutoBackup());
            GetBuildQueryData().InitBuild();
            GetBuildQueryData().InitQuery();

            // Runs before the startup window opens; until then m_bReg is false and CanUse treats
            // the program as unregistered.
            InitRegister();
            StartClock();

            if (SysCfg.m_bShowGoodsViewOnStart)
                商品浏览(false);
            else
                Welcome();

            生日提醒(true);
            保质期提醒(true);
        }
        #endregion

        #region 窗体关闭时
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 只有用户关闭时询问; 关机等其他原因直接退出
            if (GetCloseReason(e) == CloseReason.UserClosing)
            {
                // With both auto backup and the backup alarm on, ConfirmBackup takes the place of
                // the quit question, and Cancel keeps the form open.
                if (SysCfg.m_bAutoBackup && SysCfg.m_bAlarmBackup)
                {
                    if (ConfirmBackup() == DialogResult.Cancel)
                    {
                        // Cancelling returns before the cleanup below, so auto backup keeps
                        // running and the database stays open.
                        SetCancel(e, true);
                        return;
                    }
                }
                else
                {
                    if (!AskQuestion("确定要退出系统吗？"))
                    {
                        SetCancel(e, true);
                        return;
                    }
                    if (SysCfg.m_bAutoBackup)
                        RunDataBackup(GetDataMgr());
                }
            }

            // Reached on every close that is not cancelled above, including closes for other
            // reasons such as shutdown; auto backup is stopped before the database is closed.
            StopAutoBackup(GetAutoBackup());
            SetNotifyIconVisible(trayIcon, false);
            CloseDatabase(GetDataMgr());
        }
        #endregion

        #region 注册 / 试用
        /// <summary>
        /// 读取注册信息: 加密锁, 序列号, 试用天数, 免费版销售单数
        /// </summary>
        private void InitRegister()
        {
            bool bDogExist = CheckDogExist();
            if (bDogExist)
            {
                // A dongle that is present but fails verification counts as absent for CheckReg.
                bDogExist = RunDogVerify();
                WriteConsole(ConcatObjects("KeyID:", GetKeyId()));
            }
            InitDlgMonitor();

            // Both checks must pass; && skips CheckCrackFile when CheckReg fails.
            m_bReg = CheckReg(bDogExist) && CheckCrackFile(GetCrackHandler());
            if (m_bReg)
            {
                SetBarItemCaption(lblReg, ConcatObjects("注册用户：", GetRegUserName(true)));
                SetBarItemEnabled(btn注册认证, false);
            }
            else
            {
                if (!CheckCanReadReg())
                    ShowError("无法读取注册信息，请以管理员身份运行本软件.");
                SetBarItemCaption(lblReg, FormatString("试用版，剩余 {0} 天", RegCommon.Instance.GetCanUseDays(true)));
                SetBarItemHint(lblReg, ConcatObjects("试用编号：", GetTempId()));
            }

            // Checked whether registered or not, so this notice can appear even when m_bReg is
            // true.
            if (IsFreeOverLimit())
                ShowDeluxeInfo();
        }

        /// <summary>
        /// 免费版且销售单数已超出限制
        /// </summary>
        private bool IsFreeOverLimit()
        {
            // Strictly greater: a count equal to SERVER_NOLIMIT_COUNT is still within the limit.
            return IsFreeVersion() && GetTotalPosCount() > Const.SERVER_NOLIMIT_COUNT;
        }

        /// <summary>
        /// 是否可以使用打印、导出等功能: 已注册, 或免费版未超出销售单数且在试用期内
        /// </summary>
        public bool CanUse()
        {
            // Order matters: registration overrides the sale count limit, and the limit blocks use
            // even while trial days remain.
            if (m_bReg) return true;
            if (IsFreeOverLimit()) return false;
            return RegCommon.Instance.CanUse(true);
        }

        /// <summary>
        /// 未注册且不能使用时延时
        /// </summary>
        public void DoFreeze()
        {
            if (CanUse()) return;
            // Only callers that cannot use the program wait, for a random span between 1000 and
            // 3000; everyone else returns at once.
            SleepFor(NextRandom(m_random, 1000, 3000));
        }

        protected override void WndProc(ref Message m)
        {
            // Every window message is handed to DlgMonitor before the default handling.
            DlgMonitor.DoDogMonitor(GetControlHandle(this), ref m);
            base.WndProc(ref m);
        }
        #endregion

        #region 权限
        public static bool HaveAuthorize(PowerType ptType)
        {
            return UserHasPower(ptType);
        }

        public static bool HaveAuthorizeOrTip(PowerType ptType)
        {
            return DataUser.HasPowerWithMsg(ptType);
        }
        #endregion

        #region 子窗口
        /// <summary>
        /// 打开子窗口, 同一类型只打开一个
        /// </summary>
        public void ShowMdiChild(Type type)
        {
            // Matches the exact runtime type, so a subclass of the requested form does not count;
            // the first match is brought forward instead of opening another.
            foreach (Form frm in GetMdiChildren(this))
            {
                if (frm.GetType() == type)
                {
                    ActivateForm(frm);
                    return;
                }
            }

            Form dlg = (Form)CreateObject(type);
            SetMdiParent(dlg, this);
            ShowControl(dlg);
        }

        public void RefreshAllForm()
        {
            刷新();
        }

        public void CloseAllChild()
        {
            foreach (Form frm in GetMdiChildren(this))
            {
                CloseForm(frm);
            }
        }

        public void ShowNotify(string strMsg)
        {
            ShowNotifyBalloonTip(trayIcon, 100, GetControlText(this), strMsg, ToolTipIcon.Info);
        }

        void ShowProductModify(string strNo) { Basic.dlgGoods.Show(strNo); }
        void ShowProductInput(string strNo) { Basic.dlgGoodsIn.Show(strNo); }
        void ShowInputModify(long nID) { Basic.dlgGoodsIn.Show(nID); }
        void ShowProductOutput(string strNo) { Basic.dlgGoodsOut.Show(strNo); }
        void ShowOutputModify(long nID) { Basic.dlgGoodsOut.Show(nID); }
        void ShowProductTypeManage() { Basic.dlgGoodsCategory.ShowList(); }
        void ShowGuiderManage() { Basic.dlgSeller.ShowList(); }
        bool ShowMemberCharge(long nEditID, long nMemberID) { return Member.dlgMemberRecharge.Show(nEditID, nMemberID); }
        #endregion

        #region 代理
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FAHImfwj5EAuIVtGeCK(int n) { return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(n); }

        /// <summary>
        /// Compares only the path roots, case-insensitively. A relative or null path has no root,
        /// so it never counts as on the program drive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsOnProgramDrive(string strPath) { return string.Equals(Path.GetPathRoot(strPath), Path.GetPathRoot(Application.StartupPath), StringComparison.OrdinalIgnoreCase); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProgramDiskSpaceAlarm(long nMinSpace) { return GetHardDiskSpaceAlarm(Application.StartupPath, nMinSpace); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenUrl(string strUrl) { DlWeb.ExecWeb(strUrl); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BirthdayRemindNeeded() { return Member.dlgMemberBirthday.NeedToShow(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ExpirationRemindNeeded() { return Report.dlgGoodsExpiration.NeedToShow(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowConfigDialog() { SysManage.dlgConfig.Show(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasAdminPowerWithMsg() { return DataUser.HasAdminPowerWithMsg(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowModalDialog(Form dlg) { return dlg.ShowDialog(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(DevExpress.XtraBars.BarItem item) { item.PerformClick(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BackupBeforeCheck(DataMgr db) { return db.Backup_BeforeChek(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressFunc(ZalneNex.Dev.Utility.dlgBackWorker dlg, ZalneNex.Dev.Utility.dlgBackWorker.ProgressFuncDelegate func) { dlg.eProgressFunc += func; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LogException(Exception ex, string[] aMsg) { return DlLog.Log(ex, aMsg); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool BackupBeforeRepair(DataMgr db) { return db.Backup_BeforeRepair(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIniAppPath() { return Ini.IniAppPath(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(string strFile) { return File.Exists(strFile); }

        /// <summary>
        /// Arguments are joined with single spaces and not quoted, so an argument that contains a
        /// space reaches the program as several. With bWait the caller blocks until the process
        /// exits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartProcess(string strFile, bool bWait, string[] args) { Process p = Process.Start(strFile, string.Join(" ", args)); if (bWait) p.WaitForExit(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasProcessExited(Process p) { return p.HasExited; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KillProcess(Process p) { p.Kill(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSqliteInstance(DataMgr db) { ZalneNex.Db.Sqlite.SetInstance(db); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RecalcDataInfo() { return DataCRUD.RecalcDataInfo(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSettlement(long nID) { Basic.dlgSettlement.Show(nID); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadLastBuildId() { return SysCfg.m_nLastBuildID; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveBuildId() { DataCRUD.SaveBuildID(); }
        #endregion
    }
}

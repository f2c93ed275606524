/*
 * Runs the till form's life cycle. Load switches to till mode when so configured: a tray icon, the
 * main window hidden, a lock hot key and the registration checks. It then hooks every grid and
 * amount-box event and opens the weight scale. Closing either cancels and locks the form, or
 * confirms, backs up and releases what Load acquired. The key and leave handlers adjust the shared
 * m_dbShouldPay and m_dbMaLing amounts and redraw them with RefreshAmountLabels.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        #region 显示本界面
        /// <summary>
        /// Opens a new, modeless form on each call; the cast reaches Form's instance Show, which
        /// this static method hides.
        /// </summary>
        public static void Show()
        {
            dlgPos fm = new dlgPos();
            ((Form)fm).Show();
        }
        #endregion
        #region 表 TableGoodsQuery
        public DataTable TableGoodsQuery
        {
            // Loaded on first read and cached; later reads return the same table until
            // RefreshTableGoodsQuery reloads it.
            get { if (m_tableGoodsQuery == null) m_tableGoodsQuery = Data.DataCRUD.GetGoodsInfo(); return m_tableGoodsQuery; }
        }

        public void RefreshTableGoodsQuery()
        {
            // Reloads the table now, replacing the cached one.
            m_tableGoodsQuery = Data.DataCRUD.GetGoodsInfo();
        }
        #endregion

        #region 构造函数
        public dlgPos()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体显示时
        private void dlgPos_Load(object sender, EventArgs e)
        {
            if (Data.SysCfg.m_bIsPos)
            {
                this.Text = Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60006) + Application.ProductName;
                notifyIcon.Text = this.Text;
                notifyIcon.ShowBalloonTip(100, Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60026), Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60034), ToolTipIcon.Info);
                notifyIcon.Visible = true;
                // The main window stays hidden while the till runs and is shown again by
                // FormClosing.
                Main.Instance.Hide();

                // UpdateLockState is called when the hot key fires; FormClosing releases the key
                // with StopKey.
                ZalneNex.MelbeTor.Shortcut.dlgSetupShortcutLock.RegisterKey(this.Handle, new ZalneNex.Utility.RegisterHotKeyClass.HotKeyPass(UpdateLockState));

                ((ZalneNex.Utility.Check.CrackHandler)ZalneNex.Utility.Check.CrackHandler.GetInstance()).Init(ZalneNex.Reg.RegInfo.GetInstance(),
                    new ZalneNex.Utility.Func<bool>(ZalneNex.Reg.RegInfo.GetInstance().DoCheckTrial),
                    new ZalneNex.Utility.Func<bool>(ZalneNex.Reg.RegInfo.GetInstance().DoCheck));
            }
            else
            {
                barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!Data.SysCfg.m_bUseMemberInPos)
                CloseMemberPanel();

            InitHelp();
            Init_Data(gridMain);
            Data.ThisPublic.InitOperatorComboInfo(cboPay);
            Data.ThisPublic.InitComboSellers(cboTop);

            // Both count columns share one display pattern.
            Data.ThisPublic.InitGoodsCountPattern(new DevExpress.XtraGrid.Columns.GridColumn[] { colMain9, colTop9 });

            #region 事件
            // These handlers are attached only here in Load, so they have no effect before the
            // form loads.
            this.FormClosing += new FormClosingEventHandler(dlgPos_FormClosing);
            this.KeyDown += new KeyEventHandler(dlgPos_KeyDown);
            ZalneNex.Dev.DevFunc.InitGrid(gridViewMain, new DevExpress.XtraGrid.Columns.GridColumn[] { colMain14 });
            gridViewMain.DoubleClick += new EventHandler(gridViewMain_DoubleClick);
            gridViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnFocusedRowChanged);
            gridViewMain.KeyDown += new KeyEventHandler(gridViewMain_KeyDown);
            InitSaleHistoryEditor(gridViewMain);
            txtAmount2.Leave += new EventHandler(PaidEdit_Leave);
            txtAmount2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(comboBoxEdit1_EditValueChanging);
            txtAmount2.Enter += new EventHandler(txtInput_Enter);
            txtAmount2.Click += new EventHandler(txtInput_Click);
            txtAmount2.KeyDown += new KeyEventHandler(PayEdit_KeyDown);
            txtAmount3.KeyDown += new KeyEventHandler(PayEdit_KeyDown);
            // txtAmount3 has two KeyDown handlers, and both run on every key: PayEdit_KeyDown acts
            // on minus, this one on Enter.
            txtAmount3.KeyDown += new KeyEventHandler(ChangeEdit_KeyDown);
            txtAmount1.KeyDown += new KeyEventHandler(MaLingEdit_KeyDown);
            buttonEditTop.EditValueChanged += new EventHandler(buttonEditTop_EditValueChanged);
            buttonEditTop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit_ButtonClick);
            #endregion

            #region 语言
            obriTro.POS.Print.LangManage.TranLabelControls(lblTotal, lblTotalNote2, lblTotalInfo, lblTotalNote1);
            // The tax type is replaced only when language use is on; otherwise the field keeps its
            // earlier value.
            if (obriTro.POS.Print.LangManage.Instance.m_bUseLang)
                m_taxType = obriTro.POS.Print.LangManage.Instance.m_taxType;
            #endregion

            gridMain.Focus();
            OpenWeightScale(true);
            RefreshAmountLabels();
            UpdateStatusLabel();
            // Resets the display's rounding-off amounts to zero for the new sale.
            obriTro.POS.Print.DisplayHandler.SendData(obriTro.POS.Print.DisplayHandler.DisplayCommand.ChangeMaling, new object[] { 0d, 0d });

            bool bCanConfig = Data.DataUser.HasPower(Data.PowerType.其他功能_列配置);
            // The same permission flag is passed for both configuration arguments.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridViewMain, contextMenuMain, this.Name, bCanConfig, bCanConfig);

            InitGoodsQuery();
        }
        #endregion

        #region 窗体关闭时
        /// <summary>
        /// Each check that cancels returns before the cleanup at the end, so the scale, tray icon
        /// and hot key stay active while the form remains open.
        /// </summary>
        private void dlgPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In till mode with close-to-hide set, closing only locks the window unless m_bForceClose
            // is set.
            if (Data.SysCfg.m_bIsPos && !m_bForceClose && Data.SysCfg.m_bPosCloseHide)
            {
                e.Cancel = true;
                Lock(false);
                return;
            }

            #region 关闭提示
            // Only closes started by the user ask about a non-empty cart; other close reasons skip
            // the question.
            if (gridViewMain.RowCount > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                PlayErrorSound();
                if (!ZalneNex.Dev.PublicFunc.MsgQuestion("购物车中还有商品，确定退出POS吗？"))
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (Data.SysCfg.m_bIsPos && e.CloseReason == CloseReason.UserClosing)
            {
                // With both backup flags set, the backup dialog decides, and Cancel keeps the form
                // open. Otherwise the user confirms exit, and a backup then runs only if auto
                // backup is on.
                if (Data.SysCfg.m_bAutoBackup && Data.SysCfg.m_bAlarmBackup)
                {
                    if (SysManage.dlgBackupConfirm.DoBackup() == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    if (!ZalneNex.Dev.PublicFunc.MsgQuestion(Data.SystemCfg.GetCfgString(Data.CfgType.POS, 46356) + Application.ProductName))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (Data.SysCfg.m_bAutoBackup)
                        Data.DataMgr.Instance.Backup();
                }

                Main.Instance.Show();
            }
            #endregion

            OpenWeightScale(false);
            notifyIcon.Dispose();
            if (Data.SysCfg.m_bIsPos)
                ZalneNex.MelbeTor.Shortcut.dlgSetupShortcutLock.StopKey();
        }
        #endregion

        #region WndProc
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (Data.SysCfg.m_bIsPos)
            {
                // In till mode every message goes to the monitor before normal processing.
                ZalneNex.Reg.DlgMonitor.DoDogMonitor(this.Handle, ref m);
            }

            base.WndProc(ref m);
        }
        #endregion

        #region 找零 回车结算
        private void ChangeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the change box triggers btnRight1, which settles the sale.
            if (e.KeyCode == Keys.Return)
                btnRight1.PerformClick();
        }
        #endregion

        #region 帮助
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetFormHelp(this, ZalneNex.Utility.HelpType.收银台);
            ZalneNex.Utility.HelpManager.Instance.SetItemHelp(lblTopIcon, ZalneNex.Utility.HelpType.收银台);
            ZalneNex.Utility.HelpManager.Instance.SetItemHelp(barStaticItem2, ZalneNex.Utility.HelpType.收银台);
            // These controls are raised so overlapping controls do not cover them.
            lblTopIcon.BringToFront();
            buttonEditTop.BringToFront();
            btnRight1.BringToFront();
        }
        #endregion

        #region 玛零
        // 玛零修改
        private void MaLingEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Keys ikey = e.KeyCode;
            // Enter moves on to the paid box without changing any amount.
            if (ikey == Keys.Return)
            {
                txtAmount2.Focus();
                return;
            }
            if (ikey != Keys.Subtract && ikey != Keys.OemMinus)
                return;

            // Rebuilds the total before rounding off, then lets GetMaLing choose a new
            // rounding-off amount from it. If that amount is unchanged, nothing is redrawn.
            double dbSS = Data.SysCfg.RoundEx(m_dbShouldPay + m_dbMaLing);
            double dbMaling = Data.SysCfg.GetMaLing(dbSS, m_dbMaLing);
            if (dbMaling == m_dbMaLing)
                return;

            // The amount due is the total minus the new rounding-off amount, so the two still add
            // up to dbSS.
            m_dbShouldPay = dbSS - dbMaling;
            m_dbMaLing = dbMaling;
            RefreshAmountLabels();
        }

        // 减号抹零
        private void PayEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Keys ikey = e.KeyCode;
            if (ikey != Keys.Subtract && ikey != Keys.OemMinus)
                return;

            double dbSS = 0;
            // Each minus press switches the rounding mode. With m_bFirstMaling set, the total is
            // cut to whole units; otherwise it is cut to one decimal. Example: a total of 12.37
            // gives due 12 and rounding-off 0.37, then due 12.3 and rounding-off 0.07, then 12
            // again.
            if (m_bFirstMaling)
            {
                dbSS = Math.Floor(m_dbShouldPay + m_dbMaLing);
                m_bFirstMaling = false;
            }
            else
            {
                dbSS = Math.Floor((m_dbShouldPay + m_dbMaLing) * 10) / 10.0;
                m_bFirstMaling = true;
            }

            // The flag switches even when the amount does not change, for example on a total of
            // 12.00, so the next press uses the other mode.
            if (dbSS != m_dbShouldPay)
            {
                m_dbMaLing = Data.SysCfg.RoundEx(m_dbShouldPay + m_dbMaLing - dbSS);
                m_dbShouldPay = dbSS;
                RefreshAmountLabels();
            }
        }
        #endregion

        private void ButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            MsgInformation(Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60100));
        }

        #region 实收金额
        private void PaidEdit_Leave(object sender, EventArgs e)
        {
            double dbPaid = 0;
            // A blank box is filled with configured text before parsing.
            if (txtAmount2.Text.Trim() == "")
                txtAmount2.Text = Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60118);
            // If parsing fails, dbPaid stays 0, and the box is later rewritten as the formatted 0.
            if (!double.TryParse(txtAmount2.Text.Trim(), out dbPaid))
                txtAmount2.ErrorText = Data.SystemCfg.GetCfgString(Data.CfgType.POS, 60124);

            double dbTotal = m_dbShouldPay;
            double dbChange = dbPaid - dbTotal;
            // An underpaid bill with a member attached counts the member's account balance as
            // payment, and the change is capped at 0. Example: due 50, paid 30, balance 15 gives
            // -5, while a balance of 40 gives 0.
            if (dbPaid < dbTotal && m_member != null)
            {
                // 会员余额抵扣
                dbChange = dbPaid + m_member.账户余额 - dbTotal;
                if (dbChange > 0)
                    dbChange = 0;
            }

            // Both boxes are shown in the same configured number format.
            txtAmount2.Text = dbPaid.ToString(Data.SystemCfg.GetCfgString(Data.CfgType.POS, 8552));
            txtAmount3.Text = dbChange.ToString(Data.SystemCfg.GetCfgString(Data.CfgType.POS, 8552));
        }
        #endregion
    }
}

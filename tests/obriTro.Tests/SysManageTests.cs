/*
 * Runs the system-management dialogs through their own handlers, reached by name with TestDb's
 * Get, Call and Click. The tests check what those handlers leave in SysCfg, the user table, the
 * database and the backup folder. Answering's timer answers any modal window a handler opens,
 * either with the default button result or through a callback that fills the sub-form and calls
 * its OK handler. Each test starts from the base's fresh database, with the administrator signed
 * in and backups going to a temporary folder, so one test's writes do not carry into the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.SysManage;
using obriTro.SysManage.Import;
using obriTro.SysManage.Upgrade;

namespace obriTro.Tests
{
    /// <summary>
    /// System management: settings, users and passwords, backup and restore, data upkeep, the goods import,
    /// registration, the version check and the goods download, each through the forms' own handlers.
    /// </summary>
    public class SysManageTests : TestDb
    {
        [Fact]
        public void SettingsSavedByTheDialogComeBackAfterARestart()
        {
            // Loads the settings kept in the database before the dialog's Load handler copies them
            // into its controls.
            SysCfg.LoadDbConfig();
            using (dlgConfig dlg = new dlgConfig())
            {
                // CreateControl builds the controls without showing the form, so the handlers can
                // be called directly.
                dlg.CreateControl();
                Click(dlg, "dlgConfig_Load");
                // The pay-method button opens a modal sub-form. The callback sets its cost spin to
                // 2, fills the second and fourth boxes of its dcConfig list and calls its OK
                // handler, and returns true so the timer does not answer that form as well.
                Answering(() => Call(dlg, "OnConfigButtonClick", null, EventArgs.Empty), f =>
                {
                    Get<SpinEdit>(f, "cost").Value = 2;
                    List<Control> items = Get<List<Control>>(f, "dcConfig");
                    items[1].Text = "会员卡";
                    items[3].Text = "购物券";
                    Call(f, "OKBtn_Click", null, EventArgs.Empty);
                    return true;
                });
                Get<CheckEdit>(dlg, "cbUseLibAlarm").Checked = true;
                Get<CalcEdit>(dlg, "spinAlarmCount").EditValue = 7m;
                Get<CheckEdit>(dlg, "cbUpdateInform").Checked = false;
                Get<MemoEdit>(dlg, "txtBillTitle").Text = "欢迎光临";
                // The checked print items are given as one comma-separated string; after the
                // reload the checks expect m_bPrintAssistantName false and m_bPrintSalerName true.
                Get<CheckedComboBoxEdit>(dlg, "cboPrintItems").EditValue = "收银员, 支付方式";
                Click(dlg, "btnOK_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }

            // Each value the dialog saved is overwritten in memory, so the checks below pass only
            // if the values come back from storage.
            SysCfg.m_bUseLibAlarm = false;
            SysCfg.m_dbAlarmCount = 0;
            SysCfg.m_bUpdateInform = true;
            SysCfg.SetBillTitle("");
            SysCfg.m_bPrintAssistantName = true;
            // Nulled so the pay-method list has to be rebuilt from what was saved.
            ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig = null;
            // Both loads run so that every saved value is read back before the checks.
            SysCfg.LoadConfig();
            SysCfg.LoadDbConfig();
            Assert.Equal(new[] { "会员卡", "购物券" }, ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list);
            Assert.True(SysCfg.m_bUseLibAlarm);
            Assert.Equal(7d, SysCfg.m_dbAlarmCount);
            Assert.False(SysCfg.m_bUpdateInform);
            Assert.Equal("欢迎光临", SysCfg.Bill_Header);
            Assert.False(SysCfg.m_bPrintAssistantName);
            Assert.True(SysCfg.m_bPrintSalerName);

            // A second dialog must show the saved values again through its own Load handler.
            using (dlgConfig dlg = new dlgConfig())
            {
                dlg.CreateControl();
                Click(dlg, "dlgConfig_Load");
                Assert.True(Get<CheckEdit>(dlg, "cbUseLibAlarm").Checked);
                Assert.Equal(7m, Get<CalcEdit>(dlg, "spinAlarmCount").Value);
                Assert.False(Get<CheckEdit>(dlg, "cbUpdateInform").Checked);
                Assert.Equal("欢迎光临", Get<MemoEdit>(dlg, "txtBillTitle").Text);
            }
        }

        [Fact]
        public void AUserAddedWithoutRightsIsRefusedTheSettingsAndTheUserButtons()
        {
            using (obriTro.SysManage.User.dlgUser dlg = new obriTro.SysManage.User.dlgUser())
            {
                dlg.CreateControl();
                Get<TextEdit>(dlg, "txtUserName").Text = "Clerk";
                Get<TextEdit>(dlg, "txtPassword").Text = "123";
                // The retyped password differs, so this first save must be refused and add no
                // user.
                Get<TextEdit>(dlg, "txtRePassword").Text = "124";
                Click(dlg, "buttonSave_Click");
                // The name was typed as "Clerk", but the user is looked up as "clerk" here and
                // again after the second save.
                Assert.Null(DataCRUD.GetUserInfo(0, "clerk"));
                Get<TextEdit>(dlg, "txtRePassword").Text = "123";
                Click(dlg, "buttonSave_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            // The stored password is the MD5 hash of what was typed, not the text itself.
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("123"), DataCRUD.GetUserInfo(0, "clerk").密码);

            // Signing in makes the clerk the current user for the refusals below.
            using (dlgLogin login = new dlgLogin())
                Assert.True(login.CheckLogin("clerk", "123"));
            bool bHas = true;
            // Exactly one message window is expected, the refusal, and the check itself returns
            // false.
            Assert.Single(Answering(() => bHas = DataUser.HasPowerWithMsg(PowerType.系统管理_参数配置)));
            Assert.False(bHas);
            using (obriTro.SysManage.User.dlgUserList list = new obriTro.SysManage.User.dlgUserList())
            {
                list.CreateControl();
                Click(list, "dlgUserList_Load");
                // With the clerk signed in, the list's Load handler leaves adding users and saving
                // powers disabled.
                Assert.False(Get<SimpleButton>(list, "btnAdd").Enabled);
                Assert.False(Get<SimpleButton>(list, "btnSavePower").Enabled);
            }
        }

        [Fact]
        public void PasswordChangesOnlyWithTheOldOneAndTheNewOneTypedTwice()
        {
            using (dlgPassword dlg = new dlgPassword())
            {
                dlg.CreateControl();
                // The first submit has a wrong old password; the second has the right one but new
                // passwords that differ. Neither may change the stored hash, which is checked
                // after both.
                Get<TextEdit>(dlg, "textOldPass").Text = "wrong";
                Get<TextEdit>(dlg, "textPass").Text = Get<TextEdit>(dlg, "textRetypePass").Text = "new1";
                Click(dlg, "MySubmit");
                Get<TextEdit>(dlg, "textOldPass").Text = "admin";
                Get<TextEdit>(dlg, "textRetypePass").Text = "new2";
                Click(dlg, "MySubmit");
                // User 1 is looked up by ID with an empty name, and its hash is still that of
                // "admin".
                Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("admin"), DataCRUD.GetUserInfo(1, "").密码);

                Get<TextEdit>(dlg, "textRetypePass").Text = "new1";
                Click(dlg, "MySubmit");
                // Only the third submit, with the right old password and matching new ones, stores
                // the new hash.
                Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("new1"), DataCRUD.GetUserInfo(1, "").密码);
            }
        }

        [Fact]
        public void RestoreBringsTheBackupBackAndRefusesAFileThatIsNoBackup()
        {
            // The database built from Jxc.sql is already at the latest version.
            Assert.Equal(VersionType.VersionLatest, UpgradeVersion.GetDbVersion());
            using (dlgBackup dlg = new dlgBackup())
            {
                dlg.CreateControl();
                Click(dlg, "BackupDlg_Load");
                // Load proposes the backup file name, which is read back here so the file can be
                // checked after the backup.
                string strBackup = Get<TextEdit>(dlg, "edtDbFile").Text;
                Click(dlg, "btnBackup_Click");
                Assert.True(File.Exists(strBackup));

                // A row added after the backup tells the two states apart: it survives a refused
                // restore and is gone after a real one.
                DataMgr.Instance.ExecuteNonQuery("insert into T_Goods (编号, 品名) values ('A1', '苹果')");
                string strNoBackup = Path.Combine(m_strDir, "no.FastB");
                // A text file with a backup-like extension, so the restore has to judge the file
                // by its content and not by its name.
                File.WriteAllText(strNoBackup, "这不是备份文件");
                Get<TextEdit>(dlg, "edtDbFile2").Text = strNoBackup;
                Click(dlg, "btnRestore_Click");
                // The row is still there, so the refused file changed nothing.
                Assert.Equal(1L, Scalar("select count(*) from T_Goods where 编号 = 'A1'"));

                Get<TextEdit>(dlg, "edtDbFile2").Text = strBackup;
                Click(dlg, "btnRestore_Click");
                Assert.Equal(0L, Scalar("select count(*) from T_Goods where 编号 = 'A1'"));
            }

            // Writing an older version under the version key makes the database report an existing
            // older version, and UpgradeDb must then raise it to 2.48.
            ZalneNex.Db.Ini.IniDbWriteString(UpgradeVersion.DB_VERSION_KEY, "2.47");
            Assert.Equal(VersionType.VersionExist, UpgradeVersion.GetDbVersion());
            Assert.True(UpgradeVersion.UpgradeDb());
            Assert.Equal("2.48", UpgradeVersion.GetDbVersionString());
        }

        [Fact]
        public void InitialisingNeedsThePasswordAndTheNumberAndClearsOnlyTheBusinessData()
        {
            // One row in gi stands for the business data that initialising must clear.
            DataMgr.Instance.ExecuteNonQuery("insert into gi (GoodsID, 编号, 数量) values (1, '99', 5)");
            using (dlgInit dlg = new dlgInit())
            {
                dlg.CreateControl();
                // A wrong password stops the handler before anything is deleted, so the row stays.
                Get<TextEdit>(dlg, "txt1").Text = "wrong";
                Click(dlg, "btnOk_Click");
                Assert.Equal(1L, Scalar("select count(*) from gi"));

                Get<TextEdit>(dlg, "txt1").Text = "admin";
                // With the right password a number-confirm dialog opens. The callback copies the
                // number that dialog holds into its text box and calls OK, and any other window
                // gets the default answer.
                Answering(() => Call(dlg, "btnOk_Click", null, EventArgs.Empty), f =>
                {
                    if (!(f is ZalneNex.Dev.DevForm.dlgNumberConfirm))
                        return false;
                    Get<TextEdit>(f, "m_txtNumber").Text = Get<string>(f, "m_strNumber");
                    Call(f, "btnOK_Click", null, EventArgs.Empty);
                    return true;
                });
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(0L, Scalar("select count(*) from gi"));
            // T_Goods still holds two rows, so goods are not emptied along with gi.
            Assert.Equal(2L, Scalar("select count(*) from T_Goods"));
        }

        [Fact]
        public void GoodsImportReadsEachColumnIntoItsFieldAndRefusesARowWithABadPrice()
        {
            string strFile = Path.Combine(m_strDir, "goods.xls");
            // The first row is the header. It is followed by one good row and one whose retail
            // price is words rather than a number, which the import must reject.
            WriteXls(strFile, new[] { "商品编号", "品  名", "类别名称", "单  位", "进  价", "零售价", "数  量" },
                new[] { "6901", "可乐", "饮料", "瓶", "2", "3.5", "10" }, new[] { "6902", "雪碧", "饮料", "瓶", "2", "三元", "5" });

            DataTable dtInvalid = null;
            using (frmImportSelect_Goods frm = new frmImportSelect_Goods())
            {
                frm.CreateControl();
                Click(frm, "frmImportSelect_Goods_Load");
                Get<TextEdit>(frm, "txtFileName").Text = strFile;
                // After the save handler starts the import, WaitFor pumps messages until the
                // status label shows the completion text, while the timer answers any window
                // opened meanwhile.
                Answering(() =>
                {
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                    Assert.True(WaitFor(() => Get<LabelControl>(frm, "lbl_Msg").Text == "导入完成"));
                }, f =>
                {
                    // The rejected rows appear in frmInvalidData; its grid's table is kept for the
                    // check below and the form is closed with OK.
                    if (!(f is frmInvalidData))
                        return false;
                    dtInvalid = (DataTable)f.Controls.OfType<DevExpress.XtraGrid.GridControl>().First().DataSource;
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
            }
            // Row numbers count the header as row 1, so the second data row is reported as 3.
            Assert.Equal(3, (int)Assert.Single(dtInvalid.Rows.Cast<DataRow>())["行号"]);
            GoodsInfo goods = DataCRUD.GetGoodsInfo("6901");
            Assert.Equal("可乐", goods.品名);
            Assert.Equal("饮料", goods.类别);
            Assert.Equal(3.5, goods.零售价);
            Assert.Equal(2, goods.进价);
            Assert.Equal(10, goods.库存数量);
            // The rejected row saved no goods at all.
            Assert.Null(DataCRUD.GetGoodsInfo("6902"));
            // The database was backed up before the import.
            Assert.Single(Directory.GetFiles(m_strDir, DataConst.BACKUP_FILE_FORMAT_BEFORE_IMPORT + "-*" + DataConst.DB_BACKUP_FILE_EXT));
        }

        [Fact]
        public void RegistrationShowsTheMachineCodeAndSavesNameAndSerialWithoutRegistering()
        {
            using (dlgReg dlg = new dlgReg())
            {
                dlg.CreateControl();
                Click(dlg, "DlgReg_Load");
                // The machine code shown must be the one VerifyHandler computed, and it must not
                // be empty.
                Assert.Equal(ZalneNex.Reg.VerifyHandler.m_strHardID, Get<TextEdit>(dlg, "teHardID").Text);
                Assert.NotEqual("", Get<TextEdit>(dlg, "teHardID").Text);
                Get<TextEdit>(dlg, "teName").Text = "示例商店";
                Get<MemoEdit>(dlg, "meSN").Text = "1234-5678";
                // Ticking the agreement and signing in may open message windows, which the timer
                // answers Yes.
                Answering(() =>
                {
                    Get<CheckEdit>(dlg, "ceAgree").Checked = true;
                    Call(dlg, "BtnSigIn_Click", null, EventArgs.Empty);
                });
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("示例商店", ZalneNex.Reg.VerifyHandler.GetUserName(true));
            // The shop name is saved, but a made-up serial must not register the program.
            Assert.False(ZalneNex.Reg.VerifyHandler.IsReg(ZalneNex.Reg.VerifyHandler.IsDogExist()));
        }

        [Fact]
        public void UpdateCheckReadsTheVersionFromTheVersionServerStandIn()
        {
            // The script is started with the argument 0, and the first line it writes is parsed as
            // a port below.
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "VersionServer", "version_server.py") + "\" 0")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The process-wide default proxy is kept so the finally block can put it back.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Sends this process's web requests through the local script, so it is the script
                // that answers the dialog's version request.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(server.StandardOutput.ReadLine()));
                using (dlgUpdate dlg = new dlgUpdate())
                {
                    // Reading Handle creates the window without showing it, before OnLoad is
                    // called.
                    IntPtr handle = dlg.Handle;
                    Click(dlg, "OnLoad");
                    // The check runs in the background, so the test waits until the status label
                    // leaves its initial text.
                    Assert.True(WaitFor(() => Get<LabelControl>(dlg, "lblStatus").Text != "状态提示："));
                    Assert.Equal("发现最新版本: 9.9.0.0", Get<LabelControl>(dlg, "lblStatus").Text);
                    Assert.Equal("http://update.example/download/jxc-free.exe", Get<HyperLinkEdit>(dlg, "httpSite1").Text);
                }
            }
            finally
            {
                // The proxy is restored and the server stopped even when a check above fails.
                WebRequest.DefaultWebProxy = proxy;
                server.Kill();
            }
        }

        [Fact]
        public void GoodsDownloadEndsInTheQuerysOwnErrorHandlingWithoutAnAddress()
        {
            using (obriTro.Report.dlgQueryNetData dlg = new obriTro.Report.dlgQueryNetData())
            {
                dlg.CreateControl();
                Click(dlg, "dlgQueryNetData_Load");
                Get<TextEdit>(dlg, "txtQuery").Text = "6901234567890";
                // With no download address set, the query must show exactly one message and leave
                // its data table empty.
                Assert.Single(Answering(() => Call(dlg, "sbtFilterQuery_Click", null, EventArgs.Empty)));
                Assert.Empty(Get<DataTable>(dlg, "m_dtData").Rows);
            }
        }
    }
}

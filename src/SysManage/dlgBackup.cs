/*
 * Lets the user back up the application's database to a file, restore it from a backup, or, in
 * builds that define VERSION_REG, bring in an older database file and upgrade it. A backup passes
 * a path, built from SysCfg.m_strBackupPath and a generated name, to DataMgr.Instance.Backup.
 * Restore and upgrade run the same sequence: take a safety backup of the live database, copy the
 * chosen file to a temp file in the application folder, close the live database, open and check
 * the copy through the shared DataMgr.Instance, copy it over DataConst.DbFilePath, then reopen the
 * live database in a finally block. Source paths reach the read-only fields through file dialogs,
 * drag and drop, or a paste menu. No code path edits them directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Utility;

using obriTro.Data;
using obriTro.Data.Model;
using obriTro.SysManage.Upgrade;


namespace obriTro.SysManage
{
    public class dlgBackup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcBackup;
        private DevExpress.XtraEditors.GroupControl gcRestore;
        private System.Windows.Forms.PictureBox picRestore;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnDbFileChoose2;
        /// <summary>
        /// Source path for a restore. It is filled by the chooser, by a drop or by a paste, and is
        /// checked for existence only when restore is clicked.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtDbFile2;
        private System.Windows.Forms.Label lblRestoreTip;
        private DevExpress.XtraEditors.GroupControl gcUpgrade;
        private DevExpress.XtraEditors.SimpleButton btnUpgrade;
        private DevExpress.XtraEditors.SimpleButton btnUpgradeSelect;
        /// <summary>
        /// Source path for an upgrade. CheckNewFile writes it, so the text may be a rewritten form
        /// of the file that was dropped or chosen.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtOldFile;
        private System.Windows.Forms.PictureBox picUpgrade;
        private System.Windows.Forms.Label lblUpgradeTip;
        private System.Windows.Forms.Label lblRestoreWarn;
        private DevExpress.XtraEditors.PanelControl pnlBackup;
        private DevExpress.XtraEditors.SimpleButton btnBackupHelp;
        private DevExpress.XtraEditors.CheckEdit chkSaveConfig;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.SimpleButton btnDbFileChoose;
        /// <summary>
        /// Target path for a backup, held as folder plus generated file name. It is read-only, so
        /// only the load handler, the chooser and SetBackupFile set it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtDbFile;
        private System.Windows.Forms.PictureBox picBackup;
        private System.Windows.Forms.Label lblBackupTip;
        private DevExpress.XtraEditors.PanelControl pnlRestore;
        private DevExpress.XtraEditors.PanelControl pnlUpgrade;
        private System.Windows.Forms.Label lblUpgradeWarn;
        private DevExpress.XtraEditors.SimpleButton btnRestoreHelp;
        private DevExpress.XtraEditors.SimpleButton btnUpgradeHelp;
        /// <summary>
        /// Shared by the restore and upgrade groups. Its one item is menuPasteFile, which also
        /// answers Ctrl+V.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip pmMain;
        private System.Windows.Forms.ToolStripMenuItem menuPasteFile;
        private DevExpress.XtraEditors.SimpleButton btnDefaultPath;

        public dlgBackup()
        {
            // Every control is created here, so gcRestore and gcUpgrade are still null until this
            // call returns.
            InitializeComponent();

            // The group boxes take drops as well as the edits, so a file can land anywhere in the
            // group. The restore and upgrade groups each reuse their edit's handlers.
            gcRestore.AllowDrop = true;
            gcRestore.DragDrop += new DragEventHandler(edtDbFile2_DragDrop);
            gcRestore.DragEnter += new DragEventHandler(edtDbFile2_DragEnter);

            gcUpgrade.AllowDrop = true;
            gcUpgrade.DragDrop += new DragEventHandler(edtOldFile_DragDrop);
            gcUpgrade.DragEnter += new DragEventHandler(edtOldFile_DragEnter);
        }

        /// <summary>
        /// Runs from the Load event wired in InitializeComponent. The VERSION_REG layout swap
        /// happens before the resize handler is attached and before the backup path is filled in.
        /// </summary>
        void BackupDlg_Load(object sender, EventArgs e)
        {
            SetRegVersionLayout();

            // The handler is attached here, not in the designer. The restore group therefore keeps
            // its designer height of 143 until the first size change after load.
            this.SizeChanged += new EventHandler(BackupDlg_SizeChanged);
            LoadHelpItem();

            // With no folder configured, the field keeps its designer text and only the generated
            // name is appended.
            if (SysCfg.m_strBackupPath != "")
            {
                edtDbFile.Text = SysCfg.m_strBackupPath;
            }

            // The field holds the backup folder with the generated file name appended straight
            // onto it, so the folder value must end with a separator.
            edtDbFile.Text += DataMgr.Instance.GetBackupFile();
        }

        /// <summary>
        /// Height halves on every resize, whichever of the restore and upgrade groups is visible.
        /// </summary>
        void BackupDlg_SizeChanged(object sender, EventArgs e)
        {
            // The restore group is docked to the bottom and keeps half the client height. For
            // example, a height of 466 gives 233.
            this.gcRestore.Height = this.ClientSize.Height / 2;
        }

        /// <summary>
        /// Registered builds show the upgrade group and hide the restore group. In other builds the
        /// call is compiled out, and the designer defaults stay: upgrade hidden, restore shown.
        /// </summary>
        [Conditional("VERSION_REG")]
        void SetRegVersionLayout()
        {
            gcRestore.Visible = false;
            gcUpgrade.Visible = true;
        }

        /// <summary>
        /// The form itself gets the backup topic. Each help button gets the topic of its own group,
        /// and the upgrade button is registered even while its group is hidden.
        /// </summary>
        void LoadHelpItem()
        {
            HelpManager.Instance.Add(this, HelpType.备份还原_备份);
            HelpManager.Instance.AddClick(btnBackupHelp, HelpType.备份还原_备份);
            HelpManager.Instance.AddClick(btnRestoreHelp, HelpType.备份还原_还原);
            HelpManager.Instance.AddClick(btnUpgradeHelp, HelpType.备份还原_升级);
        }

        //选择
        void btnDbFileChoose_Click(object sender, EventArgs e)
        {
            // For a field holding C:\Bak\db.bak, GetDirectoryName gives C:\Bak.
            string strPath = edtDbFile.Text.Trim();
            // The save dialog opens in the folder of the path currently shown in the field.
            string strDir = Path.GetDirectoryName(strPath);

            SaveFileDialog dlg_1 = new SaveFileDialog();

            dlg_1.InitialDirectory = strDir;
            // The suggested name is a freshly generated one, not the file name already in the
            // field.
            dlg_1.FileName = DataMgr.Instance.GetBackupFile();
            dlg_1.Filter = "";

            // Cancelling leaves the field unchanged.
            if (dlg_1.ShowDialog() != DialogResult.OK) return;

            edtDbFile.Text = dlg_1.FileName;
        }

        /// <summary>
        /// Two steps: validate the field, then back up. The save-config checkbox is passed through
        /// to DataMgr.
        /// </summary>
        void btnBackup_Click(object sender, EventArgs e)
        {
            string strBackupFile = "";

            //1. 取路径
            if (DevFunc.TextEditMsgEmpty(edtDbFile, ""))
            {
                // When the helper reports the field as empty, nothing is written and no result
                // message is shown.
                return;
            }

            strBackupFile = edtDbFile.Text.Trim();

            //2. 备份
            if (DataMgr.Instance.Backup(strBackupFile, chkSaveConfig.Checked))
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("");
                // On success the field is reset to the configured folder plus a fresh name. This
                // replaces any path picked with the chooser, so a second backup does not reuse the
                // same name.
                SetBackupFile();
            }
            else
            {
                // On failure the field keeps its path, so the same target can be tried again.
                ZalneNex.Dev.PublicFunc.MsgError("");
            }
        }

        void btnDbFileChoose2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.InitialDirectory = SysCfg.m_strBackupPath;
            // The suggested name comes from the current time in DataConst.DATE_FORMAT, and the
            // dialog opens in the configured backup folder.
            dlg.FileName = "" + DateTime.Now.ToString(DataConst.DATE_FORMAT);
            dlg.Filter = "";

            // Any path the dialog returns is accepted here. Its existence is checked only in the
            // restore handler.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                edtDbFile2.Text = dlg.FileName;
            }
        }

        //DragDrop
        void edtDbFile2_DragDrop(object sender, DragEventArgs e)
        {
            //1. Get file
            string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];

            // The as cast yields null when the drop does not carry a string array, and the drop is
            // then ignored silently.
            if ((files == null) || (files.Length == 0)) return;
            // Exactly one file is accepted. Two or more give an error and leave the field as it
            // was.
            if (files.Length > 1)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            // The dropped path is taken as is. Its existence and contents are checked only when
            // restore runs.
            edtDbFile2.Text = files[0];

            ZalneNex.PublicFunc.PlayOKSound();
        }

        void edtDbFile2_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Anything else is refused before the drop
            // happens.
            if ( e.Data.GetDataPresent(DataFormats.FileDrop) )
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same intake as the restore drop, except the path goes through CheckNewFile, which may
        /// rewrite it and writes the upgrade field itself.
        /// </summary>
        void edtOldFile_DragDrop(object sender, DragEventArgs e)
        {
            //1. Get file
            string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];

            if ((files == null) || (files.Length == 0)) return;
            if (files.Length > 1)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            //2. Check file
            if (CheckNewFile(files[0]) == false) return;

            // The sound plays only when CheckNewFile accepted the file.
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Mirrors the restore drag-enter handler, so upgrade takes file drops only.
        /// </summary>
        private void edtOldFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }


        /// <summary>
        /// Order matters: empty check, confirmation, existence check, safety backup, then the
        /// temp-copy steps. Every return inside try still passes through finally, so the live
        /// database is reopened on any outcome.
        /// </summary>
        void btnRestore_Click(object sender, EventArgs e)
        {
            string strDbFile = "";
            string strTempFile = "";

            //1. 
            if (DevFunc.TextEditMsgEmpty(edtDbFile2, ""))
            {
                return;
            }

            if (ZalneNex.Dev.PublicFunc.MsgQuestion("") == false)
            {
                return;
            }

            if (File.Exists(edtDbFile2.Text.Trim()) == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            // This safety backup of the current database is taken while it is still open, before
            // anything is closed or overwritten.
            DataMgr.Instance.Backup_BeforeRestore();

            // This is the live database file that a successful restore overwrites.
            strDbFile = DataConst.DbFilePath;
            // The chosen file is copied to a timestamped temp file in the application folder, so
            // validation never opens or alters the user's backup. The copy does not overwrite, so
            // an existing temp file throws and is caught below.
            strTempFile = ZalneNex.Utility.Ini.IniAppPath() + DateTime.Now.ToString(DataConst.DATE_FORMAT) + "";

            try
            {
                File.Copy(edtDbFile2.Text.Trim(), strTempFile, false);
                // The live database must be closed before the temp copy is opened, and before line
                // 270 writes over its file.
                DataMgr.Instance.CloseDb();

                // Opening with a path points the shared DataMgr at the temp copy. ValidateDb and
                // GetDbVersion below then read that copy, not the live file.
                if (DataMgr.Instance.OpenDb(strTempFile) == false)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                // Restore validates through DataMgr, while upgrade validates through
                // UpgradeVersion.
                if (DataMgr.Instance.ValidateDb() == false)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                // Only a backup at the latest version replaces the live database. An older one is
                // rejected here and must go through the upgrade path instead.
                if (UpgradeVersion.GetDbVersion() == VersionType.VersionLatest)
                {
                    // The overwrite succeeds because the open connection is on the temp copy, not
                    // on the live file.
                    File.Copy(strTempFile, strDbFile, true);

                    //报出成功
                    ZalneNex.Dev.PublicFunc.MsgSuccess("");
                    // Open child windows are closed only after the live file has been replaced.
                    Main.Instance.CloseAllChild();
                }
                else
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the generic error message is shown.
                DlLog.Log(ex);
                ZalneNex.Dev.PublicFunc.MsgError("");
            }
            finally
            {
                // Closes whichever database is open, the temp copy or none, then reopens the
                // default live one. The temp file is deleted last, once nothing holds it open.
                DataMgr.Instance.CloseDb();
                DataMgr.Instance.OpenDb();
                File.Delete(strTempFile);
            }
        }

        void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Without VERSION_REG this call is removed, and clicking does nothing.
            UpgradeOldDb();
        }

        /// <summary>
        /// With VERSION_REG undefined, the compiler drops every call to this method, so the upgrade
        /// button does nothing.
        /// </summary>
        [Conditional("VERSION_REG")]
        void UpgradeOldDb()
        {
            string strOldFile = "";
            string strTempFile = "";
            string strDbFile = "";
            bool bUpgraded = false;
            UserInfo user = null;

            //1. 获取参数
            if (DevFunc.TextEditMsgEmpty(edtOldFile, ""))
            {
                return;
            }

            if (ZalneNex.Dev.PublicFunc.MsgQuestion("") == false)
            {
                return;
            }

            strOldFile = edtOldFile.Text.Trim();

            if (File.Exists(strOldFile) == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            // The safety backup is taken while the live database is still open, before anything is
            // replaced.
            DataMgr.Instance.Backup_BeforeRestore();

            // Uses the same timestamped temp name as restore, and the copy below does not
            // overwrite an existing file.
            strTempFile = ZalneNex.Utility.Ini.IniAppPath() + DateTime.Now.ToString(DataConst.DATE_FORMAT) + "";
            strDbFile = DataConst.DbFilePath;

            try
            {
                File.Copy(strOldFile, strTempFile, false);
                // The live database is closed before the temp copy is opened, so it is never
                // touched while the checks run.
                DataMgr.Instance.CloseDb();

                if (DataMgr.Instance.OpenDb(strTempFile) == false)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                if (UpgradeVersion.ValidateDb() == false)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                // A file whose version cannot be found is rejected, so only the VersionExist and
                // VersionLatest states reach the copy.
                if (UpgradeVersion.GetDbVersion() == VersionType.VersionNotExist)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                // VersionLatest skips the upgrade and is copied as is. VersionOld is upgraded in
                // the temp copy, never in the user's original file.
                if (UpgradeVersion.GetDbVersion() == VersionType.VersionExist && UpgradeVersion.UpgradeDb() == false)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("");
                    return;
                }

                // The temp copy, upgraded or not, replaces the live file.
                File.Copy(strTempFile, strDbFile, true);
                Main.Instance.CloseAllChild();
                DataMgr.Instance.CloseDb();
                // On this path the temp copy is closed before it is deleted, because a file still
                // held open cannot be removed.
                File.Delete(strTempFile);

                // This is set only after the live file has been replaced, so the user checks below
                // run only on success.
                bUpgraded = true;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                ZalneNex.Dev.PublicFunc.MsgError("");
            }
            finally
            {
                // Reopens the default database, which is now the replaced file after a success or
                // the untouched original after a failure.
                DataMgr.Instance.CloseDb();
                DataMgr.Instance.OpenDb();
            }

            if (bUpgraded == false) return;

            // The current user is looked up by name in the newly loaded database. If the password
            // still matches, the session continues after reloading the configuration.
            user = DataCRUD.GetUserInfo(0, DataUser.CurrentUser.姓名);

            // The password is compared against the in-memory session user, not re-entered by the
            // user.
            if (user != null && user.密码 == DataUser.CurrentUser.密码)
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("");

                // Configuration is reloaded from the new database before the session user is
                // replaced.
                SysCfg.LoadConfig();
                SysCfg.LoadDbConfig();

                DataUser.SetCurrentUser(user);
                return;
            }

            // Otherwise the application is started again with the current process id as an
            // argument, and the database is closed first.
            ZalneNex.Dev.PublicFunc.MsgSuccess("");
            DataMgr.Instance.CloseDb();
            // The executable is launched with the current process id as its only argument.
            ZalneNex.PublicFunc.ExecFile(System.Windows.Forms.Application.ExecutablePath, false, new string[] { Process.GetCurrentProcess().Id.ToString() });
        }

        /// <summary>
        /// Same dialog setup as the restore chooser. CheckNewFile's return value is ignored here,
        /// because on rejection it has already reported the error on the edit.
        /// </summary>
        void btnUpgradeSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg_new = new OpenFileDialog();
            dlg_new.InitialDirectory = SysCfg.m_strBackupPath;
            dlg_new.FileName = "" + DateTime.Now.ToString(DataConst.DATE_FORMAT);
            dlg_new.Filter = "";

            if (dlg_new.ShowDialog() == DialogResult.OK)
            {
                CheckNewFile(dlg_new.FileName);
            }
        }

        /// <summary>
        /// For the extensions named in the test, the path is rewritten: a shortcut is first
        /// resolved with WshShellCs.GetPath, then a file in the same directory is used, and only
        /// that file is checked for existence. Any other path is accepted unchecked. On false the
        /// edit keeps its previous text.
        /// </summary>
        bool CheckNewFile( string strFile )
        {
            // GetExtension includes the leading dot, and returns an empty string when the path has
            // none.
            string strValue = Path.GetExtension(strFile);

            if (strValue == "" || strValue == "")
            {
                if (strValue == "")
                {
                    strFile = WshShellCs.GetPath(strFile);
                }

                strFile = Path.GetDirectoryName(strFile) + "";

                // Only the rewritten path is checked. The file that was dropped or chosen is not
                // checked itself.
                if (File.Exists(strFile) == false)
                {
                    DevFunc.TextEditMsgError(edtOldFile, "");
                    return false;
                }
            }

            // Reached either directly for other extensions or after the rewritten file was found.
            edtOldFile.Text = strFile;
            return true;
        }

        //从剪切板粘贴
        void menuPasteFile_Click(object sender, EventArgs e)
        {
            // Like a drop, the paste takes exactly one file and puts it in the restore field.
            StringCollection files = Clipboard.GetFileDropList();

            // No files on the clipboard means silent return.
            if (files == null || files.Count == 0) return;

            if (files.Count > 1)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            // As with a drop, the path is not checked until restore runs.
            edtDbFile2.Text = files[0];

            ZalneNex.PublicFunc.PlayOKSound();
        }

        void btnDefaultPath_Click(object sender, EventArgs e)
        {
            // For a stored folder ending in a separator, GetDirectoryName drops only that
            // separator: C:\App\Bak\ becomes C:\App\Bak.
            string strOldPath = SysCfg.m_strBackupPath == "" ? "" : Path.GetDirectoryName(SysCfg.m_strBackupPath);
            // Built the same way as the value stored below, so both sides compare in the same
            // form.
            string strNewPath = Path.GetDirectoryName(ZalneNex.Utility.Ini.IniAppPath() + "");

            // The folders are compared case-insensitively, and nothing is asked or written if the
            // default is already in use.
            if (string.Compare(strOldPath, strNewPath, true) == 0) return;

            // The new folder is shown in brackets, and nothing changes unless the user confirms.
            if (ZalneNex.Dev.PublicFunc.MsgQuestion(string.Format("", '【', strNewPath, '】')) == false) return;

            // Stored with its trailing part, so appending a generated file name yields a path
            // inside the folder.
            SysCfg.m_strBackupPath = ZalneNex.Utility.Ini.IniAppPath() + "";
            // The folder is created before it is stored, so the next backup has a place to go. An
            // existing folder is left as it is.
            Directory.CreateDirectory(SysCfg.m_strBackupPath);

            // The new folder is persisted under SysCfg.REG_BACKUP_PATH as well as kept in SysCfg.
            ZalneNex.Db.Ini.IniDbWriteString(SysCfg.REG_BACKUP_PATH, SysCfg.m_strBackupPath);

            // The backup field is rebuilt at once, so it points into the new folder.
            SetBackupFile();
        }

        /// <summary>
        /// Builds the field the same way the load handler does. It runs after a successful backup
        /// and after the default folder changes.
        /// </summary>
        void SetBackupFile()
        {
            edtDbFile.Text = SysCfg.m_strBackupPath;
            edtDbFile.Text += DataMgr.Instance.GetBackupFile();

            // The caret goes to the end so the file name stays visible in the read-only box.
            edtDbFile.Select(edtDbFile.Text.Length, 0);
        }

        /// <summary>
        /// The components container holds pmMain, which was created with it, so the menu is
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The backup group fills the form, and the restore and upgrade groups dock to the bottom.
        /// Their designer heights are 158, 143 and 165, which add up to the 466 client height.
        /// Upgrade starts hidden. The help buttons get no click handlers here; LoadHelpItem
        /// attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBackup));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.gcBackup = new DevExpress.XtraEditors.GroupControl();
            this.pnlBackup = new DevExpress.XtraEditors.PanelControl();
            this.btnDefaultPath = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackupHelp = new DevExpress.XtraEditors.SimpleButton();
            this.chkSaveConfig = new DevExpress.XtraEditors.CheckEdit();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnDbFileChoose = new DevExpress.XtraEditors.SimpleButton();
            this.edtDbFile = new DevExpress.XtraEditors.TextEdit();
            this.picBackup = new System.Windows.Forms.PictureBox();
            this.lblBackupTip = new System.Windows.Forms.Label();
            this.gcRestore = new DevExpress.XtraEditors.GroupControl();
            this.pmMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPasteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlRestore = new DevExpress.XtraEditors.PanelControl();
            this.btnRestoreHelp = new DevExpress.XtraEditors.SimpleButton();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.lblRestoreTip = new System.Windows.Forms.Label();
            this.btnDbFileChoose2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblRestoreWarn = new System.Windows.Forms.Label();
            this.edtDbFile2 = new DevExpress.XtraEditors.TextEdit();
            this.gcUpgrade = new DevExpress.XtraEditors.GroupControl();
            this.pnlUpgrade = new DevExpress.XtraEditors.PanelControl();
            this.btnUpgradeHelp = new DevExpress.XtraEditors.SimpleButton();
            this.lblUpgradeWarn = new System.Windows.Forms.Label();
            this.picUpgrade = new System.Windows.Forms.PictureBox();
            this.btnUpgrade = new DevExpress.XtraEditors.SimpleButton();
            this.lblUpgradeTip = new System.Windows.Forms.Label();
            this.btnUpgradeSelect = new DevExpress.XtraEditors.SimpleButton();
            this.edtOldFile = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).BeginInit();
            this.gcBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).BeginInit();
            this.pnlBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDbFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRestore)).BeginInit();
            this.gcRestore.SuspendLayout();
            this.pmMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRestore)).BeginInit();
            this.pnlRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDbFile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpgrade)).BeginInit();
            this.gcUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpgrade)).BeginInit();
            this.pnlUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBackup
            // 
            this.gcBackup.Controls.Add(this.pnlBackup);
            this.gcBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBackup.Location = new System.Drawing.Point(0, 0);
            this.gcBackup.Name = "gcBackup";
            this.gcBackup.Size = new System.Drawing.Size(730, 158);
            this.gcBackup.TabIndex = 0;
            this.gcBackup.Text = "";
            // 
            // pnlBackup
            // 
            this.pnlBackup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBackup.Controls.Add(this.btnDefaultPath);
            this.pnlBackup.Controls.Add(this.btnBackupHelp);
            this.pnlBackup.Controls.Add(this.chkSaveConfig);
            this.pnlBackup.Controls.Add(this.btnBackup);
            this.pnlBackup.Controls.Add(this.btnDbFileChoose);
            this.pnlBackup.Controls.Add(this.edtDbFile);
            this.pnlBackup.Controls.Add(this.picBackup);
            this.pnlBackup.Controls.Add(this.lblBackupTip);
            this.pnlBackup.Location = new System.Drawing.Point(20, 38);
            this.pnlBackup.Name = "pnlBackup";
            this.pnlBackup.Size = new System.Drawing.Size(688, 104);
            this.pnlBackup.TabIndex = 0;
            // 
            // btnDefaultPath
            // 
            this.btnDefaultPath.Image = ((System.Drawing.Image)(resources.GetObject("btnDefaultPath.Image")));
            this.btnDefaultPath.Location = new System.Drawing.Point(598, 31);
            this.btnDefaultPath.Name = "btnDefaultPath";
            this.btnDefaultPath.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnDefaultPath.SuperTip = superToolTip1;
            this.btnDefaultPath.TabIndex = 4;
            this.btnDefaultPath.Text = "";
            this.btnDefaultPath.Click += new System.EventHandler(this.btnDefaultPath_Click);
            // 
            // btnBackupHelp
            // 
            this.btnBackupHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnBackupHelp.Location = new System.Drawing.Point(598, 71);
            this.btnBackupHelp.Name = "btnBackupHelp";
            this.btnBackupHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnBackupHelp.SuperTip = superToolTip2;
            this.btnBackupHelp.TabIndex = 4;
            this.btnBackupHelp.Text = "";
            // 
            // chkSaveConfig
            // 
            this.chkSaveConfig.Location = new System.Drawing.Point(99, 65);
            this.chkSaveConfig.Name = "chkSaveConfig";
            this.chkSaveConfig.Properties.Caption = "";
            this.chkSaveConfig.Size = new System.Drawing.Size(108, 19);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.chkSaveConfig.SuperTip = superToolTip3;
            this.chkSaveConfig.TabIndex = 5;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(491, 71);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnBackup.SuperTip = superToolTip4;
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnDbFileChoose
            // 
            this.btnDbFileChoose.Location = new System.Drawing.Point(491, 31);
            this.btnDbFileChoose.Name = "btnDbFileChoose";
            this.btnDbFileChoose.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnDbFileChoose.SuperTip = superToolTip5;
            this.btnDbFileChoose.TabIndex = 2;
            this.btnDbFileChoose.Text = "";
            this.btnDbFileChoose.Click += new System.EventHandler(this.btnDbFileChoose_Click);
            // 
            // edtDbFile
            // 
            this.edtDbFile.Location = new System.Drawing.Point(101, 32);
            this.edtDbFile.Name = "edtDbFile";
            this.edtDbFile.Properties.ReadOnly = true;
            this.edtDbFile.Size = new System.Drawing.Size(380, 21);
            this.edtDbFile.TabIndex = 1;
            // 
            // picBackup
            // 
            this.picBackup.Image = global::obriTro.Properties.Resources.backup;
            this.picBackup.Location = new System.Drawing.Point(11, 6);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(48, 48);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 15;
            this.picBackup.TabStop = false;
            // 
            // lblBackupTip
            // 
            this.lblBackupTip.AutoSize = true;
            this.lblBackupTip.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblBackupTip.Location = new System.Drawing.Point(98, 12);
            this.lblBackupTip.Name = "lblBackupTip";
            this.lblBackupTip.Size = new System.Drawing.Size(175, 14);
            this.lblBackupTip.TabIndex = 0;
            this.lblBackupTip.Text = "";
            // 
            // gcRestore
            // 
            this.gcRestore.ContextMenuStrip = this.pmMain;
            this.gcRestore.Controls.Add(this.pnlRestore);
            this.gcRestore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcRestore.Location = new System.Drawing.Point(0, 158);
            this.gcRestore.Name = "gcRestore";
            this.gcRestore.Size = new System.Drawing.Size(730, 143);
            this.gcRestore.TabIndex = 1;
            this.gcRestore.Text = "";
            // 
            // pmMain
            // 
            this.pmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPasteFile});
            this.pmMain.Name = "pmMain";
            this.pmMain.Size = new System.Drawing.Size(146, 26);
            // 
            // menuPasteFile
            // 
            this.menuPasteFile.Name = "menuPasteFile";
            this.menuPasteFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuPasteFile.Size = new System.Drawing.Size(145, 22);
            this.menuPasteFile.Text = "";
            this.menuPasteFile.Click += new System.EventHandler(this.menuPasteFile_Click);
            // 
            // pnlRestore
            // 
            this.pnlRestore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRestore.Controls.Add(this.btnRestoreHelp);
            this.pnlRestore.Controls.Add(this.picRestore);
            this.pnlRestore.Controls.Add(this.btnRestore);
            this.pnlRestore.Controls.Add(this.lblRestoreTip);
            this.pnlRestore.Controls.Add(this.btnDbFileChoose2);
            this.pnlRestore.Controls.Add(this.lblRestoreWarn);
            this.pnlRestore.Controls.Add(this.edtDbFile2);
            this.pnlRestore.Location = new System.Drawing.Point(20, 30);
            this.pnlRestore.Name = "pnlRestore";
            this.pnlRestore.Size = new System.Drawing.Size(688, 104);
            this.pnlRestore.TabIndex = 0;
            // 
            // btnRestoreHelp
            // 
            this.btnRestoreHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnRestoreHelp.Location = new System.Drawing.Point(598, 74);
            this.btnRestoreHelp.Name = "btnRestoreHelp";
            this.btnRestoreHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnRestoreHelp.SuperTip = superToolTip6;
            this.btnRestoreHelp.TabIndex = 4;
            this.btnRestoreHelp.Text = "";
            // 
            // picRestore
            // 
            this.picRestore.Image = global::obriTro.Properties.Resources.restore;
            this.picRestore.Location = new System.Drawing.Point(11, 5);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(48, 48);
            this.picRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestore.TabIndex = 0;
            this.picRestore.TabStop = false;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(491, 74);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnRestore.SuperTip = superToolTip7;
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // lblRestoreTip
            // 
            this.lblRestoreTip.AutoSize = true;
            this.lblRestoreTip.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblRestoreTip.Location = new System.Drawing.Point(98, 8);
            this.lblRestoreTip.Name = "lblRestoreTip";
            this.lblRestoreTip.Size = new System.Drawing.Size(295, 28);
            this.lblRestoreTip.TabIndex = 0;
            this.lblRestoreTip.Text = "";
            // 
            // btnDbFileChoose2
            // 
            this.btnDbFileChoose2.Location = new System.Drawing.Point(491, 40);
            this.btnDbFileChoose2.Name = "btnDbFileChoose2";
            this.btnDbFileChoose2.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnDbFileChoose2.SuperTip = superToolTip8;
            this.btnDbFileChoose2.TabIndex = 2;
            this.btnDbFileChoose2.Text = "";
            this.btnDbFileChoose2.Click += new System.EventHandler(this.btnDbFileChoose2_Click);
            // 
            // lblRestoreWarn
            // 
            this.lblRestoreWarn.AutoSize = true;
            this.lblRestoreWarn.ForeColor = System.Drawing.Color.Red;
            this.lblRestoreWarn.Location = new System.Drawing.Point(98, 74);
            this.lblRestoreWarn.Name = "lblRestoreWarn";
            this.lblRestoreWarn.Size = new System.Drawing.Size(319, 14);
            this.lblRestoreWarn.TabIndex = 5;
            this.lblRestoreWarn.Text = "";
            // 
            // edtDbFile2
            // 
            this.edtDbFile2.Location = new System.Drawing.Point(101, 41);
            this.edtDbFile2.Name = "edtDbFile2";
            this.edtDbFile2.Properties.ReadOnly = true;
            this.edtDbFile2.Size = new System.Drawing.Size(380, 21);
            this.edtDbFile2.TabIndex = 1;
            // 
            // gcUpgrade
            // 
            this.gcUpgrade.ContextMenuStrip = this.pmMain;
            this.gcUpgrade.Controls.Add(this.pnlUpgrade);
            this.gcUpgrade.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcUpgrade.Location = new System.Drawing.Point(0, 301);
            this.gcUpgrade.Name = "gcUpgrade";
            this.gcUpgrade.Size = new System.Drawing.Size(730, 165);
            this.gcUpgrade.TabIndex = 2;
            this.gcUpgrade.Text = "";
            this.gcUpgrade.Visible = false;
            // 
            // pnlUpgrade
            // 
            this.pnlUpgrade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlUpgrade.Controls.Add(this.btnUpgradeHelp);
            this.pnlUpgrade.Controls.Add(this.lblUpgradeWarn);
            this.pnlUpgrade.Controls.Add(this.picUpgrade);
            this.pnlUpgrade.Controls.Add(this.btnUpgrade);
            this.pnlUpgrade.Controls.Add(this.lblUpgradeTip);
            this.pnlUpgrade.Controls.Add(this.btnUpgradeSelect);
            this.pnlUpgrade.Controls.Add(this.edtOldFile);
            this.pnlUpgrade.Location = new System.Drawing.Point(20, 36);
            this.pnlUpgrade.Name = "pnlUpgrade";
            this.pnlUpgrade.Size = new System.Drawing.Size(688, 118);
            this.pnlUpgrade.TabIndex = 0;
            // 
            // btnUpgradeHelp
            // 
            this.btnUpgradeHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnUpgradeHelp.Location = new System.Drawing.Point(598, 89);
            this.btnUpgradeHelp.Name = "btnUpgradeHelp";
            this.btnUpgradeHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.btnUpgradeHelp.SuperTip = superToolTip9;
            this.btnUpgradeHelp.TabIndex = 5;
            this.btnUpgradeHelp.Text = "";
            // 
            // lblUpgradeWarn
            // 
            this.lblUpgradeWarn.AutoSize = true;
            this.lblUpgradeWarn.ForeColor = System.Drawing.Color.Red;
            this.lblUpgradeWarn.Location = new System.Drawing.Point(98, 89);
            this.lblUpgradeWarn.Name = "lblUpgradeWarn";
            this.lblUpgradeWarn.Size = new System.Drawing.Size(319, 14);
            this.lblUpgradeWarn.TabIndex = 3;
            this.lblUpgradeWarn.Text = "";
            // 
            // picUpgrade
            // 
            this.picUpgrade.Image = global::obriTro.Properties.Resources.upgrade;
            this.picUpgrade.Location = new System.Drawing.Point(11, 5);
            this.picUpgrade.Name = "picUpgrade";
            this.picUpgrade.Size = new System.Drawing.Size(48, 48);
            this.picUpgrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUpgrade.TabIndex = 0;
            this.picUpgrade.TabStop = false;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(491, 89);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(75, 23);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.btnUpgrade.SuperTip = superToolTip10;
            this.btnUpgrade.TabIndex = 4;
            this.btnUpgrade.Text = "";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // lblUpgradeTip
            // 
            this.lblUpgradeTip.AutoSize = true;
            this.lblUpgradeTip.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblUpgradeTip.Location = new System.Drawing.Point(98, 5);
            this.lblUpgradeTip.Name = "lblUpgradeTip";
            this.lblUpgradeTip.Size = new System.Drawing.Size(295, 42);
            this.lblUpgradeTip.TabIndex = 0;
            this.lblUpgradeTip.Text = "";
            // 
            // btnUpgradeSelect
            // 
            this.btnUpgradeSelect.Location = new System.Drawing.Point(491, 55);
            this.btnUpgradeSelect.Name = "btnUpgradeSelect";
            this.btnUpgradeSelect.Size = new System.Drawing.Size(75, 23);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.btnUpgradeSelect.SuperTip = superToolTip11;
            this.btnUpgradeSelect.TabIndex = 2;
            this.btnUpgradeSelect.Text = "";
            this.btnUpgradeSelect.Click += new System.EventHandler(this.btnUpgradeSelect_Click);
            // 
            // edtOldFile
            // 
            this.edtOldFile.Location = new System.Drawing.Point(101, 56);
            this.edtOldFile.Name = "edtOldFile";
            this.edtOldFile.Properties.ReadOnly = true;
            this.edtOldFile.Size = new System.Drawing.Size(380, 21);
            this.edtOldFile.TabIndex = 1;
            // 
            // dlgBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 466);
            this.Controls.Add(this.gcBackup);
            this.Controls.Add(this.gcRestore);
            this.Controls.Add(this.gcUpgrade);
            this.Name = "dlgBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.BackupDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).EndInit();
            this.gcBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).EndInit();
            this.pnlBackup.ResumeLayout(false);
            this.pnlBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDbFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRestore)).EndInit();
            this.gcRestore.ResumeLayout(false);
            this.pmMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRestore)).EndInit();
            this.pnlRestore.ResumeLayout(false);
            this.pnlRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDbFile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpgrade)).EndInit();
            this.gcUpgrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpgrade)).EndInit();
            this.pnlUpgrade.ResumeLayout(false);
            this.pnlUpgrade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a registration dialog where the user enters a customer name and a registration code, picks
 * one of two registration types, and saves them through VerifyHandler.SaveNameSN. On load it shows
 * the machine ID held by VerifyHandler, reads two purchase links from SysCfg, and writes an
 * embedded help page to the program folder so the browser pane can display it. Registration text
 * can be pasted from the clipboard or dropped in as a file. A dropped file's text is put on the
 * clipboard and then passed through the same paste handler, which pulls values out from after
 * known labels with GetValue.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Reg;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage
{
    /// <summary>
    /// 注册用户资料
    /// </summary>
    public class dlgReg : XtraForm
    {
        /// <summary>
        /// Purchase addresses read from SysCfg in DlgReg_Load and opened by the two buttons; they
        /// stay empty until the form has loaded.
        /// </summary>
        private string m_strBuyLink = "";
        private string m_strBuyLinkDog = "";
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private MemoEdit meSN;
        private TextEdit teName;
        private LabelControl labelControl5;
        private SimpleButton btnCopyHardID;
        private SimpleButton btnSigIn;
        private LabelControl lblFormat;
        private GroupControl groupControl2;
        private LabelControl lblVer;
        private PanelControl panelControl1;
        private TextEdit teHardID;
        private LabelControl labelControl3;
        private SimpleButton btnPasteHardID;
        private SimpleButton btnSubmitHardID;
        private HyperLinkEdit labelControl2;
        private CheckEdit chkTrial;
        private CheckEdit ceAgree;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private SimpleButton simpleButton1;

        public dlgReg()
        {
            InitializeComponent();
            groupControl1.AllowDrop = true;
            // Drops are accepted only on the registration group; see GroupControl1_DragEnter and
            // GroupControl1_DragDrop.
            groupControl1.DragDrop += new DragEventHandler(GroupControl1_DragDrop);
            groupControl1.DragEnter += new DragEventHandler(GroupControl1_DragEnter);
        }

        private void DlgReg_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            KeyDown += new KeyEventHandler(DlgReg_KeyDown);
            // The paste handler compares a pasted machine code against this box's text, so it must
            // be filled before any paste.
            teHardID.Text = ZalneNex.Reg.VerifyHandler.m_strHardID;
            Text = string.Format("{0} - 系统注册", SysCfg.AppCaptionVersion);
            lblVer.Text = string.Format("<b>软件注册</b>", new object[0]);

            m_strBuyLink = SysCfg.BuyLinkAddr;
            DevExpress.Utils.ToolTipItem buyItem = new DevExpress.Utils.ToolTipItem();
            buyItem.Text = SysCfg.BuyToolTip;
            DevExpress.Utils.SuperToolTip buyTip = new DevExpress.Utils.SuperToolTip();
            buyTip.Items.Add(buyItem);
            // Both buttons get the same tooltip text, SysCfg.BuyToolTip; only the link they open
            // differs.
            btnCopyHardID.SuperTip = buyTip;

            m_strBuyLinkDog = SysCfg.BuyLinkAddrDog;
            DevExpress.Utils.ToolTipItem dogItem = new DevExpress.Utils.ToolTipItem();
            dogItem.Text = SysCfg.BuyToolTip;
            DevExpress.Utils.SuperToolTip dogTip = new DevExpress.Utils.SuperToolTip();
            dogTip.Items.Add(dogItem);
            simpleButton1.SuperTip = dogTip;

            // 将内嵌的说明页释放到程序目录后显示
            string strHelpFile = Ini.IniAppPath() + "RegHelp.htm";
            // FileMode.Create overwrites RegHelp.htm every time the dialog loads, and the browser
            // then opens that copy from disk.
            Stream resStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("obriTro.Resources.RegHelp.htm");
            byte[] buffer = new byte[resStream.Length];
            FileStream fileStream = new FileStream(strHelpFile, FileMode.Create);
            resStream.Read(buffer, 0, (int)resStream.Length);
            fileStream.Write(buffer, 0, buffer.Length);
            fileStream.Close();
            webBrowser1.Navigate(strHelpFile);

            AddHelp();
        }

        private void DlgReg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void AddHelp()
        {
            HelpManager.Instance.Add(this, HelpType.注册认证);
        }

        private void BtnCopyHardID_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(m_strBuyLink);
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            DlWeb.ExecWeb(m_strBuyLinkDog);
        }

        private void BtnSigIn_Click(object sender, EventArgs e)
        {
            // Checks run in the order name, code, type, and the first failure shows its message
            // and returns, so nothing is saved until all three pass.
            if (DevFunc.TextEditMsgEmpty(teName, "请输入客户名称！"))
            {
                return;
            }
            if (DevFunc.TextEditMsgEmpty(meSN, "请输入注册码！"))
            {
                return;
            }
            if (!ceAgree.Checked && !chkTrial.Checked)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择注册类型！");
                return;
            }
            // The type code is 0 when the agree box is checked and 1 otherwise, which can only
            // mean the trial box, because the two boxes share RadioGroupIndex 1.
            VerifyHandler.SaveNameSN(teName.Text.Trim(), meSN.Text.Trim(), ceAgree.Checked ? 0 : 1);
            ZalneNex.Dev.PublicFunc.MsgSuccess("注册信息已保存，请重新启动软件！");
            DialogResult = DialogResult.OK;
        }

        private void BtnSubmitHardID_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(teHardID.Text.Trim());
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void BtnPasteHardID_Click(object sender, EventArgs e)
        {
            // The appended CRLF gives the last line an end, so GetValue can still find a value on
            // it.
            string strText = Clipboard.GetText().Trim() + "\r\n";

            // 去掉注册码标记后紧跟的空白字符
            int nPos = strText.IndexOf("还没有注册");
            // Example: "还没有注册\r\n  ABC\r\n" becomes "还没有注册ABC\r\n", so a code placed on the
            // following line is read as the marker's value.
            if (nPos >= 0)
            {
                nPos += "还没有注册".Length;
                while (nPos < strText.Length)
                {
                    char ch = strText[nPos];
                    if (ch != ' ' && ch != '\t' && ch != '\r' && ch != '\n')
                    {
                        break;
                    }
                    strText = strText.Remove(nPos, 1);
                }
            }

            bool bSNFound = false;
            string strValue = "";
            // GetValue cuts strText down to the part after the key it finds, so each later
            // Contains test sees only the text after the last key used, and labels are found only
            // in this order. This test looks for "机器码" or "HardID" but extracts after "请输入SN", so
            // if that label is missing the value is empty and the paste is rejected.
            if (strText.Contains("机器码") || strText.Contains("HardID"))
            {
                strValue = GetValue(ref strText, "请输入SN");
                if (strValue.Length == 0 || strValue != teHardID.Text)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("注册信息中的机器码与本机不符！");
                    return;
                }
                // A matching machine code selects the trial type, but a later "同意" or "Agree"
                // match checks the agree box instead, since the boxes are exclusive.
                chkTrial.Checked = true;
            }
            if (strText.Contains("同意") || strText.Contains("Agree"))
            {
                ceAgree.Checked = true;
            }
            if (strText.Contains("客户名称"))
            {
                strValue = GetValue(ref strText, "客户名称");
                if (strValue.Length == 0)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("注册信息中的客户名称为空！");
                    return;
                }
                teName.Text = strValue;
            }
            if (strText.Contains("还没有注册"))
            {
                strValue = GetValue(ref strText, "还没有注册");
                if (strValue.Length == 0)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("注册信息中的注册码为空！");
                    return;
                }
                meSN.Text = strValue;
                bSNFound = true;
            }
            // When no code marker was found, the whole trimmed clipboard text becomes the
            // registration code, read again from the clipboard rather than from the trimmed
            // strText.
            if (!bSNFound)
            {
                meSN.Text = Clipboard.GetText().Trim();
            }
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 取出标记之后到行尾的内容，并将文本截到标记之后
        /// </summary>
        private string GetValue(ref string strText, string strKey)
        {
            // Example: with key "客户名称" and text "客户名称 X1\r\nrest", strText becomes " X1\r\nrest"
            // and "X1" is returned. A missing key returns "" and leaves strText unchanged; a
            // missing CRLF returns "" but strText is still cut.
            int nPos = strText.IndexOf(strKey);
            if (nPos == -1)
            {
                return "";
            }
            strText = strText.Substring(nPos + strKey.Length);
            nPos = strText.IndexOf("\r\n");
            if (nPos == -1)
            {
                return "";
            }
            return strText.Substring(0, nPos).Trim();
        }

        private void CeAgree_CheckedChanged(object sender, EventArgs e)
        {
            if (ceAgree.Checked)
            {
                ZalneNex.Dev.PublicFunc.MsgInformation("请确认已阅读注册协议。");
            }
        }

        private void teHardID_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+C copies VerifyHandler.m_strHardID directly, not the read-only box's
            // text.
            if (e.Control && e.Shift && e.KeyCode == Keys.C)
            {
                ZalneNex.PublicFunc.CopyText(VerifyHandler.m_strHardID);
            }
        }

        private void GroupControl1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            // A drop with no file list, such as plain text, is ignored.
            if (files == null || files.Length == 0)
            {
                return;
            }
            // More than one file is refused outright rather than taking the first one.
            if (files.Length > 1)
            {
                ZalneNex.Dev.PublicFunc.MsgError("一次只能拖入一个文件！");
                return;
            }
            string strContent = File.ReadAllText(files[0], Encoding.Default);
            if (strContent.Length > 0)
            {
                // Copying replaces whatever the user had on the clipboard, because the paste
                // handler only reads from there. An empty file does nothing.
                ZalneNex.PublicFunc.CopyText(strContent);
                btnPasteHardID.PerformClick();
            }
        }

        private void GroupControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops show the copy cursor; every other kind of data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, before the base form
            // disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReg));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            chkTrial = new DevExpress.XtraEditors.CheckEdit();
            ceAgree = new DevExpress.XtraEditors.CheckEdit();
            btnSubmitHardID = new DevExpress.XtraEditors.SimpleButton();
            teHardID = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            btnPasteHardID = new DevExpress.XtraEditors.SimpleButton();
            btnSigIn = new DevExpress.XtraEditors.SimpleButton();
            meSN = new DevExpress.XtraEditors.MemoEdit();
            teName = new DevExpress.XtraEditors.TextEdit();
            lblFormat = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            btnCopyHardID = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            lblVer = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl2 = new DevExpress.XtraEditors.HyperLinkEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkTrial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceAgree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teHardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(meSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(labelControl2.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(chkTrial);
            groupControl1.Controls.Add(ceAgree);
            groupControl1.Controls.Add(btnSubmitHardID);
            groupControl1.Controls.Add(teHardID);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(btnPasteHardID);
            groupControl1.Controls.Add(btnSigIn);
            groupControl1.Controls.Add(meSN);
            groupControl1.Controls.Add(teName);
            groupControl1.Controls.Add(lblFormat);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Location = new System.Drawing.Point(12, 113);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(357, 211);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "确认注册";
            // 
            // chkTrial
            // 
            chkTrial.Location = new System.Drawing.Point(163, 181);
            chkTrial.Name = "chkTrial";
            chkTrial.Properties.Caption = "试用注册";
            chkTrial.Properties.RadioGroupIndex = 1;
            chkTrial.Size = new System.Drawing.Size(75, 19);
            chkTrial.TabIndex = 6;
            chkTrial.TabStop = false;
            // 
            // ceAgree
            // 
            ceAgree.Location = new System.Drawing.Point(62, 181);
            ceAgree.Name = "ceAgree";
            ceAgree.Properties.Caption = "已阅读并同意";
            ceAgree.Properties.RadioGroupIndex = 1;
            ceAgree.Size = new System.Drawing.Size(75, 19);
            ceAgree.TabIndex = 6;
            ceAgree.TabStop = false;
            ceAgree.CheckedChanged += new System.EventHandler(CeAgree_CheckedChanged);
            // 
            // btnSubmitHardID
            // 
            btnSubmitHardID.Location = new System.Drawing.Point(299, 31);
            btnSubmitHardID.Name = "btnSubmitHardID";
            btnSubmitHardID.Size = new System.Drawing.Size(51, 23);
            toolTipItem1.Text = "单击按钮执行操作";
            superToolTip1.Items.Add(toolTipItem1);
            btnSubmitHardID.SuperTip = superToolTip1;
            btnSubmitHardID.TabIndex = 4;
            btnSubmitHardID.Text = "提交";
            btnSubmitHardID.Click += new System.EventHandler(BtnSubmitHardID_Click);
            // 
            // teHardID
            // 
            teHardID.Location = new System.Drawing.Point(64, 32);
            teHardID.Name = "teHardID";
            teHardID.Properties.ReadOnly = true;
            teHardID.Size = new System.Drawing.Size(229, 21);
            toolTipItem2.Text = "注册信息";
            superToolTip2.Items.Add(toolTipItem2);
            teHardID.SuperTip = superToolTip2;
            teHardID.TabIndex = 1;
            teHardID.KeyDown += new KeyEventHandler(teHardID_KeyDown);
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(10, 35);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 14);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "请输入SN";
            // 
            // btnPasteHardID
            // 
            btnPasteHardID.Location = new System.Drawing.Point(299, 150);
            btnPasteHardID.Name = "btnPasteHardID";
            btnPasteHardID.Size = new System.Drawing.Size(51, 23);
            toolTipItem3.Text = "单击按钮执行操作";
            superToolTip3.Items.Add(toolTipItem3);
            btnPasteHardID.SuperTip = superToolTip3;
            btnPasteHardID.TabIndex = 4;
            btnPasteHardID.Text = "粘贴";
            btnPasteHardID.Click += new System.EventHandler(BtnPasteHardID_Click);
            // 
            // btnSigIn
            // 
            btnSigIn.Location = new System.Drawing.Point(299, 183);
            btnSigIn.Name = "btnSigIn";
            btnSigIn.Size = new System.Drawing.Size(53, 23);
            toolTipItem4.Text = "单击按钮执行操作";
            superToolTip4.Items.Add(toolTipItem4);
            btnSigIn.SuperTip = superToolTip4;
            btnSigIn.TabIndex = 4;
            btnSigIn.Text = "确定";
            btnSigIn.Click += new System.EventHandler(BtnSigIn_Click);
            // 
            // meSN
            // 
            meSN.Location = new System.Drawing.Point(64, 87);
            meSN.Name = "meSN";
            meSN.Size = new System.Drawing.Size(229, 86);
            toolTipItem5.Text = "请粘贴或输入注册码";
            superToolTip5.Items.Add(toolTipItem5);
            meSN.SuperTip = superToolTip5;
            meSN.TabIndex = 3;
            // 
            // teName
            // 
            teName.Location = new System.Drawing.Point(64, 59);
            teName.Name = "teName";
            teName.Size = new System.Drawing.Size(229, 21);
            toolTipItem6.Text = "注册信息";
            superToolTip6.Items.Add(toolTipItem6);
            teName.SuperTip = superToolTip6;
            teName.TabIndex = 1;
            // 
            // lblFormat
            // 
            lblFormat.Location = new System.Drawing.Point(10, 89);
            lblFormat.Name = "lblFormat";
            lblFormat.Size = new System.Drawing.Size(48, 14);
            lblFormat.TabIndex = 2;
            lblFormat.Text = "还没有注册";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 62);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 14);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "客户名称";
            // 
            // btnCopyHardID
            // 
            btnCopyHardID.Location = new System.Drawing.Point(244, 62);
            btnCopyHardID.Name = "btnCopyHardID";
            btnCopyHardID.Size = new System.Drawing.Size(106, 23);
            btnCopyHardID.TabIndex = 3;
            btnCopyHardID.Text = "复制";
            btnCopyHardID.Click += new System.EventHandler(BtnCopyHardID_Click);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(webBrowser1);
            groupControl2.Location = new System.Drawing.Point(375, 17);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(253, 307);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "未注册用户";
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(2, 23);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(249, 282);
            webBrowser1.TabIndex = 1;
            webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // lblVer
            // 
            lblVer.AllowHtmlString = true;
            lblVer.Appearance.Image = Properties.Resources.RegLogo;
            lblVer.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblVer.Appearance.Options.UseImage = true;
            lblVer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblVer.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            lblVer.Location = new System.Drawing.Point(5, 8);
            lblVer.Name = "lblVer";
            lblVer.Size = new System.Drawing.Size(345, 54);
            lblVer.TabIndex = 0;
            lblVer.Text = "版本信息";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(btnCopyHardID);
            panelControl1.Controls.Add(lblVer);
            panelControl1.Location = new System.Drawing.Point(12, 17);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(357, 90);
            panelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            labelControl2.EditValue = "ixtaro-进销存易";
            labelControl2.Location = new System.Drawing.Point(25, 66);
            labelControl2.Name = "labelControl2";
            labelControl2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelControl2.Properties.Appearance.Options.UseBackColor = true;
            labelControl2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl2.Properties.Caption = "访问官网";
            labelControl2.Size = new System.Drawing.Size(84, 19);
            labelControl2.TabIndex = 1;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(132, 62);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(106, 23);
            simpleButton1.TabIndex = 2;
            simpleButton1.Text = "简报";
            simpleButton1.Click += new System.EventHandler(SimpleButton1_Click);
            // 
            // dlgReg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(638, 336);
            Controls.Add(panelControl1);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            LookAndFeel.SkinName = "Office 2007 Blue";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgReg";
            StartPosition = FormStartPosition.CenterParent;
            Text = "系统注册";
            Load += new System.EventHandler(DlgReg_Load);
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkTrial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceAgree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teHardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(meSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(labelControl2.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}

/*
 * A modal update notice that shows message text in a memo box, three hyperlink fields below it and
 * a checkbox for turning off future update prompts. Callers fill Content and the link properties,
 * then call IMsgHandler.Show, which blocks until the dialog closes.
 */
namespace ZalneNex.Msg
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using obriTro.Data;

    public class dlgMsgUpdate : XtraForm, IMsgHandler
    {
        private IContainer components;
        private MemoEdit tbContent;
        private GroupControl groupControl1;
        private HyperLinkEdit hlMoreInfoLink;
        private HyperLinkEdit hlDownloadLinkReg;
        private SimpleButton btnSure;
        private PanelControl pnlMore;
        private CheckEdit cbUpdateInform;
        private HyperLinkEdit hlDownloadLinkFree;

        public dlgMsgUpdate()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbContent = new MemoEdit();
            this.groupControl1 = new GroupControl();
            this.hlMoreInfoLink = new HyperLinkEdit();
            this.hlDownloadLinkReg = new HyperLinkEdit();
            this.btnSure = new SimpleButton();
            this.pnlMore = new PanelControl();
            this.hlDownloadLinkFree = new HyperLinkEdit();
            this.cbUpdateInform = new CheckEdit();
            ((ISupportInitialize)this.tbContent.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.hlMoreInfoLink.Properties).BeginInit();
            ((ISupportInitialize)this.hlDownloadLinkReg.Properties).BeginInit();
            ((ISupportInitialize)this.pnlMore).BeginInit();
            this.pnlMore.SuspendLayout();
            ((ISupportInitialize)this.hlDownloadLinkFree.Properties).BeginInit();
            ((ISupportInitialize)this.cbUpdateInform.Properties).BeginInit();
            base.SuspendLayout();
            this.tbContent.Dock = DockStyle.Fill;
            this.tbContent.Location = new Point(2, 0x17);
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new Size(0x134, 0xdb);
            this.tbContent.TabIndex = 0;
            this.groupControl1.Controls.Add(this.tbContent);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x138, 0xf4);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "请点击以下链接:";
            this.hlMoreInfoLink.EditValue = "http://";
            this.hlMoreInfoLink.Location = new Point(0xc6, 6);
            this.hlMoreInfoLink.Name = "hlMoreInfoLink";
            this.hlMoreInfoLink.Properties.Appearance.BackColor = Color.Transparent;
            this.hlMoreInfoLink.Properties.Appearance.Options.UseBackColor = true;
            this.hlMoreInfoLink.Properties.BorderStyle = BorderStyles.NoBorder;
            this.hlMoreInfoLink.Properties.Caption = "http://";
            this.hlMoreInfoLink.Size = new Size(0x69, 0x13);
            this.hlMoreInfoLink.TabIndex = 1;
            this.hlMoreInfoLink.ToolTip = "点击打开下载地址";
            this.hlMoreInfoLink.ToolTipIconType = ToolTipIconType.Information;
            this.hlMoreInfoLink.ToolTipTitle = "";
            this.hlDownloadLinkReg.EditValue = "http://";
            this.hlDownloadLinkReg.Location = new Point(5, 6);
            this.hlDownloadLinkReg.Name = "gwDownloadLinkReg";
            this.hlDownloadLinkReg.Properties.Appearance.BackColor = Color.Transparent;
            this.hlDownloadLinkReg.Properties.Appearance.Options.UseBackColor = true;
            this.hlDownloadLinkReg.Properties.BorderStyle = BorderStyles.NoBorder;
            this.hlDownloadLinkReg.Properties.Caption = "http://";
            this.hlDownloadLinkReg.Size = new Size(0x47, 0x13);
            this.hlDownloadLinkReg.TabIndex = 0;
            this.hlDownloadLinkReg.ToolTip = "点击打开下载地址";
            this.hlDownloadLinkReg.ToolTipIconType = ToolTipIconType.Information;
            this.hlDownloadLinkReg.ToolTipTitle = "";
            this.btnSure.DialogResult = DialogResult.Cancel;
            this.btnSure.Location = new Point(0xfe, 0x134);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(0x44, 0x16);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确定";
            this.pnlMore.Controls.Add(this.hlDownloadLinkFree);
            this.pnlMore.Controls.Add(this.hlDownloadLinkReg);
            this.pnlMore.Controls.Add(this.hlMoreInfoLink);
            this.pnlMore.Location = new Point(13, 0x106);
            this.pnlMore.Name = "pnlMore";
            this.pnlMore.Size = new Size(0x137, 0x24);
            this.pnlMore.TabIndex = 1;
            this.hlDownloadLinkFree.EditValue = "http://";
            this.hlDownloadLinkFree.Location = new Point(0x52, 6);
            this.hlDownloadLinkFree.Name = "hlDownloadLinkFree";
            this.hlDownloadLinkFree.Properties.Appearance.BackColor = Color.Transparent;
            this.hlDownloadLinkFree.Properties.Appearance.Options.UseBackColor = true;
            this.hlDownloadLinkFree.Properties.BorderStyle = BorderStyles.NoBorder;
            this.hlDownloadLinkFree.Properties.Caption = "http://";
            this.hlDownloadLinkFree.Size = new Size(0x47, 0x13);
            this.hlDownloadLinkFree.TabIndex = 0;
            this.hlDownloadLinkFree.ToolTip = "点击打开下载地址";
            this.hlDownloadLinkFree.ToolTipIconType = ToolTipIconType.Information;
            this.hlDownloadLinkFree.ToolTipTitle = "";
            this.cbUpdateInform.Location = new Point(12, 0x134);
            this.cbUpdateInform.Name = "cbUpdateInform";
            this.cbUpdateInform.Properties.Caption = "不再提示下载更新";
            this.cbUpdateInform.Size = new Size(0x6f, 0x13);
            this.cbUpdateInform.TabIndex = 3;
            this.cbUpdateInform.CheckedChanged += new EventHandler(this.cbUpdateInform_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x150, 0x153);
            base.Controls.Add(this.cbUpdateInform);
            base.Controls.Add(this.pnlMore);
            base.Controls.Add(this.btnSure);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "dlgMsgUpdate";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件更新";
            base.Load += new EventHandler(this.dlgMsgUpdate_Load);
            ((ISupportInitialize)this.tbContent.Properties).EndInit();
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.hlMoreInfoLink.Properties).EndInit();
            ((ISupportInitialize)this.hlDownloadLinkReg.Properties).EndInit();
            ((ISupportInitialize)this.pnlMore).EndInit();
            this.pnlMore.ResumeLayout(false);
            ((ISupportInitialize)this.hlDownloadLinkFree.Properties).EndInit();
            ((ISupportInitialize)this.cbUpdateInform.Properties).EndInit();
            base.ResumeLayout(false);
        }

        private void dlgMsgUpdate_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// As an explicit interface member, Show called through IMsgHandler opens the dialog
        /// modally, while Show called on the form type itself is the ordinary non-modal Form.Show.
        /// </summary>
        void IMsgHandler.Show()
        {
            this.ShowDialog();
        }

        private void cbUpdateInform_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means "do not prompt again", so the stored flag is its inverse. The
            // config is saved on each toggle, so checking and then unchecking writes it twice.
            SysCfg.m_bUpdateInform = !this.cbUpdateInform.Checked;
            SysCfg.SaveConfig();
        }

        public string DownloadLinkFree
        {
            get
            {
                return this.hlDownloadLinkFree.Text;
            }
            set
            {
                this.hlDownloadLinkFree.Text = value;
            }
        }

        public string DownloadLinkReg
        {
            get
            {
                return this.hlDownloadLinkReg.Text;
            }
            set
            {
                this.hlDownloadLinkReg.Text = value;
            }
        }

        public string MoreInfoLink
        {
            get
            {
                return this.hlMoreInfoLink.Text;
            }
            set
            {
                this.hlMoreInfoLink.Text = value;
            }
        }

        /// <summary>
        /// Shown in a docked memo that fills the group box.
        /// </summary>
        public string Content
        {
            get
            {
                return this.tbContent.Text;
            }
            set
            {
                this.tbContent.Text = value;
            }
        }
    }
}

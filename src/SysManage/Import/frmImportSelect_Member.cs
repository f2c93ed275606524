using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.SysManage.Import
{
    /// <summary>
    /// 会员导入: picks the Excel 2003 file and runs ImportFromExcel_Member on it, as
    /// frmImportSelect_Goods does for goods.
    /// </summary>
    public class frmImportSelect_Member : XtraForm
    {
        private ImportFromExcelEx _cls;
        private LabelControl lblColumns;
        private LabelControl lblShowColumn;
        private TextEdit txtFileName;
        private SimpleButton btnImport;
        private ProgressBar progBar;
        private LabelControl lbl_Msg;
        private LabelControl lblHelp;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        public frmImportSelect_Member()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblColumns = new LabelControl();
            this.lblShowColumn = new LabelControl();
            this.txtFileName = new TextEdit();
            this.btnImport = new SimpleButton();
            this.progBar = new ProgressBar();
            this.lbl_Msg = new LabelControl();
            this.lblHelp = new LabelControl();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblColumns.Location = new System.Drawing.Point(12, 15);
            this.lblColumns.Text = "EXCEL2003工作簿，第一行为列名，必须包含列:";
            this.lblShowColumn.Location = new System.Drawing.Point(12, 38);
            this.lblShowColumn.Size = new System.Drawing.Size(500, 14);
            this.txtFileName.Location = new System.Drawing.Point(12, 65);
            this.txtFileName.Size = new System.Drawing.Size(420, 21);
            this.btnImport.Location = new System.Drawing.Point(440, 64);
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.Text = "浏览...";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.progBar.Location = new System.Drawing.Point(12, 100);
            this.progBar.Size = new System.Drawing.Size(503, 17);
            this.lbl_Msg.Location = new System.Drawing.Point(12, 125);
            this.lbl_Msg.Size = new System.Drawing.Size(500, 14);
            this.lblHelp.Location = new System.Drawing.Point(12, 160);
            this.lblHelp.Text = "帮助";
            this.btnSave.Location = new System.Drawing.Point(359, 155);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "导入(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(440, 155);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消(&C)";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(527, 190);
            this.Controls.AddRange(new Control[] { this.lblColumns, this.lblShowColumn, this.txtFileName, this.btnImport, this.progBar, this.lbl_Msg, this.lblHelp, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportSelect_Member";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入会员信息";
            this.Load += new EventHandler(this.frmImportSelect_Member_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmImportSelect_Member_FormClosing);
            this.ResumeLayout(false);
        }

        private void frmImportSelect_Member_Load(object sender, EventArgs e)
        {
            HelpManager.Instance.Add(this, HelpType.导入会员信息);
            HelpManager.Instance.AddClick(this.lblHelp, HelpType.导入会员信息);
            this._cls = new ImportFromExcel_Member();
            this._cls.PostMessageHandler += new ImportFromExcelEx.PostMessage(this.Prot_PostMessage);
            this.lblShowColumn.Text = string.Join("、", this._cls.ShowColumns(false).ToArray());
        }

        private void Prot_PostMessage(ImportFromExcelEx.MsgType e, object f, string m)
        {
            switch (e)
            {
                case ImportFromExcelEx.MsgType.start:
                    this.progBar.Maximum = (int)f;
                    this.btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    break;
                case ImportFromExcelEx.MsgType.progress:
                    if ((int)f <= this.progBar.Maximum)
                    {
                        this.progBar.Value = (int)f;
                    }
                    break;
                case ImportFromExcelEx.MsgType.question:
                    this._cls.AnsweQuestion(frmInvalidData.Show(f as DataTable));
                    break;
                case ImportFromExcelEx.MsgType.errorData:
                    ZalneNex.Dev.PublicFunc.MsgError(m);
                    this.btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    break;
                case ImportFromExcelEx.MsgType.stop:
                case ImportFromExcelEx.MsgType.complete:
                    this.btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    ZalneNex.PublicFunc.PlayOKSound();
                    break;
            }
            this.lbl_Msg.Text = m;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "EXCEL 2003 工作簿(*.xls)|*.xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFileName.Text = dlg.FileName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(this.txtFileName, "请选择需导入的EXCEL文件"))
            {
                return;
            }
            if (!System.IO.File.Exists(this.txtFileName.Text))
            {
                DevFunc.TextEditMsgError(this.txtFileName, "选择的文件物理不存在");
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定导入会员资料么？"))
            {
                return;
            }
            if (!DataMgr.Instance.Backup_BeforeImport())
            {
                ZalneNex.Dev.PublicFunc.MsgError("导入前备份数据失败，无法导入");
                return;
            }
            this._cls.Init(this.txtFileName.Text);
            this._cls.Start();
        }

        private void frmImportSelect_Member_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The importer is still running while the save button is disabled.
            e.Cancel = !this.btnSave.Enabled;
        }
    }
}

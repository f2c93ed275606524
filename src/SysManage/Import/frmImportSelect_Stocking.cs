/*
 * Runs a modal dialog that picks an Excel file, imports stocking data through
 * ImportFromExcel_Stocking, and hands the resulting table back to the caller. The import object is
 * created on form load, and all of its feedback arrives through one message handler. That handler
 * updates the status text, the progress bar and the button states. While the import runs both
 * buttons are disabled, and FormClosing treats that state as the sign that the window must stay
 * open.
 */
using ZalneNex.Utility;
using ZalneNex.Dev;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using obriTro.Data;

namespace obriTro.SysManage.Import
{
  public class frmImportSelect_Stocking : XtraForm
  {
    /// <summary>
    /// 显示对话框
    /// </summary>
    public static DataTable Show()
    {
      // Returns the imported table only when the dialog ends with OK, which the stop and complete
      // messages set; the Cancel button or Esc yields null.
      frmImportSelect_Stocking frmDlg = new frmImportSelect_Stocking();
      if (frmDlg.ShowDialog() == DialogResult.OK)
        return (DataTable)frmDlg.API.ExcelData;
      else
        return null;
    }// end of Show

    /// <summary>
    /// Created in the Load handler, so it stays null until the form has loaded.
    /// </summary>
    private ImportFromExcelEx API = null;
    private int MaxProgress = 0;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ProgressBar progressBar;
    private DevExpress.XtraEditors.SimpleButton btnImport;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.GroupControl grpTemplate;
    private DevExpress.XtraEditors.LabelControl lblTemplateHint;
    private DevExpress.XtraEditors.GroupControl grpFile;
    private DevExpress.XtraEditors.LabelControl lblFile;
    private DevExpress.XtraEditors.TextEdit txtFileName;
    private DevExpress.XtraEditors.SimpleButton btnBrowse;
    private DevExpress.XtraEditors.GroupControl grpProgress;
    private DevExpress.XtraEditors.LabelControl lblProgress;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.LabelControl lblRequiredTitle;
    private DevExpress.XtraEditors.LabelControl lblRequiredColumns;
    private DevExpress.XtraEditors.LabelControl lblOptionalTitle;
    private DevExpress.XtraEditors.LabelControl lblColumns;
    private DevExpress.XtraEditors.LabelControl lblHelp;
    private DevExpress.XtraEditors.HyperLinkEdit lnkTemplate1;
    private DevExpress.XtraEditors.HyperLinkEdit lnkTemplate2;

    /// <summary>
    /// 构造函数
    /// </summary>
    public frmImportSelect_Stocking()
    {
      InitializeComponent(); 
    }// end of frmImportSelect_Stocking

    /// <summary>
    /// 窗体载入
    /// </summary>
    private void FrmImportSelect_goodsInfo_Load(object sender, EventArgs e)
    {
      InitHelp();
      API = new ImportFromExcel_Stocking();
      // The handler is attached before any import can start, so start, progress and question
      // messages from the import all reach this form.
      API.PostMessageHandler += new ImportFromExcelEx.PostMessage(API_PostMessageHandler);

      lblColumns.Text = "";
      List<String> proType = API.ShowColumns(false);
      foreach (string temp in proType)
        lblColumns.Text += string.Format(" {0}、{1}\r\n", temp, temp);
      txtFileName.Select();
    }// end of FrmImportSelect_goodsInfo_Load

    /// <summary>
    /// 注册帮助
    /// </summary>
    private void InitHelp()
    {
      HelpManager.Instance.Add(this, HelpType.导入商品信息); 
      HelpManager.Instance.AddClick(lblHelp, HelpType.导入商品信息);
    }// end of InitHelp

    /// <summary>
    /// 消息返回
    /// </summary>
    private void API_PostMessageHandler(ImportFromExcelEx.MsgType msgType, object msg, string textMsg)
    {
      // Every message type, including unknown ones, falls through to update lblMessage after the
      // switch.
      switch (msgType)
      {
        case ImportFromExcelEx.MsgType.errorData:
          PublicFunc.MsgError(textMsg);
          btnImport.Enabled = true;
          btnCancel.Enabled = true;
          break;

        case ImportFromExcelEx.MsgType.question:
          // Passes the rows sent in msg to frmInvalidData and returns the user's choice to the
          // import object.
          API.AnsweQuestion(frmInvalidData.Show(msg as DataTable));
          break;

        case ImportFromExcelEx.MsgType.stop:
        case ImportFromExcelEx.MsgType.complete:
          // The buttons are re-enabled before Close is called; otherwise FormClosing would see
          // btnImport disabled and cancel this close.
          btnImport.Enabled = true;
          btnCancel.Enabled = true;
          ZalneNex.PublicFunc.PlayOKSound();
          DialogResult = DialogResult.OK;
          Close();
          break;

        case ImportFromExcelEx.MsgType.progress:
          int value = (int)msg;
          // Values above Maximum are skipped because ProgressBar.Value rejects out-of-range
          // values; with a start of 200, a progress of 150 is shown and 250 is ignored.
          if (value <= progressBar.Maximum)
            progressBar.Value = value;
          break;

        case ImportFromExcelEx.MsgType.start:
          // The start message carries the total step count, which becomes the bar's Maximum.
          this.MaxProgress = (int)msg;
          progressBar.Maximum = MaxProgress;
          // Disabling btnImport marks the import as running for FormClosing; only errorData, stop
          // or complete enable it again.
          btnImport.Enabled = false;
          btnCancel.Enabled = false;
          break;
      }// end of switch
      lblMessage.Text = textMsg;
    }// end of API_PostMessageHandler

    /// <summary>
    /// 浏览事件
    /// </summary>
    private void btnBrowse_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.FileName = "";
      openFileDialog.Filter = "Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx|All Files(*.*)|*.*"; 
      if (openFileDialog.ShowDialog() == DialogResult.OK) 
        txtFileName.Text = openFileDialog.FileName;
    }// end of btnBrowse_Click

    /// <summary>
    /// 载入EXCEL文件读取到内存表中
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
      // The checks run in this order: a non-empty path, then an existing file, then the user's
      // confirmation, then a database backup; a failure at any step ends the click.
      if (DevFunc.TextEditMsgEmpty(txtFileName, "不能为空"))
        return;

      string fileName = txtFileName.Text;
      if (!File.Exists(fileName))
      {
        DevFunc.TextEditMsgError(txtFileName, "文件不存在");
        return;
      }// end of if

      if (!PublicFunc.MsgQuestion("导入需要一段时间，请耐心等候。导入过程中不允许关闭主窗体。确定启动导入吗？"))
        return;

      if (DataMgr.Instance.Backup_BeforeImport())
      {
        // Init loads the chosen file and must come before Start.
        API.Init(fileName);
        API.Start();
      }// end of if
      else
        PublicFunc.MsgError("备份当前数据库失败，取消恢复书库操作");
    }// end of btnImport_Click

    /// <summary>
    /// 释放被占用的资源
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }// end of Dispose

    /// <summary>
    /// 导入过程中禁止关闭
    /// </summary>
    private void FormPanelDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Keeps the window open between the start message and a later errorData, stop or complete
      // message.
      if (btnImport.Enabled == false)
        e.Cancel = true;
    }// end of FormClosing

    /// <summary>
    /// 初始化控件
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSelect_Stocking));
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.btnImport = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.grpTemplate = new DevExpress.XtraEditors.GroupControl();
      this.lblHelp = new DevExpress.XtraEditors.LabelControl();
      this.lnkTemplate1 = new DevExpress.XtraEditors.HyperLinkEdit();
      this.lnkTemplate2 = new DevExpress.XtraEditors.HyperLinkEdit();
      this.lblOptionalTitle = new DevExpress.XtraEditors.LabelControl();
      this.lblRequiredTitle = new DevExpress.XtraEditors.LabelControl();
      this.lblColumns = new DevExpress.XtraEditors.LabelControl();
      this.lblRequiredColumns = new DevExpress.XtraEditors.LabelControl();
      this.lblTemplateHint = new DevExpress.XtraEditors.LabelControl();
      this.grpFile = new DevExpress.XtraEditors.GroupControl();
      this.txtFileName = new DevExpress.XtraEditors.TextEdit();
      this.lblFile = new DevExpress.XtraEditors.LabelControl();
      this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
      this.grpProgress = new DevExpress.XtraEditors.GroupControl();
      this.lblProgress = new DevExpress.XtraEditors.LabelControl();
      this.lblMessage = new DevExpress.XtraEditors.LabelControl();
      this.lblStatus = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.grpTemplate)).BeginInit();
      this.grpTemplate.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lnkTemplate1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lnkTemplate2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpFile)).BeginInit();
      this.grpFile.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpProgress)).BeginInit();
      this.grpProgress.SuspendLayout();
      this.SuspendLayout();
      // 
      // progressBar
      // 
      this.progressBar.Location = new System.Drawing.Point(93, 45);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(417, 17);
      this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.progressBar.TabIndex = 3;
      // 
      // btnImport
      // 
      this.btnImport.Location = new System.Drawing.Point(345, 320);
      this.btnImport.Name = "btnImport";
      this.btnImport.Size = new System.Drawing.Size(75, 23);
      toolTipItem1.Text = "开始导入Excel文件中的数据";
      superToolTip1.Items.Add(toolTipItem1);
      this.btnImport.SuperTip = superToolTip1;
      this.btnImport.TabIndex = 3;
      this.btnImport.Text = "导入";
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(447, 320);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      toolTipItem2.Text = "关闭窗口";
      superToolTip2.Items.Add(toolTipItem2);
      this.btnCancel.SuperTip = superToolTip2;
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "取消";
      // 
      // grpTemplate
      // 
      this.grpTemplate.Controls.Add(this.lblHelp);
      this.grpTemplate.Controls.Add(this.lnkTemplate1);
      this.grpTemplate.Controls.Add(this.lnkTemplate2);
      this.grpTemplate.Controls.Add(this.lblOptionalTitle);
      this.grpTemplate.Controls.Add(this.lblRequiredTitle);
      this.grpTemplate.Controls.Add(this.lblColumns);
      this.grpTemplate.Controls.Add(this.lblRequiredColumns);
      this.grpTemplate.Controls.Add(this.lblTemplateHint);
      this.grpTemplate.Location = new System.Drawing.Point(12, 12);
      this.grpTemplate.Name = "grpTemplate";
      this.grpTemplate.Size = new System.Drawing.Size(519, 167);
      this.grpTemplate.TabIndex = 0;
      this.grpTemplate.Text = "导入说明";
      // 
      // lblHelp
      // 
      this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblHelp.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblHelp.Appearance.Image")));
      this.lblHelp.Appearance.Options.UseImage = true;
      this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblHelp.Location = new System.Drawing.Point(470, 0);
      this.lblHelp.Name = "lblHelp";
      this.lblHelp.Size = new System.Drawing.Size(49, 22);
      toolTipItem3.Text = "查看帮助";
      superToolTip3.Items.Add(toolTipItem3);
      this.lblHelp.SuperTip = superToolTip3;
      this.lblHelp.TabIndex = 25;
      this.lblHelp.Text = "帮助";
      // 
      // lnkTemplate1
      // 
      this.lnkTemplate1.EditValue = "导入模板";
      this.lnkTemplate1.Location = new System.Drawing.Point(333, 46);
      this.lnkTemplate1.Name = "lnkTemplate1";
      this.lnkTemplate1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lnkTemplate1.Properties.Appearance.Options.UseBackColor = true;
      this.lnkTemplate1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lnkTemplate1.Properties.Caption = "导入模板";
      this.lnkTemplate1.Size = new System.Drawing.Size(177, 19);
      toolTipItem4.Text = "导入模板";
      superToolTip4.Items.Add(toolTipItem4);
      this.lnkTemplate1.SuperTip = superToolTip4;
      this.lnkTemplate1.TabIndex = 6;
      // 
      // lnkTemplate2
      // 
      this.lnkTemplate2.EditValue = "示例文件";
      this.lnkTemplate2.Location = new System.Drawing.Point(360, 26);
      this.lnkTemplate2.Name = "lnkTemplate2";
      this.lnkTemplate2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lnkTemplate2.Properties.Appearance.Options.UseBackColor = true;
      this.lnkTemplate2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.lnkTemplate2.Properties.Caption = "示例文件";
      this.lnkTemplate2.Size = new System.Drawing.Size(150, 19);
      toolTipItem5.Text = "示例文件";
      superToolTip5.Items.Add(toolTipItem5);
      this.lnkTemplate2.SuperTip = superToolTip5;
      this.lnkTemplate2.TabIndex = 5;
      // 
      // lblOptionalTitle
      // 
      this.lblOptionalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.lblOptionalTitle.Appearance.Options.UseForeColor = true;
      this.lblOptionalTitle.Location = new System.Drawing.Point(10, 98);
      this.lblOptionalTitle.Name = "lblOptionalTitle";
      this.lblOptionalTitle.Size = new System.Drawing.Size(100, 14);
      this.lblOptionalTitle.TabIndex = 3;
      this.lblOptionalTitle.Text = "可选列：";
      // 
      // lblRequiredTitle
      // 
      this.lblRequiredTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.lblRequiredTitle.Appearance.Options.UseForeColor = true;
      this.lblRequiredTitle.Location = new System.Drawing.Point(10, 51);
      this.lblRequiredTitle.Name = "lblRequiredTitle";
      this.lblRequiredTitle.Size = new System.Drawing.Size(52, 14);
      this.lblRequiredTitle.TabIndex = 1;
      this.lblRequiredTitle.Text = "必需列：";
      // 
      // lblColumns
      // 
      this.lblColumns.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblColumns.Appearance.Options.UseFont = true;
      this.lblColumns.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblColumns.Location = new System.Drawing.Point(35, 118);
      this.lblColumns.Name = "lblColumns";
      this.lblColumns.Size = new System.Drawing.Size(455, 14);
      this.lblColumns.TabIndex = 4;
      this.lblColumns.Text = "列名";
      // 
      // lblRequiredColumns
      // 
      this.lblRequiredColumns.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblRequiredColumns.Appearance.Options.UseFont = true;
      this.lblRequiredColumns.Location = new System.Drawing.Point(35, 71);
      this.lblRequiredColumns.Name = "lblRequiredColumns";
      this.lblRequiredColumns.Size = new System.Drawing.Size(156, 14);
      this.lblRequiredColumns.TabIndex = 2;
      this.lblRequiredColumns.Text = "品号、品名";
      // 
      // lblTemplateHint
      // 
      this.lblTemplateHint.Location = new System.Drawing.Point(10, 26);
      this.lblTemplateHint.Name = "lblTemplateHint";
      this.lblTemplateHint.Size = new System.Drawing.Size(328, 14);
      this.lblTemplateHint.TabIndex = 0;
      this.lblTemplateHint.Text = "Excel文件的第一行为列标题，可包含以下列：";
      // 
      // grpFile
      // 
      this.grpFile.Controls.Add(this.txtFileName);
      this.grpFile.Controls.Add(this.lblFile);
      this.grpFile.Controls.Add(this.btnBrowse);
      this.grpFile.Location = new System.Drawing.Point(12, 185);
      this.grpFile.Name = "grpFile";
      this.grpFile.Size = new System.Drawing.Size(519, 54);
      this.grpFile.TabIndex = 1;
      this.grpFile.Text = "选择文件";
      // 
      // txtFileName
      // 
      this.txtFileName.Location = new System.Drawing.Point(78, 27);
      this.txtFileName.Name = "txtFileName";
      this.txtFileName.Properties.ReadOnly = true;
      this.txtFileName.Size = new System.Drawing.Size(336, 21);
      this.txtFileName.TabIndex = 1;
      // 
      // lblFile
      // 
      this.lblFile.Appearance.Options.UseTextOptions = true;
      this.lblFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lblFile.Location = new System.Drawing.Point(16, 30);
      this.lblFile.Name = "lblFile";
      this.lblFile.Size = new System.Drawing.Size(56, 14);
      this.lblFile.TabIndex = 0;
      this.lblFile.Text = "Excel文件：";
      // 
      // btnBrowse
      // 
      this.btnBrowse.Location = new System.Drawing.Point(435, 26);
      this.btnBrowse.Name = "btnBrowse";
      this.btnBrowse.Size = new System.Drawing.Size(75, 23);
      toolTipItem6.Text = "选择要导入的Excel文件";
      superToolTip6.Items.Add(toolTipItem6);
      this.btnBrowse.SuperTip = superToolTip6;
      this.btnBrowse.TabIndex = 2;
      this.btnBrowse.Text = "浏览...";
      this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
      // 
      // grpProgress
      // 
      this.grpProgress.Controls.Add(this.progressBar);
      this.grpProgress.Controls.Add(this.lblProgress);
      this.grpProgress.Controls.Add(this.lblMessage);
      this.grpProgress.Controls.Add(this.lblStatus);
      this.grpProgress.Location = new System.Drawing.Point(12, 246);
      this.grpProgress.Name = "grpProgress";
      this.grpProgress.Size = new System.Drawing.Size(519, 68);
      this.grpProgress.TabIndex = 2;
      this.grpProgress.Text = "导入进度";
      // 
      // lblProgress
      // 
      this.lblProgress.Appearance.Options.UseTextOptions = true;
      this.lblProgress.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lblProgress.Location = new System.Drawing.Point(16, 48);
      this.lblProgress.Name = "lblProgress";
      this.lblProgress.Size = new System.Drawing.Size(52, 14);
      this.lblProgress.TabIndex = 2;
      this.lblProgress.Text = "进度：";
      // 
      // lblMessage
      // 
      this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Blue;
      this.lblMessage.Appearance.Options.UseForeColor = true;
      this.lblMessage.Appearance.Options.UseTextOptions = true;
      this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblMessage.Location = new System.Drawing.Point(85, 29);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(411, 14);
      this.lblMessage.TabIndex = 1;
      this.lblMessage.Text = "等待导入";
      // 
      // lblStatus
      // 
      this.lblStatus.Appearance.Options.UseTextOptions = true;
      this.lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.lblStatus.Location = new System.Drawing.Point(16, 29);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(52, 14);
      this.lblStatus.TabIndex = 0;
      this.lblStatus.Text = "状态：";
      // 
      // frmImportSelect_Stocking
      // 
      this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(544, 356);
      this.Controls.Add(this.grpProgress);
      this.Controls.Add(this.grpFile);
      this.Controls.Add(this.grpTemplate);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnImport);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmImportSelect_Stocking";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "导入盘点数据";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPanelDialog_FormClosing);
      this.Load += new System.EventHandler(this.FrmImportSelect_goodsInfo_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grpTemplate)).EndInit();
      this.grpTemplate.ResumeLayout(false);
      this.grpTemplate.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lnkTemplate1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lnkTemplate2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpFile)).EndInit();
      this.grpFile.ResumeLayout(false);
      this.grpFile.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpProgress)).EndInit();
      this.grpProgress.ResumeLayout(false);
      this.grpProgress.PerformLayout();
      this.ResumeLayout(false);
    }// end of InitializeComponent
  }// end class
}// end namespace

namespace obriTro.SysManage.Import {
	partial class frmImportSelect_Goods {
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSelect_Goods));
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			this.progBar = new System.Windows.Forms.ProgressBar();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.hlnkExample = new DevExpress.XtraEditors.HyperLinkEdit();
			this.hlnkTemplate = new DevExpress.XtraEditors.HyperLinkEdit();
			this.lblOther = new DevExpress.XtraEditors.LabelControl();
			this.lblInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblShowColumn = new DevExpress.XtraEditors.LabelControl();
			this.lblRequireColumn = new DevExpress.XtraEditors.LabelControl();
			this.lblReadErr = new DevExpress.XtraEditors.LabelControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.txtFileName = new DevExpress.XtraEditors.TextEdit();
			this.lblFileFormat = new DevExpress.XtraEditors.LabelControl();
			this.btnImport = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.lblSaveType = new DevExpress.XtraEditors.LabelControl();
			this.lbl_Msg = new DevExpress.XtraEditors.LabelControl();
			this.lblMsgTitle = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hlnkExample.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hlnkTemplate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			this.SuspendLayout();
			// 
			// progBar
			// 
			this.progBar.Location = new System.Drawing.Point(93, 45);
			this.progBar.Name = "progBar";
			this.progBar.Size = new System.Drawing.Size(417, 17);
			this.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progBar.TabIndex = 3;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(345, 320);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			toolTipItem1.Text = "开始导入所选EXCEL文件中的商品资料";
			superToolTip1.Items.Add(toolTipItem1);
			this.btnSave.SuperTip = superToolTip1;
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "导入(&S)";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
			this.btnCancel.Text = "取消(&C)";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.lblHelp);
			this.groupControl1.Controls.Add(this.hlnkExample);
			this.groupControl1.Controls.Add(this.hlnkTemplate);
			this.groupControl1.Controls.Add(this.lblOther);
			this.groupControl1.Controls.Add(this.lblInfo);
			this.groupControl1.Controls.Add(this.lblShowColumn);
			this.groupControl1.Controls.Add(this.lblRequireColumn);
			this.groupControl1.Controls.Add(this.lblReadErr);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(519, 167);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "EXCEL文件要求";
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
			// hlnkExample
			// 
			this.hlnkExample.EditValue = "商品导入示例.xls";
			this.hlnkExample.Location = new System.Drawing.Point(333, 46);
			this.hlnkExample.Name = "hlnkExample";
			this.hlnkExample.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hlnkExample.Properties.Appearance.Options.UseBackColor = true;
			this.hlnkExample.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hlnkExample.Properties.Caption = "查看导入示例";
			this.hlnkExample.Size = new System.Drawing.Size(177, 19);
			toolTipItem4.Text = "打开商品导入示例文件";
			superToolTip4.Items.Add(toolTipItem4);
			this.hlnkExample.SuperTip = superToolTip4;
			this.hlnkExample.TabIndex = 6;
			// 
			// hlnkTemplate
			// 
			this.hlnkTemplate.EditValue = "商品导入模板.xls";
			this.hlnkTemplate.Location = new System.Drawing.Point(360, 26);
			this.hlnkTemplate.Name = "hlnkTemplate";
			this.hlnkTemplate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hlnkTemplate.Properties.Appearance.Options.UseBackColor = true;
			this.hlnkTemplate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hlnkTemplate.Properties.Caption = "下载导入模板";
			this.hlnkTemplate.Size = new System.Drawing.Size(150, 19);
			toolTipItem5.Text = "打开商品导入模板文件";
			superToolTip5.Items.Add(toolTipItem5);
			this.hlnkTemplate.SuperTip = superToolTip5;
			this.hlnkTemplate.TabIndex = 5;
			// 
			// lblOther
			// 
			this.lblOther.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblOther.Appearance.Options.UseForeColor = true;
			this.lblOther.Location = new System.Drawing.Point(10, 98);
			this.lblOther.Name = "lblOther";
			this.lblOther.Size = new System.Drawing.Size(100, 14);
			this.lblOther.TabIndex = 3;
			this.lblOther.Text = "<program unitname=\"DevExpress.XtraEditors.v9.2\"><gridViewColumn fieldname=\"label2\"" +
				"><unbound examine=\"CannotBeBlank\"/></gridViewColumn></program>";
			// 
			// lblInfo
			// 
			this.lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblInfo.Appearance.Options.UseForeColor = true;
			this.lblInfo.Location = new System.Drawing.Point(10, 51);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(52, 14);
			this.lblInfo.TabIndex = 1;
			this.lblInfo.Text = "表格中：";
			// 
			// lblShowColumn
			// 
			this.lblShowColumn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblShowColumn.Appearance.Options.UseFont = true;
			this.lblShowColumn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblShowColumn.Location = new System.Drawing.Point(35, 118);
			this.lblShowColumn.Name = "lblShowColumn";
			this.lblShowColumn.Size = new System.Drawing.Size(455, 14);
			this.lblShowColumn.TabIndex = 4;
			this.lblShowColumn.Text = "商品编码、商品简称(不填写则使用规格型号)，规格型号，条形码，商品类别、计量单位、备注";
			// 
			// lblRequireColumn
			// 
			this.lblRequireColumn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblRequireColumn.Appearance.Options.UseFont = true;
			this.lblRequireColumn.Location = new System.Drawing.Point(35, 71);
			this.lblRequireColumn.Name = "lblRequireColumn";
			this.lblRequireColumn.Size = new System.Drawing.Size(156, 14);
			this.lblRequireColumn.TabIndex = 2;
			this.lblRequireColumn.Text = "列,可包含";
			// 
			// lblReadErr
			// 
			this.lblReadErr.Location = new System.Drawing.Point(10, 26);
			this.lblReadErr.Name = "lblReadErr";
			this.lblReadErr.Size = new System.Drawing.Size(328, 14);
			this.lblReadErr.TabIndex = 0;
			this.lblReadErr.Text = "EXCEL2003工作簿";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.txtFileName);
			this.groupControl2.Controls.Add(this.lblFileFormat);
			this.groupControl2.Controls.Add(this.btnImport);
			this.groupControl2.Location = new System.Drawing.Point(12, 185);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(519, 54);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "导入";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(78, 27);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Properties.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(336, 21);
			this.txtFileName.TabIndex = 1;
			// 
			// lblFileFormat
			// 
			this.lblFileFormat.Appearance.Options.UseTextOptions = true;
			this.lblFileFormat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblFileFormat.Location = new System.Drawing.Point(16, 30);
			this.lblFileFormat.Name = "lblFileFormat";
			this.lblFileFormat.Size = new System.Drawing.Size(56, 14);
			this.lblFileFormat.TabIndex = 0;
			this.lblFileFormat.Text = "导入文件:";
			// 
			// btnImport
			// 
			this.btnImport.Location = new System.Drawing.Point(435, 26);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(75, 23);
			toolTipItem6.Text = "选择需导入的EXCEL文件";
			superToolTip6.Items.Add(toolTipItem6);
			this.btnImport.SuperTip = superToolTip6;
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "选择文件...";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.progBar);
			this.groupControl3.Controls.Add(this.lblSaveType);
			this.groupControl3.Controls.Add(this.lbl_Msg);
			this.groupControl3.Controls.Add(this.lblMsgTitle);
			this.groupControl3.Location = new System.Drawing.Point(12, 246);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(519, 68);
			this.groupControl3.TabIndex = 2;
			this.groupControl3.Text = "导入提示";
			// 
			// lblSaveType
			// 
			this.lblSaveType.Appearance.Options.UseTextOptions = true;
			this.lblSaveType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblSaveType.Location = new System.Drawing.Point(16, 48);
			this.lblSaveType.Name = "lblSaveType";
			this.lblSaveType.Size = new System.Drawing.Size(52, 14);
			this.lblSaveType.TabIndex = 2;
			this.lblSaveType.Text = "导入说明";
			// 
			// lbl_Msg
			// 
			this.lbl_Msg.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Msg.Appearance.Options.UseForeColor = true;
			this.lbl_Msg.Appearance.Options.UseTextOptions = true;
			this.lbl_Msg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lbl_Msg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lbl_Msg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbl_Msg.Location = new System.Drawing.Point(85, 29);
			this.lbl_Msg.Name = "lbl_Msg";
			this.lbl_Msg.Size = new System.Drawing.Size(411, 14);
			this.lbl_Msg.TabIndex = 1;
			this.lbl_Msg.Text = "导入提示";
			// 
			// lblMsgTitle
			// 
			this.lblMsgTitle.Appearance.Options.UseTextOptions = true;
			this.lblMsgTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblMsgTitle.Location = new System.Drawing.Point(16, 29);
			this.lblMsgTitle.Name = "lblMsgTitle";
			this.lblMsgTitle.Size = new System.Drawing.Size(52, 14);
			this.lblMsgTitle.TabIndex = 0;
			this.lblMsgTitle.Text = "提示信息:";
			// 
			// frmImportSelect_Goods
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(544, 356);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmImportSelect_Goods";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "商品信息导入 ";
			this.Load += new System.EventHandler(this.frmImportSelect_Goods_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportSelect_Goods_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.hlnkExample.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hlnkTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			this.ResumeLayout(false);

		}
	#endregion
		private System.Windows.Forms.ProgressBar progBar;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.LabelControl lblSaveType;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl lblFileFormat;
		private DevExpress.XtraEditors.TextEdit txtFileName;
		private DevExpress.XtraEditors.SimpleButton btnImport;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl lblReadErr;
		private DevExpress.XtraEditors.LabelControl lblShowColumn;
		private DevExpress.XtraEditors.LabelControl lblOther;
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraEditors.LabelControl lblRequireColumn;
		private DevExpress.XtraEditors.LabelControl lbl_Msg;
		private DevExpress.XtraEditors.LabelControl lblMsgTitle;
		private DevExpress.XtraEditors.LabelControl lblHelp;
		private DevExpress.XtraEditors.HyperLinkEdit hlnkExample;
		private DevExpress.XtraEditors.HyperLinkEdit hlnkTemplate;
	}
}

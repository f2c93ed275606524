namespace obriTro.Report
{
    partial class dlgPosDetail_Query
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dlgPosDetail_Query_EscapeKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPosDetail_Query));
            this.lc_btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.subj = new DevExpress.XtraEditors.ButtonEdit();
            this.spob = new DevExpress.XtraEditors.ButtonEdit();
            this.worker = new DevExpress.XtraEditors.ButtonEdit();
            this.qbrt = new DevExpress.XtraEditors.LabelControl();
            this.qert = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemCalcEdit_qbrt = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.chk_DzMoney = new DevExpress.XtraEditors.CheckEdit();
           
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.st = new DevExpress.XtraEditors.DateEdit();
            this.et = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.subj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit_qbrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_DzMoney.Properties)).BeginInit();
           
            this.SuspendLayout();
            // 
            // lc_btn_Search
            // 
            this.lc_btn_Search.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.lc_btn_Search.Image = global::obriTro.Properties.Resources.little_query;
            this.lc_btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lc_btn_Search.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.lc_btn_Search.Location = new System.Drawing.Point(162, 284);
            this.lc_btn_Search.Name = "lc_btn_Search";
            this.lc_btn_Search.Size = new System.Drawing.Size(110, 42);
            this.lc_btn_Search.TabIndex = 2;
            this.lc_btn_Search.Text = "查询";
            this.lc_btn_Search.Click += new System.EventHandler(this.lc_btn_Search_Click);

            this.labelControl4.Location = new System.Drawing.Point(18, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "品名";
            this.labelControl4.ToolTip = "模糊查询";
            this.labelControl4.ToolTipController = this.toolTipController1;
          
            this.labelControl9.Appearance.Image = global::obriTro.Properties.Resources.required;
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControl9.Location = new System.Drawing.Point(48, 164);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 19);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "查询时间：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 17);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "品牌";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 17);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "柜台";
            this.labelControl2.ToolTip = "根据当前操作员查询判断";
            this.labelControl2.ToolTipController = this.toolTipController1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 17);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "单号";
            // 
            // subj
            // 
            this.subj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subj.EditValue = "";
            this.subj.Location = new System.Drawing.Point(47, 52);
            this.subj.Name = "subj";
            this.subj.Properties.Appearance.BorderColor = System.Drawing.Color.SlateGray;
            this.subj.Properties.Appearance.Options.UseBorderColor = true;
            this.buttonEditFormats.ButtonEdit_Clear(this.subj);
            buttonEditFormats.ButtonEdit_DrawCirclecreate(this.subj);   
            this.subj.Size = new System.Drawing.Size(227, 24);
            this.subj.TabIndex = 0;
            this.subj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // spob
            // 
            this.spob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spob.EditValue = "";
            this.spob.Location = new System.Drawing.Point(47, 87);
            this.spob.Name = "spob";
            this.spob.Properties.Appearance.BorderColor = System.Drawing.Color.SlateGray;
            this.spob.Properties.Appearance.Options.UseBorderColor = true;
            this.buttonEditFormats.ButtonEdit_Clear(this.spob);
            buttonEditFormats.ButtonEdit_DrawCirclecreate(this.spob); 
            this.spob.Size = new System.Drawing.Size(227, 24);
            this.spob.TabIndex = 1;
            this.spob.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // worker
            // 
            this.worker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.worker.EditValue = "";
            this.worker.Location = new System.Drawing.Point(47, 17);
            this.worker.Name = "worker";
            this.worker.Properties.Appearance.BorderColor = System.Drawing.Color.SlateGray;
            this.worker.Properties.Appearance.Options.UseBorderColor = true;
            this.buttonEditFormats.ButtonEdit_Clear(this.worker);
            buttonEditFormats.ButtonEdit_DrawCirclecreate(this.worker); 
            this.worker.Size = new System.Drawing.Size(227, 24);
            this.worker.TabIndex = 2;
            // 
            // qbrt
            // 
            this.qbrt.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.qbrt.Location = new System.Drawing.Point(18, 191);
            this.qbrt.Name = "qbrt";
            this.qbrt.Size = new System.Drawing.Size(24, 17);
            this.qbrt.TabIndex = 12;
            this.qbrt.Text = "起";
            // 
            // qert
            // 
            this.qert.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.qert.Location = new System.Drawing.Point(148, 191);
            this.qert.Name = "qert";
            this.qert.Size = new System.Drawing.Size(24, 17);
            this.qert.TabIndex = 13;
            this.qert.Text = "止";
            // 
            // repositoryItemCalcEdit_qbrt
            // 
            this.repositoryItemCalcEdit_qbrt.AutoHeight = false;
            this.repositoryItemCalcEdit_qbrt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit_qbrt.Name = "repositoryItemCalcEdit_qbrt";
            this.repositoryItemCalcEdit_qbrt.Precision = 4;
            // 
            // chk_DzMoney
            // 
            this.chk_DzMoney.EditValue = null;
            this.chk_DzMoney.Location = new System.Drawing.Point(48, 243);
            this.chk_DzMoney.Name = "chk_DzMoney";
            this.chk_DzMoney.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.chk_DzMoney.Properties.Caption = "转成金额以当前售价计算";

            this.chk_DzMoney.Size = new System.Drawing.Size(161, 19);
            this.chk_DzMoney.TabIndex = 23;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // labelControl6
            // 
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControl6.Location = new System.Drawing.Point(17, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 17);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "主题";
            // 
            // st
            // 
            this.st.EditValue = null;
            this.st.Location = new System.Drawing.Point(47, 189);
            this.st.Name = "st";
            this.st.Properties.Appearance.Options.UseTextOptions = true;
            this.st.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.st.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.st.Properties.AutoHeight = false;
            this.st.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.st.Properties.CalendarTimeProperties.Appearance.Options.UseTextOptions = true;
            this.st.Properties.CalendarTimeProperties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.st.Properties.CalendarTimeProperties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.st.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.st.Properties.DisplayFormat.Format = new System.Globalization.CultureInfo("", false);
            this.st.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.st.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.st.Properties.EditFormat.Format = new System.Globalization.CultureInfo("", false);
            this.st.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.st.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.st.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.st.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.st.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.st.Size = new System.Drawing.Size(100, 24);
            this.st.TabIndex = 3;
            // 
            // et
            // 
            this.et.EditValue = null;
            this.et.Location = new System.Drawing.Point(175, 189);
            this.et.Name = "et";
            this.et.Properties.Appearance.Options.UseTextOptions = true;
            this.et.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.et.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.et.Properties.AutoHeight = false;
            this.et.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.et.Properties.CalendarTimeProperties.Appearance.Options.UseTextOptions = true;
            this.et.Properties.CalendarTimeProperties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.et.Properties.CalendarTimeProperties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.et.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.et.Properties.DisplayFormat.Format = new System.Globalization.CultureInfo("", false);
            this.et.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.et.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.et.Properties.EditFormat.Format = new System.Globalization.CultureInfo("", false);
            this.et.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.et.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.et.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.et.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.et.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.et.Size = new System.Drawing.Size(100, 24);
            this.et.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControl5.Location = new System.Drawing.Point(148, 191);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "止";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit1.Precision = 4;
            // 
            // dlgPosDetail_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgPosDetail_Query_EscapeKeyDown);
            this.ClientSize = new System.Drawing.Size(291, 318);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.et);
            this.Controls.Add(this.st);
            this.Controls.Add(this.chk_DzMoney);
            this.Controls.Add(this.qert);
            this.Controls.Add(this.qbrt);

            this.Controls.Add(this.worker);
            this.Controls.Add(this.spob);
            this.Controls.Add(this.subj);
            this.Controls.Add(this.lc_btn_Search);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
               this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosDetail_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS明细查询";
            this.Load += new System.EventHandler(this.dlgMxQuery_Load);
            ((System.Action)(() => { ((System.ComponentModel.ISupportInitialize)(this.subj.Properties)).EndInit(); }))();
            ((System.Action)(() => { ((System.ComponentModel.ISupportInitialize)(this.spob.Properties)).EndInit(); }))();
            ((System.Action)(() => { ((System.ComponentModel.ISupportInitialize)(this.worker.Properties)).EndInit(); }))();
            ((System.Action)(() => { ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit_qbrt)).EndInit(); }))();
            ((System.Action)(() => { ((System.ComponentModel.ISupportInitialize)(this.chk_DzMoney.Properties)).EndInit(); }))();
         
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton lc_btn_Search;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit subj;
        private DevExpress.XtraEditors.ButtonEdit spob;
        private DevExpress.XtraEditors.ButtonEdit worker;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl qbrt;
        private DevExpress.XtraEditors.LabelControl qert;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit_qbrt;
        private DevExpress.XtraEditors.CheckEdit chk_DzMoney;
     
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit st;
        private DevExpress.XtraEditors.DateEdit et;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
    }
}

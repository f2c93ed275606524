using obriTro.Properties;

namespace obriTro.Report
{
    partial class dlgPosAnalyse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions2 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtp_endDate = new DevExpress.XtraEditors.DateEdit();
            this.dtp_endTime = new DevExpress.XtraEditors.DateEdit();
            this.dtp_startDate = new DevExpress.XtraEditors.DateEdit();
            this.dtp_startTime = new DevExpress.XtraEditors.DateEdit();
            this.chk_month = new DevExpress.XtraEditors.CheckEdit();
            this.chk_dateRange = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ck2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chk_ckr3 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ckr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(105, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = Resources.PosAnalyseFrom;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dtp_endDate);
            this.groupControl1.Controls.Add(this.dtp_endTime);
            this.groupControl1.Controls.Add(this.dtp_startDate);
            this.groupControl1.Controls.Add(this.dtp_startTime);
            this.groupControl1.Controls.Add(this.chk_month);
            this.groupControl1.Controls.Add(this.chk_dateRange);
            this.groupControl1.Controls.Add(this.chk_ck2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.chk_ckr3);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 388);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(616, 85);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = Resources.PosAnalyseCondition;
            // 
            // dtp_endDate
            // 
            this.dtp_endDate.EditValue = new System.DateTime(2010, 8, 9, 12, 13, 39, 0);
            this.dtp_endDate.Location = new System.Drawing.Point(322, 53);
            this.dtp_endDate.Name = "dtp_endDate";
            this.dtp_endDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_endDate.Properties.DisplayFormat.FormatString = Resources.PosAnalyseDayFormat;
            this.dtp_endDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtp_endDate.Properties.Mask.EditMask = Resources.PosAnalyseDayFormat;
            this.dtp_endDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtp_endDate.Size = new System.Drawing.Size(139, 21);
            this.dtp_endDate.TabIndex = 9;
            this.dtp_endDate.EditValueChanged += new System.EventHandler(this.dtp_EditValueChanged);
            // 
            // dtp_endTime
            // 
            this.dtp_endTime.EditValue = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.dtp_endTime.Location = new System.Drawing.Point(322, 28);
            this.dtp_endTime.Name = "dtp_endTime";
            this.dtp_endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_endTime.Properties.DisplayFormat.FormatString = Resources.PosAnalyseMonthFormat;
            this.dtp_endTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtp_endTime.Properties.Mask.EditMask = Resources.PosAnalyseMonthFormat;
            this.dtp_endTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtp_endTime.Size = new System.Drawing.Size(139, 21);
            this.dtp_endTime.TabIndex = 4;
            this.dtp_endTime.EditValueChanged += new System.EventHandler(this.dtp_EditValueChanged);
            // 
            // dtp_startDate
            // 
            this.dtp_startDate.EditValue = new System.DateTime(2010, 8, 9, 12, 13, 35, 0);
            this.dtp_startDate.Location = new System.Drawing.Point(147, 53);
            this.dtp_startDate.Name = "dtp_startDate";
            this.dtp_startDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_startDate.Properties.DisplayFormat.FormatString = Resources.PosAnalyseDayFormat;
            this.dtp_startDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtp_startDate.Properties.Mask.EditMask = Resources.PosAnalyseDayFormat;
            this.dtp_startDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtp_startDate.Size = new System.Drawing.Size(139, 21);
            this.dtp_startDate.TabIndex = 7;
            this.dtp_startDate.EditValueChanged += new System.EventHandler(this.dtp_EditValueChanged);
            // 
            // dtp_startTime
            // 
            this.dtp_startTime.EditValue = new System.DateTime(2010, 8, 9, 12, 10, 56, 0);
            this.dtp_startTime.Location = new System.Drawing.Point(147, 28);
            this.dtp_startTime.Name = "dtp_startTime";
            this.dtp_startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_startTime.Properties.DisplayFormat.FormatString = Resources.PosAnalyseMonthFormat;
            this.dtp_startTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtp_startTime.Properties.Mask.EditMask = Resources.PosAnalyseMonthFormat;
            this.dtp_startTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtp_startTime.Size = new System.Drawing.Size(139, 21);
            this.dtp_startTime.TabIndex = 2;
            this.dtp_startTime.EditValueChanged += new System.EventHandler(this.dtp_EditValueChanged);
            // 
            // chk_month
            // 
            this.chk_month.EditValue = true;
            this.chk_month.Location = new System.Drawing.Point(486, 55);
            this.chk_month.Name = "chk_month";
            this.chk_month.Properties.Caption = Resources.PosAnalyseSeries2;
            this.chk_month.Size = new System.Drawing.Size(75, 19);
            this.chk_month.TabIndex = 11;
            this.chk_month.CheckedChanged += new System.EventHandler(this.chk_series_CheckedChanged);
            // 
            // chk_dateRange
            // 
            this.chk_dateRange.EditValue = true;
            this.chk_dateRange.Location = new System.Drawing.Point(486, 31);
            this.chk_dateRange.Name = "chk_dateRange";
            this.chk_dateRange.Properties.Caption = Resources.PosAnalyseSeries1;
            this.chk_dateRange.Size = new System.Drawing.Size(110, 19);
            this.chk_dateRange.TabIndex = 10;
            this.chk_dateRange.CheckedChanged += new System.EventHandler(this.chk_series_CheckedChanged);
            // 
            // chk_ck2
            // 
            this.chk_ck2.Location = new System.Drawing.Point(12, 54);
            this.chk_ck2.Name = "chk_ck2";
            this.chk_ck2.Properties.Caption = Resources.PosAnalyseByDay;
            this.chk_ck2.Properties.RadioGroupIndex = 1;
            this.chk_ck2.Size = new System.Drawing.Size(75, 19);
            this.chk_ck2.TabIndex = 5;
            this.chk_ck2.TabStop = false;
            this.chk_ck2.CheckedChanged += new System.EventHandler(this.chk_mode_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(292, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = Resources.PosAnalyseTo;
            // 
            // chk_ckr3
            // 
            this.chk_ckr3.EditValue = true;
            this.chk_ckr3.Location = new System.Drawing.Point(12, 30);
            this.chk_ckr3.Name = "chk_ckr3";
            this.chk_ckr3.Properties.Caption = Resources.PosAnalyseByMonth;
            this.chk_ckr3.Properties.RadioGroupIndex = 1;
            this.chk_ckr3.Size = new System.Drawing.Size(75, 19);
            this.chk_ckr3.TabIndex = 0;
            this.chk_ckr3.CheckedChanged += new System.EventHandler(this.chk_mode_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(105, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = Resources.PosAnalyseFrom;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(292, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = Resources.PosAnalyseTo;
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = Resources.PosAnalysePanes;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = Resources.PosAnalysePanes;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentDataMember = Resources.PosAnalyseArgument;
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.Name = Resources.PosAnalyseSeries1;
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
            series1.PointOptions = pointOptions1;
            series1.ValueDataMembersSerializable = Resources.PosAnalyseSeries1;
            sideBySideBarSeriesView1.Shadow.Visible = true;
            series1.View = sideBySideBarSeriesView1;
            series2.ArgumentDataMember = Resources.PosAnalyseArgument;
            sideBySideBarSeriesLabel2.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = Resources.PosAnalyseSeries2;
            pointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
            series2.PointOptions = pointOptions2;
            series2.ValueDataMembersSerializable = Resources.PosAnalyseSeries2Value;
            sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(128, 128, 255);
            sideBySideBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            sideBySideBarSeriesView2.Shadow.Visible = true;
            series2.View = sideBySideBarSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.chartControl1.Size = new System.Drawing.Size(616, 388);
            this.chartControl1.TabIndex = 0;
            // 
            // dlgPosAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 473);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgPosAnalyse";
            this.Text = Resources.PosAnalyseTitle;
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_endTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_startTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ckr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.DateEdit dtp_endTime;
        private DevExpress.XtraEditors.DateEdit dtp_startTime;
        private DevExpress.XtraEditors.CheckEdit chk_ck2;
        private DevExpress.XtraEditors.CheckEdit chk_ckr3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtp_endDate;
        private DevExpress.XtraEditors.DateEdit dtp_startDate;
        private DevExpress.XtraEditors.CheckEdit chk_month;
        private DevExpress.XtraEditors.CheckEdit chk_dateRange;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}

using ZalneNex.Interface;

namespace obriTro.Report {
	public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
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
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.separator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.separator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col39 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col38 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col37 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col40 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
			this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
			this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.bandedGridView1;
			this.gridControl1.Name = GetString(6294);
			this.gridControl1.Size = new System.Drawing.Size(984, 355);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.bandedGridView1});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItem1,
				this.menuItem2,
				this.separator1,
				this.menuItem3,
				this.menuItem4,
				this.menuItem5,
				this.menuItem6,
				this.menuItem7,
				this.menuItem8,
				this.separator2,
				this.menuItem9,
				this.menuItem10,
				this.menuItem11,
				this.separator3,
				this.menuItem12,
				this.menuItem13,
				this.menuItem14,
				this.separator4,
				this.menuItem15});
			this.contextMenuStrip1.Name = GetString(6322);
			this.contextMenuStrip1.Size = new System.Drawing.Size(169, 358);
			// 
			// menuItem1
			// 
			this.menuItem1.Name = GetString(6360);
			this.menuItem1.Size = new System.Drawing.Size(168, 22);
			this.menuItem1.Text = GetString(6382);
			// 
			// menuItem2
			// 
			this.menuItem2.Name = GetString(6406);
			this.menuItem2.Size = new System.Drawing.Size(168, 22);
			this.menuItem2.Text = GetString(6428);
			// 
			// separator1
			// 
			this.separator1.Name = GetString(6452);
			this.separator1.Size = new System.Drawing.Size(165, 6);
			// 
			// menuItem3
			// 
			this.menuItem3.Name = GetString(6494);
			this.menuItem3.Size = new System.Drawing.Size(168, 22);
			this.menuItem3.Text = GetString(6510);
			// 
			// menuItem4
			// 
			this.menuItem4.Name = GetString(6528);
			this.menuItem4.Size = new System.Drawing.Size(168, 22);
			this.menuItem4.Text = GetString(6542);
			// 
			// menuItem5
			// 
			this.menuItem5.Name = GetString(6558);
			this.menuItem5.Size = new System.Drawing.Size(168, 22);
			this.menuItem5.Text = GetString(6572);
			// 
			// menuItem6
			// 
			this.menuItem6.Name = GetString(6588);
			this.menuItem6.Size = new System.Drawing.Size(168, 22);
			this.menuItem6.Text = GetString(6606);
			// 
			// menuItem7
			// 
			this.menuItem7.Name = GetString(6626);
			this.menuItem7.Size = new System.Drawing.Size(168, 22);
			this.menuItem7.Text = GetString(6640);
			// 
			// menuItem8
			// 
			this.menuItem8.Name = GetString(6656);
			this.menuItem8.Size = new System.Drawing.Size(168, 22);
			this.menuItem8.Text = GetString(6670);
			// 
			// separator2
			// 
			this.separator2.Name = GetString(6686);
			this.separator2.Size = new System.Drawing.Size(165, 6);
			// 
			// menuItem9
			// 
			this.menuItem9.Name = GetString(6728);
			this.menuItem9.Size = new System.Drawing.Size(168, 22);
			this.menuItem9.Text = GetString(6746);
			this.menuItem9.Click += new System.EventHandler(this.tsmiSale_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Name = GetString(6766);
			this.menuItem10.Size = new System.Drawing.Size(168, 22);
			this.menuItem10.Text = GetString(6784);
			this.menuItem10.Click += new System.EventHandler(this.tsmiOutStock_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Name = GetString(6804);
			this.menuItem11.Size = new System.Drawing.Size(168, 22);
			this.menuItem11.Text = GetString(6822);
			this.menuItem11.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// separator3
			// 
			this.separator3.Name = GetString(6842);
			this.separator3.Size = new System.Drawing.Size(165, 6);
			// 
			// menuItem12
			// 
			this.menuItem12.Name = GetString(6884);
			this.menuItem12.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.menuItem12.Size = new System.Drawing.Size(168, 22);
			this.menuItem12.Text = GetString(6898);
			// 
			// menuItem13
			// 
			this.menuItem13.Name = GetString(6914);
			this.menuItem13.Size = new System.Drawing.Size(168, 22);
			this.menuItem13.Text = GetString(3196);
			// 
			// menuItem14
			// 
			this.menuItem14.Name = GetString(6928);
			this.menuItem14.Size = new System.Drawing.Size(168, 22);
			this.menuItem14.Text = GetString(6942);
			// 
			// separator4
			// 
			this.separator4.Name = GetString(6958);
			this.separator4.Size = new System.Drawing.Size(165, 6);
			// 
			// menuItem15
			// 
			this.menuItem15.Name = GetString(7000);
			this.menuItem15.Size = new System.Drawing.Size(168, 22);
			this.menuItem15.Text = GetString(7014);
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
				this.gridBand1,
				this.gridBand2,
				this.gridBand3,
				this.gridBand4,
				this.gridBand5,
				this.gridBand6});
			this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
				this.col1,
				this.col2,
				this.col3,
				this.col4,
				this.col5,
				this.col6,
				this.col7,
				this.col8,
				this.col9,
				this.col10,
				this.col11,
				this.col12,
				this.col13,
				this.col14,
				this.col15,
				this.col16,
				this.col17,
				this.col18,
				this.col19,
				this.col20,
				this.col21,
				this.col22,
				this.col23,
				this.col24,
				this.col25,
				this.col26,
				this.col27,
				this.col28,
				this.col29,
				this.col30,
				this.col31,
				this.col32,
				this.col33,
				this.col34,
				this.col35,
				this.col36,
				this.col37,
				this.col38,
				this.col39,
				this.col40});
			this.bandedGridView1.GridControl = this.gridControl1;
			this.bandedGridView1.Name = GetString(7030);
			this.bandedGridView1.OptionsSelection.MultiSelect = true;
			this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
			this.bandedGridView1.OptionsView.ShowFooter = true;
			this.bandedGridView1.OptionsView.ShowGroupPanel = false;
			this.bandedGridView1.DoubleClick += new System.EventHandler(this.FoucsRowViewDoubleClick);
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.Caption = GetString(7052);
			this.gridBand1.Columns.Add(this.col39);
			this.gridBand1.Columns.Add(this.col1);
			this.gridBand1.Columns.Add(this.col2);
			this.gridBand1.Columns.Add(this.col3);
			this.gridBand1.Columns.Add(this.col4);
			this.gridBand1.Columns.Add(this.col5);
			this.gridBand1.Columns.Add(this.col6);
			this.gridBand1.Columns.Add(this.col7);
			this.gridBand1.Columns.Add(this.col35);
			this.gridBand1.Name = GetString(7064);
			this.gridBand1.Width = 650;
			// 
			// col39
			// 
			this.col39.AppearanceCell.Options.UseTextOptions = true;
			this.col39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col39.AppearanceHeader.Options.UseTextOptions = true;
			this.col39.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col39.Caption = GetString(7086);
			this.col39.FieldName = GetString(7094);
			this.col39.Name = GetString(7104);
			this.col39.Visible = true;
			this.col39.Width = 50;
			// 
			// col1
			// 
			this.col1.AppearanceCell.Options.UseTextOptions = true;
			this.col1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col1.AppearanceHeader.Options.UseTextOptions = true;
			this.col1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col1.Caption = GetString(7128);
			this.col1.FieldName = GetString(7128);
			this.col1.Name = GetString(7136);
			this.col1.Visible = true;
			this.col1.Width = 50;
			// 
			// col2
			// 
			this.col2.Caption = GetString(7158);
			this.col2.FieldName = GetString(7158);
			this.col2.Name = GetString(7166);
			this.col2.Visible = true;
			// 
			// col3
			// 
			this.col3.Caption = GetString(7204);
			this.col3.FieldName = GetString(7220);
			this.col3.Name = GetString(7228);
			this.col3.SummaryItem.DisplayFormat = GetString(7266);
			this.col3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.col3.Visible = true;
			this.col3.Width = 100;
			// 
			// col4
			// 
			this.col4.Caption = GetString(7286);
			this.col4.FieldName = GetString(7286);
			this.col4.Name = GetString(7294);
			this.col4.Visible = true;
			this.col4.Width = 100;
			// 
			// col5
			// 
			this.col5.AppearanceCell.Options.UseTextOptions = true;
			this.col5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col5.AppearanceHeader.Options.UseTextOptions = true;
			this.col5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col5.Caption = GetString(7332);
			this.col5.FieldName = GetString(7332);
			this.col5.Name = GetString(7340);
			this.col5.Visible = true;
			this.col5.Width = 50;
			// 
			// col6
			// 
			this.col6.Caption = GetString(7378);
			this.col6.FieldName = GetString(7378);
			this.col6.Name = GetString(7386);
			this.col6.Visible = true;
			// 
			// col7
			// 
			this.col7.Caption = GetString(7424);
			this.col7.FieldName = GetString(7424);
			this.col7.Name = GetString(7432);
			this.col7.Visible = true;
			// 
			// col35
			// 
			this.col35.Caption = GetString(7470);
			this.col35.FieldName = GetString(7470);
			this.col35.Name = GetString(7478);
			this.col35.Visible = true;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = GetString(7518);
			this.gridBand2.Columns.Add(this.col16);
			this.gridBand2.Columns.Add(this.col17);
			this.gridBand2.Columns.Add(this.col18);
			this.gridBand2.Columns.Add(this.col20);
			this.gridBand2.Columns.Add(this.col19);
			this.gridBand2.Columns.Add(this.col28);
			this.gridBand2.Columns.Add(this.col21);
			this.gridBand2.Name = GetString(7526);
			this.gridBand2.Width = 525;
			// 
			// col16
			// 
			this.col16.AppearanceCell.Font = new System.Drawing.Font(GetString(7548), 9F, System.Drawing.FontStyle.Bold);
			this.col16.AppearanceCell.Options.UseFont = true;
			this.col16.AppearanceCell.Options.UseTextOptions = true;
			this.col16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col16.AppearanceHeader.Options.UseTextOptions = true;
			this.col16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col16.Caption = GetString(3946);
			this.col16.DisplayFormat.FormatString = GetString(3978);
			this.col16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col16.FieldName = GetString(7564);
			this.col16.Name = GetString(7576);
			this.col16.SummaryItem.DisplayFormat = GetString(7602);
			this.col16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col16.Visible = true;
			// 
			// col17
			// 
			this.col17.AppearanceCell.Options.UseTextOptions = true;
			this.col17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col17.AppearanceHeader.Options.UseTextOptions = true;
			this.col17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col17.Caption = GetString(7624);
			this.col17.DisplayFormat.FormatString = GetString(7634);
			this.col17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col17.FieldName = GetString(7640);
			this.col17.Name = GetString(7656);
			this.col17.Visible = true;
			// 
			// col18
			// 
			this.col18.AppearanceCell.Options.UseTextOptions = true;
			this.col18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col18.AppearanceHeader.Options.UseTextOptions = true;
			this.col18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col18.Caption = GetString(7624);
			this.col18.DisplayFormat.FormatString = GetString(7634);
			this.col18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col18.FieldName = GetString(7686);
			this.col18.Name = GetString(7702);
			this.col18.Visible = true;
			// 
			// col20
			// 
			this.col20.AppearanceCell.Options.UseTextOptions = true;
			this.col20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col20.AppearanceHeader.Options.UseTextOptions = true;
			this.col20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col20.Caption = GetString(7732);
			this.col20.DisplayFormat.FormatString = GetString(7634);
			this.col20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col20.FieldName = GetString(7744);
			this.col20.Name = GetString(7762);
			this.col20.SummaryItem.DisplayFormat = GetString(7794);
			this.col20.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col20.Visible = true;
			// 
			// col19
			// 
			this.col19.AppearanceCell.Options.UseTextOptions = true;
			this.col19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col19.AppearanceHeader.Options.UseTextOptions = true;
			this.col19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col19.Caption = GetString(7732);
			this.col19.DisplayFormat.FormatString = GetString(7634);
			this.col19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col19.FieldName = GetString(7808);
			this.col19.Name = GetString(7826);
			this.col19.SummaryItem.DisplayFormat = GetString(7794);
			this.col19.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col19.Visible = true;
			// 
			// col28
			// 
			this.col28.AppearanceCell.Options.UseTextOptions = true;
			this.col28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col28.AppearanceHeader.Options.UseTextOptions = true;
			this.col28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col28.Caption = GetString(7858);
			this.col28.DisplayFormat.FormatString = GetString(7634);
			this.col28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col28.FieldName = GetString(7870);
			this.col28.Name = GetString(7882);
			this.col28.Visible = true;
			// 
			// col21
			// 
			this.col21.AppearanceCell.Options.UseTextOptions = true;
			this.col21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col21.AppearanceHeader.Options.UseTextOptions = true;
			this.col21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col21.Caption = GetString(7908);
			this.col21.DisplayFormat.FormatString = GetString(7634);
			this.col21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col21.FieldName = GetString(7732);
			this.col21.Name = GetString(7916);
			this.col21.SummaryItem.DisplayFormat = GetString(7794);
			this.col21.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col21.Visible = true;
			// 
			// gridBand3
			// 
			this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand3.Caption = GetString(7942);
			this.gridBand3.Columns.Add(this.col8);
			this.gridBand3.Columns.Add(this.col10);
			this.gridBand3.Columns.Add(this.col9);
			this.gridBand3.Name = GetString(7950);
			this.gridBand3.Width = 225;
			// 
			// col8
			// 
			this.col8.AppearanceCell.Options.UseTextOptions = true;
			this.col8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col8.AppearanceHeader.Options.UseTextOptions = true;
			this.col8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col8.Caption = GetString(3946);
			this.col8.DisplayFormat.FormatString = GetString(3978);
			this.col8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col8.FieldName = GetString(7972);
			this.col8.Name = GetString(7984);
			this.col8.SummaryItem.DisplayFormat = GetString(7602);
			this.col8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col8.Visible = true;
			// 
			// col10
			// 
			this.col10.AppearanceCell.Options.UseTextOptions = true;
			this.col10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col10.AppearanceHeader.Options.UseTextOptions = true;
			this.col10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col10.Caption = GetString(7908);
			this.col10.DisplayFormat.FormatString = GetString(7634);
			this.col10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col10.FieldName = GetString(8010);
			this.col10.Name = GetString(8022);
			this.col10.SummaryItem.DisplayFormat = GetString(7794);
			this.col10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col10.Visible = true;
			// 
			// col9
			// 
			this.col9.AppearanceCell.Options.UseTextOptions = true;
			this.col9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col9.AppearanceHeader.Options.UseTextOptions = true;
			this.col9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col9.Caption = GetString(8048);
			this.col9.DisplayFormat.FormatString = GetString(7634);
			this.col9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col9.FieldName = GetString(8060);
			this.col9.Name = GetString(8068);
			this.col9.Visible = true;
			// 
			// gridBand4
			// 
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.Caption = GetString(8090);
			this.gridBand4.Columns.Add(this.col11);
			this.gridBand4.Columns.Add(this.col12);
			this.gridBand4.Columns.Add(this.col13);
			this.gridBand4.Columns.Add(this.col14);
			this.gridBand4.Columns.Add(this.col15);
			this.gridBand4.Name = GetString(8098);
			this.gridBand4.Width = 360;
			// 
			// col11
			// 
			this.col11.AppearanceCell.Options.UseTextOptions = true;
			this.col11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col11.AppearanceHeader.Options.UseTextOptions = true;
			this.col11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col11.Caption = GetString(3946);
			this.col11.DisplayFormat.FormatString = GetString(3978);
			this.col11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col11.FieldName = GetString(8120);
			this.col11.Name = GetString(8132);
			this.col11.SummaryItem.DisplayFormat = GetString(7602);
			this.col11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col11.Visible = true;
			// 
			// col12
			// 
			this.col12.AppearanceCell.Options.UseTextOptions = true;
			this.col12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col12.AppearanceHeader.Options.UseTextOptions = true;
			this.col12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col12.Caption = GetString(8158);
			this.col12.DisplayFormat.FormatString = GetString(7634);
			this.col12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col12.FieldName = GetString(8158);
			this.col12.Name = GetString(8168);
			this.col12.Visible = true;
			// 
			// col13
			// 
			this.col13.AppearanceCell.Options.UseTextOptions = true;
			this.col13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col13.AppearanceHeader.Options.UseTextOptions = true;
			this.col13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col13.Caption = GetString(7908);
			this.col13.DisplayFormat.FormatString = GetString(7634);
			this.col13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col13.FieldName = GetString(8206);
			this.col13.Name = GetString(8218);
			this.col13.SummaryItem.DisplayFormat = GetString(7794);
			this.col13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col13.Visible = true;
			// 
			// col14
			// 
			this.col14.AppearanceCell.Options.UseTextOptions = true;
			this.col14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col14.AppearanceHeader.Options.UseTextOptions = true;
			this.col14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col14.Caption = GetString(4576);
			this.col14.DisplayFormat.FormatString = GetString(7634);
			this.col14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col14.FieldName = GetString(4576);
			this.col14.Name = GetString(8244);
			this.col14.SummaryItem.DisplayFormat = GetString(7794);
			this.col14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col14.Visible = true;
			// 
			// col15
			// 
			this.col15.AppearanceCell.Options.UseTextOptions = true;
			this.col15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col15.AppearanceHeader.Options.UseTextOptions = true;
			this.col15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col15.Caption = GetString(8266);
			this.col15.DisplayFormat.FormatString = GetString(8276);
			this.col15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col15.FieldName = GetString(8266);
			this.col15.Name = GetString(8282);
			this.col15.Visible = true;
			this.col15.Width = 60;
			// 
			// gridBand5
			// 
			this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand5.Caption = GetString(8306);
			this.gridBand5.Columns.Add(this.col31);
			this.gridBand5.Columns.Add(this.col32);
			this.gridBand5.Name = GetString(8314);
			this.gridBand5.Width = 150;
			// 
			// col31
			// 
			this.col31.AppearanceCell.Options.UseTextOptions = true;
			this.col31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col31.AppearanceHeader.Options.UseTextOptions = true;
			this.col31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col31.Caption = GetString(3946);
			this.col31.DisplayFormat.FormatString = GetString(3978);
			this.col31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col31.FieldName = GetString(8336);
			this.col31.Name = GetString(8348);
			this.col31.SummaryItem.DisplayFormat = GetString(7602);
			this.col31.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col31.Visible = true;
			// 
			// col32
			// 
			this.col32.AppearanceCell.Options.UseTextOptions = true;
			this.col32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col32.AppearanceHeader.Options.UseTextOptions = true;
			this.col32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col32.Caption = GetString(7908);
			this.col32.DisplayFormat.FormatString = GetString(7634);
			this.col32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col32.FieldName = GetString(8374);
			this.col32.Name = GetString(8386);
			this.col32.SummaryItem.DisplayFormat = GetString(7794);
			this.col32.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col32.Visible = true;
			// 
			// gridBand6
			// 
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.Caption = GetString(8412);
			this.gridBand6.Columns.Add(this.col24);
			this.gridBand6.Columns.Add(this.col25);
			this.gridBand6.Columns.Add(this.col26);
			this.gridBand6.Columns.Add(this.col27);
			this.gridBand6.Columns.Add(this.col29);
			this.gridBand6.Columns.Add(this.col22);
			this.gridBand6.Columns.Add(this.col30);
			this.gridBand6.Columns.Add(this.col38);
			this.gridBand6.Columns.Add(this.col33);
			this.gridBand6.Columns.Add(this.col34);
			this.gridBand6.Columns.Add(this.col36);
			this.gridBand6.Columns.Add(this.col37);
			this.gridBand6.Columns.Add(this.col40);
			this.gridBand6.Columns.Add(this.col23);
			this.gridBand6.Name = GetString(8420);
			this.gridBand6.Width = 1005;
			// 
			// col24
			// 
			this.col24.AppearanceCell.Options.UseTextOptions = true;
			this.col24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col24.AppearanceHeader.Options.UseTextOptions = true;
			this.col24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col24.Caption = GetString(8442);
			this.col24.DisplayFormat.FormatString = GetString(7634);
			this.col24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col24.FieldName = GetString(8442);
			this.col24.Name = GetString(8452);
			this.col24.Visible = true;
			// 
			// col25
			// 
			this.col25.AppearanceCell.Options.UseTextOptions = true;
			this.col25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col25.AppearanceHeader.Options.UseTextOptions = true;
			this.col25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col25.Caption = GetString(8492);
			this.col25.FieldName = GetString(8492);
			this.col25.Name = GetString(8500);
			this.col25.Visible = true;
			this.col25.Width = 45;
			// 
			// col26
			// 
			this.col26.AppearanceCell.Options.UseTextOptions = true;
			this.col26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col26.AppearanceHeader.Options.UseTextOptions = true;
			this.col26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col26.Caption = GetString(8540);
			this.col26.DisplayFormat.FormatString = GetString(8552);
			this.col26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col26.FieldName = GetString(8564);
			this.col26.Name = GetString(8580);
			this.col26.Visible = true;
			// 
			// col27
			// 
			this.col27.AppearanceCell.Options.UseTextOptions = true;
			this.col27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col27.AppearanceHeader.Options.UseTextOptions = true;
			this.col27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col27.Caption = GetString(8606);
			this.col27.DisplayFormat.FormatString = GetString(8552);
			this.col27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col27.FieldName = GetString(8618);
			this.col27.Name = GetString(8634);
			this.col27.Visible = true;
			// 
			// col29
			// 
			this.col29.AppearanceCell.Options.UseTextOptions = true;
			this.col29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col29.AppearanceHeader.Options.UseTextOptions = true;
			this.col29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col29.Caption = GetString(8660);
			this.col29.FieldName = GetString(8672);
			this.col29.Name = GetString(8680);
			this.col29.Visible = true;
			// 
			// col22
			// 
			this.col22.Caption = GetString(8720);
			this.col22.FieldName = GetString(8720);
			this.col22.Name = GetString(8730);
			this.col22.Visible = true;
			// 
			// col30
			// 
			this.col30.AppearanceCell.Options.UseTextOptions = true;
			this.col30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col30.AppearanceHeader.Options.UseTextOptions = true;
			this.col30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col30.Caption = GetString(8770);
			this.col30.DisplayFormat.FormatString = GetString(7634);
			this.col30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col30.FieldName = GetString(8770);
			this.col30.Name = GetString(8784);
			this.col30.SummaryItem.DisplayFormat = GetString(7794);
			this.col30.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.col30.Visible = true;
			// 
			// col38
			// 
			this.col38.AppearanceCell.Options.UseTextOptions = true;
			this.col38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col38.AppearanceHeader.Options.UseTextOptions = true;
			this.col38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.col38.Caption = GetString(8824);
			this.col38.DisplayFormat.FormatString = GetString(3978);
			this.col38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col38.FieldName = GetString(8824);
			this.col38.Name = GetString(8836);
			this.col38.Visible = true;
			// 
			// col33
			// 
			this.col33.AppearanceCell.Options.UseTextOptions = true;
			this.col33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col33.AppearanceHeader.Options.UseTextOptions = true;
			this.col33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col33.Caption = GetString(8862);
			this.col33.DisplayFormat.FormatString = GetString(8874);
			this.col33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.col33.FieldName = GetString(8862);
			this.col33.Name = GetString(8880);
			this.col33.Visible = true;
			// 
			// col34
			// 
			this.col34.AppearanceCell.Options.UseTextOptions = true;
			this.col34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col34.AppearanceHeader.Options.UseTextOptions = true;
			this.col34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col34.Caption = GetString(8918);
			this.col34.DisplayFormat.FormatString = GetString(8928);
			this.col34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col34.FieldName = GetString(8918);
			this.col34.Name = GetString(8938);
			this.col34.Visible = true;
			this.col34.Width = 60;
			// 
			// col36
			// 
			this.col36.AppearanceCell.Options.UseTextOptions = true;
			this.col36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col36.AppearanceHeader.Options.UseTextOptions = true;
			this.col36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col36.Caption = GetString(8976);
			this.col36.DisplayFormat.FormatString = GetString(8874);
			this.col36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.col36.FieldName = GetString(8976);
			this.col36.Name = GetString(8988);
			this.col36.Visible = true;
			// 
			// col37
			// 
			this.col37.Caption = GetString(9028);
			this.col37.FieldName = GetString(9028);
			this.col37.Name = GetString(9040);
			this.col37.Visible = true;
			// 
			// col40
			// 
			this.col40.AppearanceCell.Options.UseTextOptions = true;
			this.col40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col40.AppearanceHeader.Options.UseTextOptions = true;
			this.col40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col40.Caption = GetString(9080);
			this.col40.FieldName = GetString(9088);
			this.col40.Name = GetString(9100);
			this.col40.Visible = true;
			this.col40.Width = 50;
			// 
			// col23
			// 
			this.col23.Caption = GetString(9122);
			this.col23.FieldName = GetString(9122);
			this.col23.Name = GetString(9130);
			this.col23.Visible = true;
			this.col23.Width = 100;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.checkedComboBoxEdit1);
			this.groupControl1.Controls.Add(this.simpleButton6);
			this.groupControl1.Controls.Add(this.simpleButton5);
			this.groupControl1.Controls.Add(this.simpleButton9);
			this.groupControl1.Controls.Add(this.simpleButton3);
			this.groupControl1.Controls.Add(this.simpleButton7);
			this.groupControl1.Controls.Add(this.simpleButton10);
			this.groupControl1.Controls.Add(this.simpleButton2);
			this.groupControl1.Controls.Add(this.simpleButton8);
			this.groupControl1.Controls.Add(this.simpleButton1);
			this.groupControl1.Controls.Add(this.simpleButton4);
			this.groupControl1.Controls.Add(this.comboBoxEdit4);
			this.groupControl1.Controls.Add(this.comboBoxEdit3);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.comboBoxEdit1);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.dateEdit2);
			this.groupControl1.Controls.Add(this.dateEdit1);
			this.groupControl1.Controls.Add(this.comboBoxEdit2);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.textEdit2);
			this.groupControl1.Controls.Add(this.labelControl10);
			this.groupControl1.Controls.Add(this.textEdit4);
			this.groupControl1.Controls.Add(this.textEdit3);
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.textEdit1);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl1.Location = new System.Drawing.Point(0, 355);
			this.groupControl1.Name = GetString(3916);
			this.groupControl1.Size = new System.Drawing.Size(984, 117);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = GetString(4174);
			// 
			// checkedComboBoxEdit1
			// 
			this.checkedComboBoxEdit1.Location = new System.Drawing.Point(554, 28);
			this.checkedComboBoxEdit1.Name = GetString(9170);
			this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboBoxEdit1.Properties.DropDownRows = 20;
			this.checkedComboBoxEdit1.Size = new System.Drawing.Size(118, 21);
			this.checkedComboBoxEdit1.TabIndex = 34;
			this.checkedComboBoxEdit1.EditValueChanged += new System.EventHandler(this.Filter_ValueChanged);
			// 
			// simpleButton6
			// 
			this.simpleButton6.Location = new System.Drawing.Point(897, 59);
			this.simpleButton6.Name = GetString(9216);
			this.simpleButton6.Size = new System.Drawing.Size(75, 23);
			toolTipItem1.Text = GetString(9248);
			superToolTip1.Items.Add(toolTipItem1);
			this.simpleButton6.SuperTip = superToolTip1;
			this.simpleButton6.TabIndex = 30;
			this.simpleButton6.Text = GetString(6942);
			this.simpleButton6.Click += new System.EventHandler(this.barBtnExportExcel_ItemClick);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Location = new System.Drawing.Point(804, 59);
			this.simpleButton5.Name = GetString(9280);
			this.simpleButton5.Size = new System.Drawing.Size(75, 23);
			toolTipItem2.Text = GetString(9312);
			superToolTip2.Items.Add(toolTipItem2);
			this.simpleButton5.SuperTip = superToolTip2;
			this.simpleButton5.TabIndex = 29;
			this.simpleButton5.Text = GetString(3196);
			this.simpleButton5.Click += new System.EventHandler(this.barBtnPrint_ItemClick);
			// 
			// simpleButton9
			// 
			this.simpleButton9.Image = GetButtonImage();
			this.simpleButton9.Location = new System.Drawing.Point(897, 90);
			this.simpleButton9.Name = GetString(9328);
			this.simpleButton9.Size = new System.Drawing.Size(75, 23);
			toolTipItem3.Text = GetString(9360);
			superToolTip3.Items.Add(toolTipItem3);
			this.simpleButton9.SuperTip = superToolTip3;
			this.simpleButton9.TabIndex = 33;
			this.simpleButton9.Text = GetString(7014);
			this.simpleButton9.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(897, 28);
			this.simpleButton3.Name = GetString(9388);
			this.simpleButton3.Size = new System.Drawing.Size(75, 23);
			toolTipItem4.Text = GetString(9408);
			superToolTip4.Items.Add(toolTipItem4);
			this.simpleButton3.SuperTip = superToolTip4;
			this.simpleButton3.TabIndex = 27;
			this.simpleButton3.Text = GetString(6670);
			this.simpleButton3.Click += new System.EventHandler(this.barBtnDelete_ItemClick);
			// 
			// simpleButton7
			// 
			this.simpleButton7.Location = new System.Drawing.Point(711, 90);
			this.simpleButton7.Name = GetString(9510);
			this.simpleButton7.Size = new System.Drawing.Size(75, 23);
			toolTipItem5.Text = GetString(9542);
			superToolTip5.Items.Add(toolTipItem5);
			this.simpleButton7.SuperTip = superToolTip5;
			this.simpleButton7.TabIndex = 31;
			this.simpleButton7.Text = GetString(9566);
			this.simpleButton7.Click += new System.EventHandler(this.RefreshTheData);
			// 
			// simpleButton10
			// 
			this.simpleButton10.Location = new System.Drawing.Point(576, 89);
			this.simpleButton10.Name = GetString(9586);
			this.simpleButton10.Size = new System.Drawing.Size(96, 23);
			toolTipItem6.Text = GetString(9622);
			superToolTip6.Items.Add(toolTipItem6);
			this.simpleButton10.SuperTip = superToolTip6;
			this.simpleButton10.TabIndex = 24;
			this.simpleButton10.Text = GetString(9672);
			this.simpleButton10.Click += new System.EventHandler(this.tsmiColumns_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(804, 28);
			this.simpleButton2.Name = GetString(9692);
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			toolTipItem7.Text = GetString(9712);
			superToolTip7.Items.Add(toolTipItem7);
			this.simpleButton2.SuperTip = superToolTip7;
			this.simpleButton2.TabIndex = 26;
			this.simpleButton2.Text = GetString(6640);
			this.simpleButton2.Click += new System.EventHandler(this.tsmiAdvQuery_Click);
			// 
			// simpleButton8
			// 
			this.simpleButton8.Location = new System.Drawing.Point(804, 90);
			this.simpleButton8.Name = GetString(9748);
			this.simpleButton8.Size = new System.Drawing.Size(75, 23);
			toolTipItem8.Text = GetString(9712);
			superToolTip8.Items.Add(toolTipItem8);
			this.simpleButton8.SuperTip = superToolTip8;
			this.simpleButton8.TabIndex = 32;
			this.simpleButton8.Text = GetString(6572);
			this.simpleButton8.Click += new System.EventHandler(this.tsmiQuery_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(711, 28);
			this.simpleButton1.Name = GetString(9768);
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			toolTipItem9.Text = GetString(9712);
			superToolTip9.Items.Add(toolTipItem9);
			this.simpleButton1.SuperTip = superToolTip9;
			this.simpleButton1.TabIndex = 25;
			this.simpleButton1.Text = GetString(6542);
			this.simpleButton1.Click += new System.EventHandler(this.tsmiCopyNew_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(711, 59);
			this.simpleButton4.Name = GetString(9788);
			this.simpleButton4.Size = new System.Drawing.Size(75, 23);
			toolTipItem10.Text = GetString(9810);
			superToolTip10.Items.Add(toolTipItem10);
			this.simpleButton4.SuperTip = superToolTip10;
			this.simpleButton4.TabIndex = 28;
			this.simpleButton4.Text = GetString(9842);
			this.simpleButton4.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// comboBoxEdit4
			// 
			this.comboBoxEdit4.EnterMoveNextControl = true;
			this.comboBoxEdit4.Location = new System.Drawing.Point(358, 86);
			this.comboBoxEdit4.Name = GetString(9860);
			this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit4.Size = new System.Drawing.Size(63, 21);
			superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem11.Text = GetString(9892);
			superToolTip11.Items.Add(toolTipItem11);
			this.comboBoxEdit4.SuperTip = superToolTip11;
			this.comboBoxEdit4.TabIndex = 16;
			// 
			// comboBoxEdit3
			// 
			this.comboBoxEdit3.EnterMoveNextControl = true;
			this.comboBoxEdit3.Location = new System.Drawing.Point(401, 57);
			this.comboBoxEdit3.Name = GetString(10120);
			this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit3.Properties.DropDownRows = 20;
			this.comboBoxEdit3.Size = new System.Drawing.Size(105, 21);
			toolTipItem12.Text = GetString(10154);
			superToolTip12.Items.Add(toolTipItem12);
			this.comboBoxEdit3.SuperTip = superToolTip12;
			this.comboBoxEdit3.TabIndex = 11;
			this.comboBoxEdit3.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(348, 60);
			this.labelControl7.Name = GetString(10190);
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 10;
			this.labelControl7.Text = GetString(10222);
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.EnterMoveNextControl = true;
			this.comboBoxEdit1.Location = new System.Drawing.Point(53, 28);
			this.comboBoxEdit1.Name = GetString(10234);
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.DropDownRows = 20;
			this.comboBoxEdit1.Size = new System.Drawing.Size(105, 21);
			toolTipItem13.Text = GetString(10266);
			superToolTip13.Items.Add(toolTipItem13);
			this.comboBoxEdit1.SuperTip = superToolTip13;
			this.comboBoxEdit1.TabIndex = 1;
			this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(11, 31);
			this.labelControl1.Name = GetString(4134);
			this.labelControl1.Size = new System.Drawing.Size(36, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = GetString(10300);
			// 
			// dateEdit2
			// 
			this.dateEdit2.EditValue = null;
			this.dateEdit2.EnterMoveNextControl = true;
			this.dateEdit2.Location = new System.Drawing.Point(216, 86);
			this.dateEdit2.Name = GetString(10310);
			this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit2.Properties.DisplayFormat.FormatString = GetString(10332);
			this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit2.Properties.Mask.EditMask = GetString(10332);
			this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit2.Size = new System.Drawing.Size(138, 21);
			superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem14.Text = GetString(10338);
			superToolTip14.Items.Add(toolTipItem14);
			this.dateEdit2.SuperTip = superToolTip14;
			this.dateEdit2.TabIndex = 15;
			// 
			// dateEdit1
			// 
			this.dateEdit1.EditValue = null;
			this.dateEdit1.EnterMoveNextControl = true;
			this.dateEdit1.Location = new System.Drawing.Point(53, 86);
			this.dateEdit1.Name = GetString(10456);
			this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit1.Properties.DisplayFormat.FormatString = GetString(10332);
			this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit1.Properties.Mask.EditMask = GetString(10332);
			this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit1.Size = new System.Drawing.Size(138, 21);
			superToolTip15.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			toolTipItem15.Text = GetString(10478);
			superToolTip15.Items.Add(toolTipItem15);
			this.dateEdit1.SuperTip = superToolTip15;
			this.dateEdit1.TabIndex = 13;
			// 
			// comboBoxEdit2
			// 
			this.comboBoxEdit2.EnterMoveNextControl = true;
			this.comboBoxEdit2.Location = new System.Drawing.Point(401, 28);
			this.comboBoxEdit2.Name = GetString(10596);
			this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit2.Properties.DropDownRows = 20;
			this.comboBoxEdit2.Size = new System.Drawing.Size(105, 21);
			toolTipItem16.Text = GetString(10628);
			superToolTip16.Items.Add(toolTipItem16);
			this.comboBoxEdit2.SuperTip = superToolTip16;
			this.comboBoxEdit2.TabIndex = 5;
			this.comboBoxEdit2.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(512, 31);
			this.labelControl4.Name = GetString(10662);
			this.labelControl4.Size = new System.Drawing.Size(36, 14);
			this.labelControl4.TabIndex = 4;
			this.labelControl4.Text = GetString(10692);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(360, 31);
			this.labelControl3.Name = GetString(10702);
			this.labelControl3.Size = new System.Drawing.Size(36, 14);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = GetString(10732);
			// 
			// textEdit2
			// 
			this.textEdit2.EnterMoveNextControl = true;
			this.textEdit2.Location = new System.Drawing.Point(53, 57);
			this.textEdit2.Name = GetString(10742);
			this.textEdit2.Properties.NullText = GetString(10766);
			this.textEdit2.Size = new System.Drawing.Size(105, 21);
			toolTipItem17.Text = GetString(10786);
			superToolTip17.Items.Add(toolTipItem17);
			this.textEdit2.SuperTip = superToolTip17;
			this.textEdit2.TabIndex = 7;
			this.textEdit2.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(196, 89);
			this.labelControl10.Name = GetString(10830);
			this.labelControl10.Size = new System.Drawing.Size(13, 14);
			this.labelControl10.TabIndex = 14;
			this.labelControl10.Text = GetString(10860);
			// 
			// textEdit4
			// 
			this.textEdit4.EnterMoveNextControl = true;
			this.textEdit4.Location = new System.Drawing.Point(554, 57);
			this.textEdit4.Name = GetString(10868);
			this.textEdit4.Size = new System.Drawing.Size(118, 21);
			toolTipItem18.Text = GetString(10892);
			superToolTip18.Items.Add(toolTipItem18);
			this.textEdit4.SuperTip = superToolTip18;
			this.textEdit4.TabIndex = 18;
			this.textEdit4.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// textEdit3
			// 
			this.textEdit3.EnterMoveNextControl = true;
			this.textEdit3.Location = new System.Drawing.Point(236, 57);
			this.textEdit3.Name = GetString(10922);
			this.textEdit3.Size = new System.Drawing.Size(105, 21);
			toolTipItem19.Text = GetString(10946);
			superToolTip19.Items.Add(toolTipItem19);
			this.textEdit3.SuperTip = superToolTip19;
			this.textEdit3.TabIndex = 9;
			this.textEdit3.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(11, 89);
			this.labelControl9.Name = GetString(10972);
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 12;
			this.labelControl9.Text = GetString(11004);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(513, 60);
			this.labelControl8.Name = GetString(11014);
			this.labelControl8.Size = new System.Drawing.Size(36, 14);
			this.labelControl8.TabIndex = 17;
			this.labelControl8.Text = GetString(11044);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(11, 60);
			this.labelControl5.Name = GetString(3670);
			this.labelControl5.Size = new System.Drawing.Size(36, 14);
			this.labelControl5.TabIndex = 6;
			this.labelControl5.Text = GetString(11054);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(195, 60);
			this.labelControl6.Name = GetString(4458);
			this.labelControl6.Size = new System.Drawing.Size(36, 14);
			this.labelControl6.TabIndex = 8;
			this.labelControl6.Text = GetString(11064);
			// 
			// textEdit1
			// 
			this.textEdit1.EnterMoveNextControl = true;
			this.textEdit1.Location = new System.Drawing.Point(236, 28);
			this.textEdit1.Name = GetString(11074);
			this.textEdit1.Size = new System.Drawing.Size(105, 21);
			toolTipItem20.Text = GetString(11098);
			superToolTip20.Items.Add(toolTipItem20);
			this.textEdit1.SuperTip = superToolTip20;
			this.textEdit1.TabIndex = 3;
			this.textEdit1.EditValueChanged += new System.EventHandler(this.comboBigClass_SelectedIndexChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(166, 31);
			this.labelControl2.Name = GetString(3630);
			this.labelControl2.Size = new System.Drawing.Size(65, 14);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = GetString(11138);
			// 
			// dlgGoodsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 472);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.groupControl1);
			this.Name = GetString(11154);
			this.Text = GetString(11182);
			this.Load += new System.EventHandler(this.dlgGoodsView_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static string GetString(int id) {
			return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
		}

		private static System.Drawing.Image GetButtonImage() {
			return global::obriTro.Properties.Resources.help;
		}

		private DevExpress.XtraGrid.GridControl gridControl1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuItem1, menuItem2, menuItem3, menuItem4, menuItem5, menuItem6, menuItem7, menuItem8,
			menuItem9, menuItem10, menuItem11, menuItem12, menuItem13, menuItem14, menuItem15;
		private System.Windows.Forms.ToolStripSeparator separator1, separator2, separator3, separator4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1, gridBand2, gridBand3, gridBand4, gridBand5, gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col1, col2, col3, col4, col5, col6, col7, col8, col9, col10,
			col11, col12, col13, col14, col15, col16, col17, col18, col19, col20, col21, col22, col23, col24, col25, col26, col27, col28,
			col29, col30, col31, col32, col33, col34, col35, col36, col37, col38, col39, col40;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1, simpleButton2, simpleButton3, simpleButton4, simpleButton5, simpleButton6,
			simpleButton7, simpleButton8, simpleButton9, simpleButton10;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1, comboBoxEdit2, comboBoxEdit3, comboBoxEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl1, labelControl2, labelControl3, labelControl4, labelControl5, labelControl6,
			labelControl7, labelControl8, labelControl9, labelControl10;
		private DevExpress.XtraEditors.DateEdit dateEdit1, dateEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit1, textEdit2, textEdit3, textEdit4;

		#endregion
	}
}

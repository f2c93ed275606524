namespace obriTro.Member
{
    partial class dlgMemberConsumeDetail
    {
        private System.ComponentModel.IContainer components;
        /// <summary>Set at the end of Load; until then refresh, filter and the summary do nothing.</summary>
        private bool GYWqeGN03k;
        private DevExpress.XtraGrid.GridControl DyqDbJW41m;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit pxFqTGAYdC;
        private DevExpress.XtraEditors.DateEdit rMoqU5Ni90;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit IsxqBgvcrk;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit bIrqNE7Kk5;
        private DevExpress.XtraEditors.CheckEdit IBtqon0sBK;
        private DevExpress.XtraEditors.CheckEdit TjKq5Z29NF;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit OKuq2AKj0m;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit tMVqrhK8ok;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit FZhqOn1xAG;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton oChDPiWvXS;
        private DevExpress.XtraGrid.Views.Grid.GridView GTkDVuaG9B;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn lxBqMe5S6I;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberTel;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberType;
        private DevExpress.XtraGrid.Columns.GridColumn PutDxw1FDC;
        private DevExpress.XtraGrid.Columns.GridColumn FKLDFQNc3n;
        private DevExpress.XtraGrid.Columns.GridColumn Iwdq9M87JG;
        private DevExpress.XtraGrid.Columns.GridColumn TfAqSYH58s;
        private DevExpress.XtraGrid.Columns.GridColumn tCkqwkMNmy;
        private DevExpress.XtraGrid.Columns.GridColumn colPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colStore;
        private DevExpress.XtraGrid.Columns.GridColumn colCashier;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.ContextMenuStrip QBQDGdX919;
        private System.Windows.Forms.ToolStripMenuItem XFcDyRkQ1O;
        private System.Windows.Forms.ToolStripMenuItem AgIDmjag9y;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem gQFDgcR0wb;
        private System.Windows.Forms.ToolStripMenuItem dw7Dz9d7lv;
        private System.Windows.Forms.ToolStripMenuItem PJxqA8EPsm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem B31q8Dv5Wi;

        /// <summary>
        /// The query panel above the members' sales, with the grid's menu. The controls keep the
        /// names the form's code gives them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DyqDbJW41m = new DevExpress.XtraGrid.GridControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pxFqTGAYdC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rMoqU5Ni90 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.IsxqBgvcrk = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bIrqNE7Kk5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IBtqon0sBK = new DevExpress.XtraEditors.CheckEdit();
            this.TjKq5Z29NF = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.OKuq2AKj0m = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tMVqrhK8ok = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.FZhqOn1xAG = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.oChDPiWvXS = new DevExpress.XtraEditors.SimpleButton();
            this.GTkDVuaG9B = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lxBqMe5S6I = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PutDxw1FDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FKLDFQNc3n = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Iwdq9M87JG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TfAqSYH58s = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tCkqwkMNmy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QBQDGdX919 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.XFcDyRkQ1O = new System.Windows.Forms.ToolStripMenuItem();
            this.AgIDmjag9y = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gQFDgcR0wb = new System.Windows.Forms.ToolStripMenuItem();
            this.dw7Dz9d7lv = new System.Windows.Forms.ToolStripMenuItem();
            this.PJxqA8EPsm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B31q8Dv5Wi = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1.SuspendLayout();
            this.QBQDGdX919.SuspendLayout();
            this.SuspendLayout();
            // 
            // DyqDbJW41m
            // 
            this.DyqDbJW41m.MainView = this.GTkDVuaG9B;
            this.DyqDbJW41m.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GTkDVuaG9B });
            this.DyqDbJW41m.Name = "DyqDbJW41m";
            this.DyqDbJW41m.ContextMenuStrip = this.QBQDGdX919;
            this.DyqDbJW41m.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 90);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.Text = "日期:";
            // 
            // pxFqTGAYdC
            // 
            this.pxFqTGAYdC.Location = new System.Drawing.Point(50, 28);
            this.pxFqTGAYdC.Name = "pxFqTGAYdC";
            this.pxFqTGAYdC.Size = new System.Drawing.Size(90, 21);
            // 
            // rMoqU5Ni90
            // 
            this.rMoqU5Ni90.Location = new System.Drawing.Point(146, 28);
            this.rMoqU5Ni90.Name = "rMoqU5Ni90";
            this.rMoqU5Ni90.Size = new System.Drawing.Size(100, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(250, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 14);
            this.labelControl2.Text = "至";
            // 
            // IsxqBgvcrk
            // 
            this.IsxqBgvcrk.Location = new System.Drawing.Point(268, 28);
            this.IsxqBgvcrk.Name = "IsxqBgvcrk";
            this.IsxqBgvcrk.Size = new System.Drawing.Size(100, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(380, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.Text = "会员类型:";
            // 
            // bIrqNE7Kk5
            // 
            this.bIrqNE7Kk5.Location = new System.Drawing.Point(440, 28);
            this.bIrqNE7Kk5.Name = "bIrqNE7Kk5";
            this.bIrqNE7Kk5.Size = new System.Drawing.Size(100, 21);
            // 
            // IBtqon0sBK
            // 
            this.IBtqon0sBK.Location = new System.Drawing.Point(550, 29);
            this.IBtqon0sBK.Name = "IBtqon0sBK";
            this.IBtqon0sBK.Size = new System.Drawing.Size(60, 19);
            this.IBtqon0sBK.Properties.Caption = "销售";
            this.IBtqon0sBK.Checked = true;
            this.IBtqon0sBK.CheckedChanged += new System.EventHandler(this.FirstCheck_CheckedChanged);
            // 
            // TjKq5Z29NF
            // 
            this.TjKq5Z29NF.Location = new System.Drawing.Point(610, 29);
            this.TjKq5Z29NF.Name = "TjKq5Z29NF";
            this.TjKq5Z29NF.Size = new System.Drawing.Size(60, 19);
            this.TjKq5Z29NF.Properties.Caption = "退货";
            this.TjKq5Z29NF.Checked = true;
            this.TjKq5Z29NF.CheckedChanged += new System.EventHandler(this.SecondCheck_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.Text = "电话:";
            // 
            // OKuq2AKj0m
            // 
            this.OKuq2AKj0m.Location = new System.Drawing.Point(50, 58);
            this.OKuq2AKj0m.Name = "OKuq2AKj0m";
            this.OKuq2AKj0m.Size = new System.Drawing.Size(90, 21);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(146, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 14);
            this.labelControl5.Text = "证件号:";
            // 
            // tMVqrhK8ok
            // 
            this.tMVqrhK8ok.Location = new System.Drawing.Point(196, 58);
            this.tMVqrhK8ok.Name = "tMVqrhK8ok";
            this.tMVqrhK8ok.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(326, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.Text = "姓名:";
            // 
            // FZhqOn1xAG
            // 
            this.FZhqOn1xAG.Location = new System.Drawing.Point(366, 58);
            this.FZhqOn1xAG.Name = "FZhqOn1xAG";
            this.FZhqOn1xAG.Size = new System.Drawing.Size(100, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(690, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.Click += new System.EventHandler(this.SearchClick);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(770, 57);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清空";
            this.btnReset.Click += new System.EventHandler(this.ModifyFilter);
            // 
            // oChDPiWvXS
            // 
            this.oChDPiWvXS.Location = new System.Drawing.Point(770, 27);
            this.oChDPiWvXS.Name = "oChDPiWvXS";
            this.oChDPiWvXS.Size = new System.Drawing.Size(75, 23);
            this.oChDPiWvXS.Text = "帮助";
            // 
            // GTkDVuaG9B
            // 
            this.GTkDVuaG9B.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate, this.lxBqMe5S6I, this.colMemberNo, this.colMemberName, this.colMemberTel, this.colMemberType, this.PutDxw1FDC, this.FKLDFQNc3n, this.Iwdq9M87JG, this.TfAqSYH58s, this.tCkqwkMNmy, this.colPoint, this.colCash, this.colStore, this.colCashier, this.colMemo});
            this.GTkDVuaG9B.GridControl = this.DyqDbJW41m;
            this.GTkDVuaG9B.Name = "GTkDVuaG9B";
            this.GTkDVuaG9B.OptionsView.ShowGroupPanel = false;
            this.GTkDVuaG9B.OptionsView.ShowFooter = true;
            // 
            // colDate
            // 
            this.colDate.Name = "colDate";
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "日期";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // lxBqMe5S6I
            // 
            this.lxBqMe5S6I.Name = "lxBqMe5S6I";
            this.lxBqMe5S6I.Caption = "流水号";
            this.lxBqMe5S6I.FieldName = "流水号";
            this.lxBqMe5S6I.Visible = true;
            this.lxBqMe5S6I.VisibleIndex = 1;
            // 
            // colMemberNo
            // 
            this.colMemberNo.Name = "colMemberNo";
            this.colMemberNo.Caption = "卡号";
            this.colMemberNo.FieldName = "MemberNo";
            this.colMemberNo.Visible = true;
            this.colMemberNo.VisibleIndex = 2;
            // 
            // colMemberName
            // 
            this.colMemberName.Name = "colMemberName";
            this.colMemberName.Caption = "姓名";
            this.colMemberName.FieldName = "MemberName";
            this.colMemberName.Visible = true;
            this.colMemberName.VisibleIndex = 3;
            // 
            // colMemberTel
            // 
            this.colMemberTel.Name = "colMemberTel";
            this.colMemberTel.Caption = "电话";
            this.colMemberTel.FieldName = "MemberTel";
            this.colMemberTel.Visible = true;
            this.colMemberTel.VisibleIndex = 4;
            // 
            // colMemberType
            // 
            this.colMemberType.Name = "colMemberType";
            this.colMemberType.Caption = "会员类型";
            this.colMemberType.FieldName = "mgid";
            this.colMemberType.Visible = true;
            this.colMemberType.VisibleIndex = 5;
            // 
            // PutDxw1FDC
            // 
            this.PutDxw1FDC.Name = "PutDxw1FDC";
            this.PutDxw1FDC.Caption = "数量";
            this.PutDxw1FDC.FieldName = "数量";
            this.PutDxw1FDC.Visible = true;
            this.PutDxw1FDC.VisibleIndex = 6;
            this.PutDxw1FDC.SummaryItem.DisplayFormat = "{0:f2}";
            this.PutDxw1FDC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // FKLDFQNc3n
            // 
            this.FKLDFQNc3n.Name = "FKLDFQNc3n";
            this.FKLDFQNc3n.Caption = "金额";
            this.FKLDFQNc3n.FieldName = "金额";
            this.FKLDFQNc3n.Visible = true;
            this.FKLDFQNc3n.VisibleIndex = 7;
            this.FKLDFQNc3n.SummaryItem.DisplayFormat = "{0:f2}";
            this.FKLDFQNc3n.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // Iwdq9M87JG
            // 
            this.Iwdq9M87JG.Name = "Iwdq9M87JG";
            this.Iwdq9M87JG.Caption = "成本";
            this.Iwdq9M87JG.FieldName = "成本";
            this.Iwdq9M87JG.Visible = true;
            this.Iwdq9M87JG.VisibleIndex = 8;
            this.Iwdq9M87JG.SummaryItem.DisplayFormat = "{0:f2}";
            this.Iwdq9M87JG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // TfAqSYH58s
            // 
            this.TfAqSYH58s.Name = "TfAqSYH58s";
            this.TfAqSYH58s.Caption = "利润";
            this.TfAqSYH58s.FieldName = "利润";
            this.TfAqSYH58s.Visible = true;
            this.TfAqSYH58s.VisibleIndex = 9;
            this.TfAqSYH58s.SummaryItem.DisplayFormat = "{0:f2}";
            this.TfAqSYH58s.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // tCkqwkMNmy
            // 
            this.tCkqwkMNmy.Name = "tCkqwkMNmy";
            this.tCkqwkMNmy.Caption = "利润率";
            this.tCkqwkMNmy.FieldName = "利润率";
            this.tCkqwkMNmy.Visible = true;
            this.tCkqwkMNmy.VisibleIndex = 10;
            // 
            // colPoint
            // 
            this.colPoint.Name = "colPoint";
            this.colPoint.Caption = "积分";
            this.colPoint.FieldName = "积分";
            this.colPoint.Visible = true;
            this.colPoint.VisibleIndex = 11;
            this.colPoint.SummaryItem.DisplayFormat = "{0:f2}";
            this.colPoint.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCash
            // 
            this.colCash.Name = "colCash";
            this.colCash.Caption = "现金";
            this.colCash.FieldName = "现金";
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 12;
            this.colCash.SummaryItem.DisplayFormat = "{0:f2}";
            this.colCash.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colStore
            // 
            this.colStore.Name = "colStore";
            this.colStore.Caption = "储值卡";
            this.colStore.FieldName = "储值卡";
            this.colStore.Visible = true;
            this.colStore.VisibleIndex = 13;
            this.colStore.SummaryItem.DisplayFormat = "{0:f2}";
            this.colStore.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colCashier
            // 
            this.colCashier.Name = "colCashier";
            this.colCashier.Caption = "收银员";
            this.colCashier.FieldName = "收银员";
            this.colCashier.Visible = true;
            this.colCashier.VisibleIndex = 14;
            // 
            // colMemo
            // 
            this.colMemo.Name = "colMemo";
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "备注";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 15;
            // 
            // QBQDGdX919
            // 
            this.QBQDGdX919.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.XFcDyRkQ1O, this.AgIDmjag9y, this.toolStripSeparator1, this.gQFDgcR0wb, this.dw7Dz9d7lv, this.PJxqA8EPsm, this.toolStripSeparator2, this.B31q8Dv5Wi});
            // 
            // XFcDyRkQ1O
            // 
            this.XFcDyRkQ1O.Name = "XFcDyRkQ1O";
            this.XFcDyRkQ1O.Text = "收银台";
            // 
            // AgIDmjag9y
            // 
            this.AgIDmjag9y.Name = "AgIDmjag9y";
            this.AgIDmjag9y.Text = "入库";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // gQFDgcR0wb
            // 
            this.gQFDgcR0wb.Name = "gQFDgcR0wb";
            this.gQFDgcR0wb.Text = "打印(&P)";
            // 
            // dw7Dz9d7lv
            // 
            this.dw7Dz9d7lv.Name = "dw7Dz9d7lv";
            this.dw7Dz9d7lv.Text = "导出(&X)";
            // 
            // PJxqA8EPsm
            // 
            this.PJxqA8EPsm.Name = "PJxqA8EPsm";
            this.PJxqA8EPsm.Text = "复制(&C)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // B31q8Dv5Wi
            // 
            this.B31q8Dv5Wi.Name = "B31q8Dv5Wi";
            this.B31q8Dv5Wi.Text = "帮助(&H)";
            // 
            // dlgMemberConsumeDetail
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgMemberConsumeDetail";
            this.Text = "会员消费明细";
            this.Load += new System.EventHandler(this.InitControlValue);
            this.Controls.Add(this.DyqDbJW41m);
            this.Controls.Add(this.groupControl1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.pxFqTGAYdC);
            this.groupControl1.Controls.Add(this.rMoqU5Ni90);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.IsxqBgvcrk);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.bIrqNE7Kk5);
            this.groupControl1.Controls.Add(this.IBtqon0sBK);
            this.groupControl1.Controls.Add(this.TjKq5Z29NF);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.OKuq2AKj0m);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.tMVqrhK8ok);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.FZhqOn1xAG);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.oChDPiWvXS);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.QBQDGdX919.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

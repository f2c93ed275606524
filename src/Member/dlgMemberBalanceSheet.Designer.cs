namespace obriTro.Member
{
    partial class dlgMemberBalanceSheet
    {
        /// <summary>
        /// The member picker and query panel above the member's income and spending, with the
        /// grid's menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupMember = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.labelControl1.Text = "会员:";
            // 
            // lookupMember
            // 
            this.lookupMember.Location = new System.Drawing.Point(50, 28);
            this.lookupMember.Name = "lookupMember";
            this.lookupMember.Size = new System.Drawing.Size(150, 21);
            this.lookupMember.Properties.View = this.gridLookUpEdit1View;
            this.lookupMember.EditValueChanged += new System.EventHandler(this.LookUp_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(210, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.Text = "日期:";
            // 
            // cbDateRange
            // 
            this.cbDateRange.Location = new System.Drawing.Point(250, 28);
            this.cbDateRange.Name = "cbDateRange";
            this.cbDateRange.Size = new System.Drawing.Size(90, 21);
            // 
            // dtBegin
            // 
            this.dtBegin.Location = new System.Drawing.Point(346, 28);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(100, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(450, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 14);
            this.labelControl3.Text = "至";
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(468, 28);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(100, 21);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(580, 29);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(60, 19);
            this.checkEdit1.Properties.Caption = "收入";
            this.checkEdit1.Checked = true;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.ckbIsNated_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(640, 29);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Size = new System.Drawing.Size(60, 19);
            this.checkEdit2.Properties.Caption = "支出";
            this.checkEdit2.Checked = true;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.ckbAllDays_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 14);
            this.labelControl5.Text = "关键字:";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(60, 58);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(140, 21);
            this.txtKeyword.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(210, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.Text = "金额:";
            // 
            // cbCondition
            // 
            this.cbCondition.Location = new System.Drawing.Point(250, 58);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Size = new System.Drawing.Size(60, 21);
            this.cbCondition.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // calcAmount
            // 
            this.calcAmount.Location = new System.Drawing.Point(316, 58);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Size = new System.Drawing.Size(90, 21);
            this.calcAmount.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(420, 57);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "查询(&F)";
            this.simpleButton1.Click += new System.EventHandler(this.FilterChanged);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(500, 57);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.Text = "清空";
            this.simpleButton2.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(580, 57);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.Text = "充值";
            this.simpleButton3.Click += new System.EventHandler(this.Recharge_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(660, 57);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.Text = "打印";
            this.simpleButton4.Click += new System.EventHandler(this.pmprint_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(740, 57);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.Text = "导出";
            this.simpleButton5.Click += new System.EventHandler(this.pmexport_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(820, 57);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = "日期";
            this.gridColumn1.FieldName = "日期";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Caption = "单号";
            this.gridColumn2.FieldName = "单号";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Caption = "类别";
            this.gridColumn3.FieldName = "类别";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Caption = "收入";
            this.gridColumn4.FieldName = "收入";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Caption = "支出";
            this.gridColumn5.FieldName = "支出";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Caption = "余额";
            this.gridColumn6.FieldName = "余额";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Caption = "操作员";
            this.gridColumn7.FieldName = "操作员";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Caption = "备注";
            this.gridColumn8.FieldName = "备注";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Caption = "ID";
            this.gridColumn9.FieldName = "ID";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.miHelp});
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "会员充值(&N)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "修改充值(&E)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "打印(&P)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "导出(&X)";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "自动列宽(&B)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // miHelp
            // 
            this.miHelp.Name = "miHelp";
            this.miHelp.Text = "帮助(&H)";
            // 
            // dlgMemberBalanceSheet
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Name = "dlgMemberBalanceSheet";
            this.Text = "会员收支明细";
            this.Load += new System.EventHandler(this.dlgMemberBalanceSheet_Load);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lookupMember);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cbDateRange);
            this.groupControl1.Controls.Add(this.dtBegin);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtEnd);
            this.groupControl1.Controls.Add(this.checkEdit1);
            this.groupControl1.Controls.Add(this.checkEdit2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtKeyword);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbCondition);
            this.groupControl1.Controls.Add(this.calcAmount);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton5);
            this.groupControl1.Controls.Add(this.btnHelp);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static string GetString(int e) { return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitGridView(object e, bool f, bool g, bool h, object i) { ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)e, f, g, h, (DevExpress.XtraGrid.Columns.GridColumn[])i); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitMemberLookUp(object e) { DevExpress.XtraEditors.GridLookUpEdit edit = (DevExpress.XtraEditors.GridLookUpEdit)e; edit.Properties.DataSource = obriTro.Data.DataCRUD.GetMemberInfo(); edit.Properties.ValueMember = "ID"; edit.Properties.DisplayMember = "姓名"; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUserConfig() { return ZalneNex.Dev.DevColumnConfig.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitColumnConfig(object e, object f, object g, object h, bool i, bool j) { ((ZalneNex.Dev.DevColumnConfig)e).InitGridColumnConfig((DevExpress.XtraGrid.Views.Grid.GridView)f, (System.Windows.Forms.ContextMenuStrip)g, (string)h, i, j); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetFormKey(object e) { return ((System.Windows.Forms.Control)e).Name; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool HasPower(obriTro.Data.PowerType e) { return obriTro.Data.DataUser.HasPower(e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetHelpManager() { return ZalneNex.Utility.HelpManager.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetFormHelp(object e, object f, ZalneNex.Utility.HelpType g) { ((ZalneNex.Utility.HelpManager)e).Add(f, g); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetHelp(object e, object f, ZalneNex.Utility.HelpType g) { ((ZalneNex.Utility.HelpManager)e).AddClick(f, g); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InitComboBox(object e) { ZalneNex.Dev.DevComboBoxEdit.InitComboBox((DevExpress.XtraEditors.ComboBoxEdit)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BeforeLoad(object e) { ZalneNex.Dev.DevGrid.BeginRefresh((DevExpress.XtraGrid.Views.Grid.GridView)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AfterLoad() { ZalneNex.Dev.DevGrid.EndRefresh(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static string BuildDateCondition(object e, object f) { return ZalneNex.Dev.DevDateEdit.FormatBetweenDate3((DevExpress.XtraEditors.DateEdit)e, (DevExpress.XtraEditors.DateEdit)f); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDatabase() { return obriTro.Data.DataMgr.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ExecuteDataTable(object e, object f) { return ((ZalneNex.Db.Sqlite)e).ExecuteForTable((string)f); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void LogException(object e, object f) { ZalneNex.Utility.DlLog.Log((System.Exception)e, new string[] { (string)f }); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSetting() { return obriTro.Main.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsAllowed(object e) { return ((obriTro.Main)e).CanUse(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool EditRecharge(long e, long f) { return dlgMemberRecharge.Show(e, f); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void PrintGrid(object e, object f) { obriTro.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)e, (string)f); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ExportGrid(object e, object f) { obriTro.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)e, (string)f); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetupView(object e) { ((DevExpress.XtraGrid.Views.Grid.GridView)e).BestFitColumns(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddItemClick(object item, object handler) { ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler; }
    }
}

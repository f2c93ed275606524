namespace obriTro.Member
{
    partial class dlgMemberDiscountSetup
    {
        private System.ComponentModel.IContainer components;
        /// <summary>Set at the end of Load; until then refresh and both filters do nothing.</summary>
        private bool m_bLoaded;
        /// <summary>Set while the discount cell is being corrected, so the change it makes is not handled again.</summary>
        private bool dataChangeFlag;
        private DevExpress.XtraGrid.GridControl gridRight;
        private DevExpress.XtraEditors.GroupControl groupRight;
        private DevExpress.XtraEditors.GroupControl groupMiddle;
        private DevExpress.XtraGrid.GridControl gridLeft;
        private DevExpress.XtraEditors.PanelControl panelLeftTop;
        private DevExpress.XtraEditors.GroupControl groupLeft;
        private DevExpress.XtraEditors.PanelControl panelRightTop;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFilterLeft;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeLeft;
        private DevExpress.XtraEditors.CheckEdit chkAllLeft;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFilterRight;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeRight;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.CheckEdit chkDiscount;
        private DevExpress.XtraEditors.CalcEdit calcDiscount;
        private DevExpress.XtraEditors.CheckEdit chkNone;
        private DevExpress.XtraEditors.SimpleButton btnToRight;
        private DevExpress.XtraEditors.SimpleButton btnToLeft;
        private DevExpress.XtraEditors.SimpleButton btnBatchSet;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colL0;
        private DevExpress.XtraGrid.Columns.GridColumn colL1;
        private DevExpress.XtraGrid.Columns.GridColumn colL2;
        private DevExpress.XtraGrid.Columns.GridColumn colL3;
        private DevExpress.XtraGrid.Columns.GridColumn colL4;
        private DevExpress.XtraGrid.Columns.GridColumn colL5;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colR0;
        private DevExpress.XtraGrid.Columns.GridColumn colR1;
        private DevExpress.XtraGrid.Columns.GridColumn colR2;
        private DevExpress.XtraGrid.Columns.GridColumn colR3;
        private DevExpress.XtraGrid.Columns.GridColumn colR4;
        private DevExpress.XtraGrid.Columns.GridColumn colR5;
        private System.Windows.Forms.ContextMenuStrip menuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuSelectAll;
        private System.Windows.Forms.ToolStripMenuItem menuUnSelectAll;

        /// <summary>
        /// Members on the left, members with their new discount on the right, the discount to
        /// give in between and the save button below. The controls keep the names the form's code
        /// gives them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridRight = new DevExpress.XtraGrid.GridControl();
            this.groupRight = new DevExpress.XtraEditors.GroupControl();
            this.groupMiddle = new DevExpress.XtraEditors.GroupControl();
            this.gridLeft = new DevExpress.XtraGrid.GridControl();
            this.panelLeftTop = new DevExpress.XtraEditors.PanelControl();
            this.groupLeft = new DevExpress.XtraEditors.GroupControl();
            this.panelRightTop = new DevExpress.XtraEditors.PanelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterLeft = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbTypeLeft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAllLeft = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilterRight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbTypeRight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.calcDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.chkNone = new DevExpress.XtraEditors.CheckEdit();
            this.btnToRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.viewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colR0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupRight.SuspendLayout();
            this.groupMiddle.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.groupLeft.SuspendLayout();
            this.panelRightTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.menuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRight
            // 
            this.gridRight.MainView = this.viewRight;
            this.gridRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewRight });
            this.gridRight.Name = "kQLlQrXwLx";
            this.gridRight.ContextMenuStrip = this.menuGrid;
            this.gridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupRight
            // 
            this.groupRight.Name = "groupRight";
            this.groupRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRight.Text = "已设置折扣";
            // 
            // groupMiddle
            // 
            this.groupMiddle.Location = new System.Drawing.Point(400, 0);
            this.groupMiddle.Name = "groupMiddle";
            this.groupMiddle.Size = new System.Drawing.Size(130, 480);
            this.groupMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupMiddle.Text = "折扣";
            // 
            // gridLeft
            // 
            this.gridLeft.MainView = this.viewLeft;
            this.gridLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewLeft });
            this.gridLeft.Name = "KyZLUSZT6G";
            this.gridLeft.ContextMenuStrip = this.menuGrid;
            this.gridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.Location = new System.Drawing.Point(2, 21);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(396, 56);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // groupLeft
            // 
            this.groupLeft.Location = new System.Drawing.Point(0, 0);
            this.groupLeft.Name = "groupLeft";
            this.groupLeft.Size = new System.Drawing.Size(400, 480);
            this.groupLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupLeft.Text = "会员";
            // 
            // panelRightTop
            // 
            this.panelRightTop.Location = new System.Drawing.Point(2, 21);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new System.Drawing.Size(396, 56);
            this.panelRightTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(930, 40);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.Text = "名称:";
            // 
            // txtFilterLeft
            // 
            this.txtFilterLeft.Location = new System.Drawing.Point(46, 6);
            this.txtFilterLeft.Name = "y91LdxhpFQ";
            this.txtFilterLeft.Size = new System.Drawing.Size(120, 21);
            this.txtFilterLeft.EditValueChanged += new System.EventHandler(this.Filter);
            this.txtFilterLeft.Enter += new System.EventHandler(this.SearchLeftGotFocus);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(176, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.Text = "会员类型:";
            // 
            // cbTypeLeft
            // 
            this.cbTypeLeft.Location = new System.Drawing.Point(236, 6);
            this.cbTypeLeft.Name = "jxhl2FcuHV";
            this.cbTypeLeft.Size = new System.Drawing.Size(100, 21);
            this.cbTypeLeft.SelectedIndexChanged += new System.EventHandler(this.LeftTypeChanged);
            // 
            // chkAllLeft
            // 
            this.chkAllLeft.Location = new System.Drawing.Point(6, 32);
            this.chkAllLeft.Name = "j2RLqSM6KG";
            this.chkAllLeft.Size = new System.Drawing.Size(80, 19);
            this.chkAllLeft.Properties.Caption = "全选";
            this.chkAllLeft.CheckedChanged += new System.EventHandler(this.SelectAllLeftChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 14);
            this.labelControl3.Text = "名称:";
            // 
            // txtFilterRight
            // 
            this.txtFilterRight.Location = new System.Drawing.Point(46, 6);
            this.txtFilterRight.Name = "XQLlkTgAOj";
            this.txtFilterRight.Size = new System.Drawing.Size(120, 21);
            this.txtFilterRight.EditValueChanged += new System.EventHandler(this.FilterRight);
            this.txtFilterRight.Enter += new System.EventHandler(this.SearchRightGotFocus);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(176, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.Text = "会员类型:";
            // 
            // cbTypeRight
            // 
            this.cbTypeRight.Location = new System.Drawing.Point(236, 6);
            this.cbTypeRight.Name = "oI3liL9aGy";
            this.cbTypeRight.Size = new System.Drawing.Size(100, 21);
            this.cbTypeRight.SelectedIndexChanged += new System.EventHandler(this.RightTypeChanged);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(6, 32);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(80, 19);
            this.chkAll.Properties.Caption = "全选";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkDiscount
            // 
            this.chkDiscount.Location = new System.Drawing.Point(10, 40);
            this.chkDiscount.Name = "vj8lldOPxA";
            this.chkDiscount.Size = new System.Drawing.Size(110, 19);
            this.chkDiscount.Properties.Caption = "使用折扣率";
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkZk_CheckedChanged);
            // 
            // calcDiscount
            // 
            this.calcDiscount.Location = new System.Drawing.Point(10, 64);
            this.calcDiscount.Name = "KQoLvydkPi";
            this.calcDiscount.Size = new System.Drawing.Size(110, 21);
            this.calcDiscount.EditValue = new decimal(100);
            this.calcDiscount.Enabled = false;
            // 
            // chkNone
            // 
            this.chkNone.Location = new System.Drawing.Point(10, 92);
            this.chkNone.Name = "MaSlLEl2dI";
            this.chkNone.Size = new System.Drawing.Size(110, 19);
            this.chkNone.Properties.Caption = "全无";
            // 
            // btnToRight
            // 
            this.btnToRight.Location = new System.Drawing.Point(28, 140);
            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Size = new System.Drawing.Size(75, 23);
            this.btnToRight.Text = ">>";
            this.btnToRight.Click += new System.EventHandler(this.CopyFromLeftToRight);
            // 
            // btnToLeft
            // 
            this.btnToLeft.Location = new System.Drawing.Point(28, 172);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Size = new System.Drawing.Size(75, 23);
            this.btnToLeft.Text = "<<";
            this.btnToLeft.Click += new System.EventHandler(this.CopyFromRightToLeft);
            // 
            // btnBatchSet
            // 
            this.btnBatchSet.Location = new System.Drawing.Point(760, 8);
            this.btnBatchSet.Name = "btnBatchSet";
            this.btnBatchSet.Size = new System.Drawing.Size(75, 23);
            this.btnBatchSet.Text = "保存(&S)";
            this.btnBatchSet.Click += new System.EventHandler(this.btnBatchSet_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(840, 8);
            this.btnHelp.Name = "PiyLVy51VX";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(10, 13);
            this.lblHelp.Name = "rUbLmUE4PE";
            this.lblHelp.Size = new System.Drawing.Size(40, 14);
            this.lblHelp.Text = "帮助";
            // 
            // viewLeft
            // 
            this.viewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL0, this.colL1, this.colL2, this.colL3, this.colL4, this.colL5});
            this.viewLeft.GridControl = this.gridLeft;
            this.viewLeft.Name = "R7pL4newy9";
            this.viewLeft.OptionsSelection.MultiSelect = true;
            this.viewLeft.OptionsView.ShowGroupPanel = false;
            this.viewLeft.DoubleClick += new System.EventHandler(this.LeftGridDoubleClick);
            // 
            // colL0
            // 
            this.colL0.Name = "colL0";
            this.colL0.Caption = "选择";
            this.colL0.FieldName = "选择";
            this.colL0.Visible = true;
            this.colL0.VisibleIndex = 0;
            // 
            // colL1
            // 
            this.colL1.Name = "colL1";
            this.colL1.Caption = "卡号";
            this.colL1.FieldName = "卡号";
            this.colL1.Visible = true;
            this.colL1.VisibleIndex = 1;
            // 
            // colL2
            // 
            this.colL2.Name = "colL2";
            this.colL2.Caption = "姓名";
            this.colL2.FieldName = "姓名";
            this.colL2.Visible = true;
            this.colL2.VisibleIndex = 2;
            // 
            // colL3
            // 
            this.colL3.Name = "colL3";
            this.colL3.Caption = "会员类型";
            this.colL3.FieldName = "会员类型";
            this.colL3.Visible = true;
            this.colL3.VisibleIndex = 3;
            // 
            // colL4
            // 
            this.colL4.Name = "colL4";
            this.colL4.Caption = "折扣";
            this.colL4.FieldName = "折扣";
            this.colL4.Visible = true;
            this.colL4.VisibleIndex = 4;
            // 
            // colL5
            // 
            this.colL5.Name = "colL5";
            this.colL5.Caption = "全无";
            this.colL5.FieldName = "全无";
            this.colL5.Visible = true;
            this.colL5.VisibleIndex = 5;
            // 
            // viewRight
            // 
            this.viewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colR0, this.colR1, this.colR2, this.colR3, this.colR4, this.colR5});
            this.viewRight.GridControl = this.gridRight;
            this.viewRight.Name = "M8tlOO9MZL";
            this.viewRight.OptionsSelection.MultiSelect = true;
            this.viewRight.OptionsView.ShowGroupPanel = false;
            this.viewRight.DoubleClick += new System.EventHandler(this.RightGridDoubleClick);
            this.viewRight.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // colR0
            // 
            this.colR0.Name = "colR0";
            this.colR0.Caption = "选择";
            this.colR0.FieldName = "选择";
            this.colR0.Visible = true;
            this.colR0.VisibleIndex = 0;
            // 
            // colR1
            // 
            this.colR1.Name = "colR1";
            this.colR1.Caption = "卡号";
            this.colR1.FieldName = "卡号";
            this.colR1.Visible = true;
            this.colR1.VisibleIndex = 1;
            // 
            // colR2
            // 
            this.colR2.Name = "colR2";
            this.colR2.Caption = "姓名";
            this.colR2.FieldName = "姓名";
            this.colR2.Visible = true;
            this.colR2.VisibleIndex = 2;
            // 
            // colR3
            // 
            this.colR3.Name = "colR3";
            this.colR3.Caption = "会员类型";
            this.colR3.FieldName = "会员类型";
            this.colR3.Visible = true;
            this.colR3.VisibleIndex = 3;
            // 
            // colR4
            // 
            this.colR4.Name = "colR4";
            this.colR4.Caption = "折扣";
            this.colR4.FieldName = "折扣";
            this.colR4.Visible = true;
            this.colR4.VisibleIndex = 4;
            // 
            // colR5
            // 
            this.colR5.Name = "colR5";
            this.colR5.Caption = "全无";
            this.colR5.FieldName = "全无";
            this.colR5.Visible = true;
            this.colR5.VisibleIndex = 5;
            // 
            // menuGrid
            // 
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSelectAll, this.menuUnSelectAll});
            // 
            // menuSelectAll
            // 
            this.menuSelectAll.Name = "menuSelectAll";
            this.menuSelectAll.Text = "勾选选中行";
            this.menuSelectAll.Click += new System.EventHandler(this.SelectAll);
            // 
            // menuUnSelectAll
            // 
            this.menuUnSelectAll.Name = "menuUnSelectAll";
            this.menuUnSelectAll.Text = "取消勾选选中行";
            this.menuUnSelectAll.Click += new System.EventHandler(this.UnSelectAll);
            // 
            // dlgMemberDiscountSetup
            // 
            this.ClientSize = new System.Drawing.Size(930, 520);
            this.Name = "dlgMemberDiscountSetup";
            this.Text = "会员折扣设置";
            this.Load += new System.EventHandler(this.dlgMemberDiscountSetup_Load);
            this.groupRight.Controls.Add(this.gridRight);
            this.Controls.Add(this.groupRight);
            this.Controls.Add(this.groupMiddle);
            this.groupLeft.Controls.Add(this.gridLeft);
            this.groupLeft.Controls.Add(this.panelLeftTop);
            this.Controls.Add(this.groupLeft);
            this.groupRight.Controls.Add(this.panelRightTop);
            this.Controls.Add(this.panelBottom);
            this.panelLeftTop.Controls.Add(this.labelControl1);
            this.panelLeftTop.Controls.Add(this.txtFilterLeft);
            this.panelLeftTop.Controls.Add(this.labelControl2);
            this.panelLeftTop.Controls.Add(this.cbTypeLeft);
            this.panelLeftTop.Controls.Add(this.chkAllLeft);
            this.panelRightTop.Controls.Add(this.labelControl3);
            this.panelRightTop.Controls.Add(this.txtFilterRight);
            this.panelRightTop.Controls.Add(this.labelControl4);
            this.panelRightTop.Controls.Add(this.cbTypeRight);
            this.panelRightTop.Controls.Add(this.chkAll);
            this.groupMiddle.Controls.Add(this.chkDiscount);
            this.groupMiddle.Controls.Add(this.calcDiscount);
            this.groupMiddle.Controls.Add(this.chkNone);
            this.groupMiddle.Controls.Add(this.btnToRight);
            this.groupMiddle.Controls.Add(this.btnToLeft);
            this.panelBottom.Controls.Add(this.btnBatchSet);
            this.panelBottom.Controls.Add(this.btnHelp);
            this.panelBottom.Controls.Add(this.lblHelp);
            this.groupRight.ResumeLayout(false);
            this.groupRight.PerformLayout();
            this.groupMiddle.ResumeLayout(false);
            this.groupMiddle.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            this.panelLeftTop.PerformLayout();
            this.groupLeft.ResumeLayout(false);
            this.groupLeft.PerformLayout();
            this.panelRightTop.ResumeLayout(false);
            this.panelRightTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.menuGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Column names of the discount lists.
    /// </summary>
    internal static class ProJxc_xyf7
    {
        public const string XF_CHECK = "选择";
        public const string XF_ZK = "折扣";
        public const string CX_XSTHJ = "折扣";
        public const string XF_QY = "全无";
        public const string XF_CXJ = "卡号";
    }
}

namespace obriTro.Member
{
    partial class dlgMemberDiscountSetup
    {
        private System.ComponentModel.IContainer components;
        /// <summary>Set at the end of Load; until then refresh and both filters do nothing.</summary>
        private bool PfulW7Fo8f;
        /// <summary>Set while the discount cell is being corrected, so the change it makes is not handled again.</summary>
        private bool dataChangeFlag;
        private DevExpress.XtraGrid.GridControl kQLlQrXwLx;
        private DevExpress.XtraEditors.GroupControl groupRight;
        private DevExpress.XtraEditors.GroupControl groupMiddle;
        private DevExpress.XtraGrid.GridControl KyZLUSZT6G;
        private DevExpress.XtraEditors.PanelControl panelLeftTop;
        private DevExpress.XtraEditors.GroupControl groupLeft;
        private DevExpress.XtraEditors.PanelControl panelRightTop;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit y91LdxhpFQ;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit jxhl2FcuHV;
        private DevExpress.XtraEditors.CheckEdit j2RLqSM6KG;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit XQLlkTgAOj;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit oI3liL9aGy;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.CheckEdit vj8lldOPxA;
        private DevExpress.XtraEditors.CalcEdit KQoLvydkPi;
        private DevExpress.XtraEditors.CheckEdit MaSlLEl2dI;
        private DevExpress.XtraEditors.SimpleButton btnToRight;
        private DevExpress.XtraEditors.SimpleButton btnToLeft;
        private DevExpress.XtraEditors.SimpleButton btnBatchSet;
        private DevExpress.XtraEditors.SimpleButton PiyLVy51VX;
        private DevExpress.XtraEditors.LabelControl rUbLmUE4PE;
        private DevExpress.XtraGrid.Views.Grid.GridView R7pL4newy9;
        private DevExpress.XtraGrid.Columns.GridColumn colL0;
        private DevExpress.XtraGrid.Columns.GridColumn colL1;
        private DevExpress.XtraGrid.Columns.GridColumn colL2;
        private DevExpress.XtraGrid.Columns.GridColumn colL3;
        private DevExpress.XtraGrid.Columns.GridColumn colL4;
        private DevExpress.XtraGrid.Columns.GridColumn colL5;
        private DevExpress.XtraGrid.Views.Grid.GridView M8tlOO9MZL;
        private DevExpress.XtraGrid.Columns.GridColumn colR0;
        private DevExpress.XtraGrid.Columns.GridColumn colR1;
        private DevExpress.XtraGrid.Columns.GridColumn colR2;
        private DevExpress.XtraGrid.Columns.GridColumn colR3;
        private DevExpress.XtraGrid.Columns.GridColumn colR4;
        private DevExpress.XtraGrid.Columns.GridColumn colR5;
        private System.Windows.Forms.ContextMenuStrip SYNL0ODupI;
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
            this.kQLlQrXwLx = new DevExpress.XtraGrid.GridControl();
            this.groupRight = new DevExpress.XtraEditors.GroupControl();
            this.groupMiddle = new DevExpress.XtraEditors.GroupControl();
            this.KyZLUSZT6G = new DevExpress.XtraGrid.GridControl();
            this.panelLeftTop = new DevExpress.XtraEditors.PanelControl();
            this.groupLeft = new DevExpress.XtraEditors.GroupControl();
            this.panelRightTop = new DevExpress.XtraEditors.PanelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.y91LdxhpFQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.jxhl2FcuHV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.j2RLqSM6KG = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.XQLlkTgAOj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.oI3liL9aGy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.vj8lldOPxA = new DevExpress.XtraEditors.CheckEdit();
            this.KQoLvydkPi = new DevExpress.XtraEditors.CalcEdit();
            this.MaSlLEl2dI = new DevExpress.XtraEditors.CheckEdit();
            this.btnToRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchSet = new DevExpress.XtraEditors.SimpleButton();
            this.PiyLVy51VX = new DevExpress.XtraEditors.SimpleButton();
            this.rUbLmUE4PE = new DevExpress.XtraEditors.LabelControl();
            this.R7pL4newy9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M8tlOO9MZL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colR0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYNL0ODupI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUnSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupRight.SuspendLayout();
            this.groupMiddle.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.groupLeft.SuspendLayout();
            this.panelRightTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SYNL0ODupI.SuspendLayout();
            this.SuspendLayout();
            // 
            // kQLlQrXwLx
            // 
            this.kQLlQrXwLx.MainView = this.M8tlOO9MZL;
            this.kQLlQrXwLx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.M8tlOO9MZL });
            this.kQLlQrXwLx.Name = "kQLlQrXwLx";
            this.kQLlQrXwLx.ContextMenuStrip = this.SYNL0ODupI;
            this.kQLlQrXwLx.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // KyZLUSZT6G
            // 
            this.KyZLUSZT6G.MainView = this.R7pL4newy9;
            this.KyZLUSZT6G.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.R7pL4newy9 });
            this.KyZLUSZT6G.Name = "KyZLUSZT6G";
            this.KyZLUSZT6G.ContextMenuStrip = this.SYNL0ODupI;
            this.KyZLUSZT6G.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // y91LdxhpFQ
            // 
            this.y91LdxhpFQ.Location = new System.Drawing.Point(46, 6);
            this.y91LdxhpFQ.Name = "y91LdxhpFQ";
            this.y91LdxhpFQ.Size = new System.Drawing.Size(120, 21);
            this.y91LdxhpFQ.EditValueChanged += new System.EventHandler(this.Filter);
            this.y91LdxhpFQ.Enter += new System.EventHandler(this.SearchLeftGotFocus);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(176, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.Text = "会员类型:";
            // 
            // jxhl2FcuHV
            // 
            this.jxhl2FcuHV.Location = new System.Drawing.Point(236, 6);
            this.jxhl2FcuHV.Name = "jxhl2FcuHV";
            this.jxhl2FcuHV.Size = new System.Drawing.Size(100, 21);
            this.jxhl2FcuHV.SelectedIndexChanged += new System.EventHandler(this.LeftTypeChanged);
            // 
            // j2RLqSM6KG
            // 
            this.j2RLqSM6KG.Location = new System.Drawing.Point(6, 32);
            this.j2RLqSM6KG.Name = "j2RLqSM6KG";
            this.j2RLqSM6KG.Size = new System.Drawing.Size(80, 19);
            this.j2RLqSM6KG.Properties.Caption = "全选";
            this.j2RLqSM6KG.CheckedChanged += new System.EventHandler(this.SelectAllLeftChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 14);
            this.labelControl3.Text = "名称:";
            // 
            // XQLlkTgAOj
            // 
            this.XQLlkTgAOj.Location = new System.Drawing.Point(46, 6);
            this.XQLlkTgAOj.Name = "XQLlkTgAOj";
            this.XQLlkTgAOj.Size = new System.Drawing.Size(120, 21);
            this.XQLlkTgAOj.EditValueChanged += new System.EventHandler(this.FilterRight);
            this.XQLlkTgAOj.Enter += new System.EventHandler(this.SearchRightGotFocus);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(176, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.Text = "会员类型:";
            // 
            // oI3liL9aGy
            // 
            this.oI3liL9aGy.Location = new System.Drawing.Point(236, 6);
            this.oI3liL9aGy.Name = "oI3liL9aGy";
            this.oI3liL9aGy.Size = new System.Drawing.Size(100, 21);
            this.oI3liL9aGy.SelectedIndexChanged += new System.EventHandler(this.RightTypeChanged);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(6, 32);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(80, 19);
            this.chkAll.Properties.Caption = "全选";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // vj8lldOPxA
            // 
            this.vj8lldOPxA.Location = new System.Drawing.Point(10, 40);
            this.vj8lldOPxA.Name = "vj8lldOPxA";
            this.vj8lldOPxA.Size = new System.Drawing.Size(110, 19);
            this.vj8lldOPxA.Properties.Caption = "使用折扣率";
            this.vj8lldOPxA.CheckedChanged += new System.EventHandler(this.chkZk_CheckedChanged);
            // 
            // KQoLvydkPi
            // 
            this.KQoLvydkPi.Location = new System.Drawing.Point(10, 64);
            this.KQoLvydkPi.Name = "KQoLvydkPi";
            this.KQoLvydkPi.Size = new System.Drawing.Size(110, 21);
            this.KQoLvydkPi.EditValue = new decimal(100);
            this.KQoLvydkPi.Enabled = false;
            // 
            // MaSlLEl2dI
            // 
            this.MaSlLEl2dI.Location = new System.Drawing.Point(10, 92);
            this.MaSlLEl2dI.Name = "MaSlLEl2dI";
            this.MaSlLEl2dI.Size = new System.Drawing.Size(110, 19);
            this.MaSlLEl2dI.Properties.Caption = "全无";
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
            // PiyLVy51VX
            // 
            this.PiyLVy51VX.Location = new System.Drawing.Point(840, 8);
            this.PiyLVy51VX.Name = "PiyLVy51VX";
            this.PiyLVy51VX.Size = new System.Drawing.Size(75, 23);
            this.PiyLVy51VX.Text = "帮助";
            // 
            // rUbLmUE4PE
            // 
            this.rUbLmUE4PE.Location = new System.Drawing.Point(10, 13);
            this.rUbLmUE4PE.Name = "rUbLmUE4PE";
            this.rUbLmUE4PE.Size = new System.Drawing.Size(40, 14);
            this.rUbLmUE4PE.Text = "帮助";
            // 
            // R7pL4newy9
            // 
            this.R7pL4newy9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL0, this.colL1, this.colL2, this.colL3, this.colL4, this.colL5});
            this.R7pL4newy9.GridControl = this.KyZLUSZT6G;
            this.R7pL4newy9.Name = "R7pL4newy9";
            this.R7pL4newy9.OptionsSelection.MultiSelect = true;
            this.R7pL4newy9.OptionsView.ShowGroupPanel = false;
            this.R7pL4newy9.DoubleClick += new System.EventHandler(this.LeftGridDoubleClick);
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
            // M8tlOO9MZL
            // 
            this.M8tlOO9MZL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colR0, this.colR1, this.colR2, this.colR3, this.colR4, this.colR5});
            this.M8tlOO9MZL.GridControl = this.kQLlQrXwLx;
            this.M8tlOO9MZL.Name = "M8tlOO9MZL";
            this.M8tlOO9MZL.OptionsSelection.MultiSelect = true;
            this.M8tlOO9MZL.OptionsView.ShowGroupPanel = false;
            this.M8tlOO9MZL.DoubleClick += new System.EventHandler(this.RightGridDoubleClick);
            this.M8tlOO9MZL.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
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
            // SYNL0ODupI
            // 
            this.SYNL0ODupI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.groupRight.Controls.Add(this.kQLlQrXwLx);
            this.Controls.Add(this.groupRight);
            this.Controls.Add(this.groupMiddle);
            this.groupLeft.Controls.Add(this.KyZLUSZT6G);
            this.groupLeft.Controls.Add(this.panelLeftTop);
            this.Controls.Add(this.groupLeft);
            this.groupRight.Controls.Add(this.panelRightTop);
            this.Controls.Add(this.panelBottom);
            this.panelLeftTop.Controls.Add(this.labelControl1);
            this.panelLeftTop.Controls.Add(this.y91LdxhpFQ);
            this.panelLeftTop.Controls.Add(this.labelControl2);
            this.panelLeftTop.Controls.Add(this.jxhl2FcuHV);
            this.panelLeftTop.Controls.Add(this.j2RLqSM6KG);
            this.panelRightTop.Controls.Add(this.labelControl3);
            this.panelRightTop.Controls.Add(this.XQLlkTgAOj);
            this.panelRightTop.Controls.Add(this.labelControl4);
            this.panelRightTop.Controls.Add(this.oI3liL9aGy);
            this.panelRightTop.Controls.Add(this.chkAll);
            this.groupMiddle.Controls.Add(this.vj8lldOPxA);
            this.groupMiddle.Controls.Add(this.KQoLvydkPi);
            this.groupMiddle.Controls.Add(this.MaSlLEl2dI);
            this.groupMiddle.Controls.Add(this.btnToRight);
            this.groupMiddle.Controls.Add(this.btnToLeft);
            this.panelBottom.Controls.Add(this.btnBatchSet);
            this.panelBottom.Controls.Add(this.PiyLVy51VX);
            this.panelBottom.Controls.Add(this.rUbLmUE4PE);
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
            this.SYNL0ODupI.ResumeLayout(false);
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

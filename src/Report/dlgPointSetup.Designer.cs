namespace obriTro.Report
{
    partial class dlgPointSetup
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraGrid.GridControl gridLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeft;
        private DevExpress.XtraGrid.GridControl gridRight;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRight;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeRight;
        private DevExpress.XtraEditors.TextEdit txtSearchLeft;
        private DevExpress.XtraEditors.TextEdit txtSearchRight;
        private DevExpress.XtraEditors.SimpleButton btnClearLeft;
        private DevExpress.XtraEditors.SimpleButton btnClearRight;
        private DevExpress.XtraEditors.CheckEdit chkAllLeft;
        private DevExpress.XtraEditors.CheckEdit chkAllRight;
        private DevExpress.XtraEditors.CheckEdit chkDefault;
        private DevExpress.XtraEditors.CalcEdit calcPoint;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.ContextMenuStrip menuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuCheck;
        private System.Windows.Forms.ToolStripMenuItem menuUncheck;
        private bool m_bInit = false;
        private bool m_bCellChanging = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetString(int id)
        {
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridLeft = new DevExpress.XtraGrid.GridControl();
            this.viewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridRight = new DevExpress.XtraGrid.GridControl();
            this.viewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.cbTypeLeft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTypeRight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchLeft = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchRight = new DevExpress.XtraEditors.TextEdit();
            this.btnClearLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearRight = new DevExpress.XtraEditors.SimpleButton();
            this.chkAllLeft = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllRight = new DevExpress.XtraEditors.CheckEdit();
            this.chkDefault = new DevExpress.XtraEditors.CheckEdit();
            this.calcPoint = new DevExpress.XtraEditors.CalcEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.menuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncheck = new System.Windows.Forms.ToolStripMenuItem();
            // 
            // menuGrid
            // 
            this.menuCheck.Text = "勾选选中行";
            this.menuCheck.Click += new System.EventHandler(this.CheckSelected_Click);
            this.menuUncheck.Text = "取消勾选选中行";
            this.menuUncheck.Click += new System.EventHandler(this.UncheckSelected_Click);
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuCheck, this.menuUncheck });
            // 
            // left side: goods that get no points
            // 
            this.gridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLeft.MainView = this.viewLeft;
            this.gridLeft.ContextMenuStrip = this.menuGrid;
            this.viewLeft.GridControl = this.gridLeft;
            this.viewLeft.DoubleClick += new System.EventHandler(this.LeftGrid_DoubleClick);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeft.Height = 34;
            this.cbTypeLeft.Location = new System.Drawing.Point(4, 6);
            this.cbTypeLeft.Size = new System.Drawing.Size(100, 21);
            this.cbTypeLeft.SelectedIndexChanged += new System.EventHandler(this.LeftFilter_Changed);
            this.txtSearchLeft.Location = new System.Drawing.Point(110, 6);
            this.txtSearchLeft.Size = new System.Drawing.Size(100, 21);
            this.txtSearchLeft.EditValueChanged += new System.EventHandler(this.FilterLeft_Changed);
            this.btnClearLeft.Location = new System.Drawing.Point(214, 5);
            this.btnClearLeft.Size = new System.Drawing.Size(40, 23);
            this.btnClearLeft.Text = "清除";
            this.btnClearLeft.Click += new System.EventHandler(this.ClearLeftSearch_Click);
            this.chkAllLeft.Location = new System.Drawing.Point(260, 7);
            this.chkAllLeft.Properties.Caption = "全选";
            this.chkAllLeft.CheckedChanged += new System.EventHandler(this.SelectAllLeft_CheckedChanged);
            this.panelLeft.Controls.Add(this.cbTypeLeft);
            this.panelLeft.Controls.Add(this.txtSearchLeft);
            this.panelLeft.Controls.Add(this.btnClearLeft);
            this.panelLeft.Controls.Add(this.chkAllLeft);
            this.splitMain.Panel1.Controls.Add(this.gridLeft);
            this.splitMain.Panel1.Controls.Add(this.panelLeft);
            // 
            // right side: goods that get points
            // 
            this.gridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRight.MainView = this.viewRight;
            this.gridRight.ContextMenuStrip = this.menuGrid;
            this.viewRight.GridControl = this.gridRight;
            this.viewRight.DoubleClick += new System.EventHandler(this.RightGrid_DoubleClick);
            this.viewRight.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.PointView_CellValueChanged);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight.Height = 34;
            this.cbTypeRight.Location = new System.Drawing.Point(4, 6);
            this.cbTypeRight.Size = new System.Drawing.Size(100, 21);
            this.cbTypeRight.SelectedIndexChanged += new System.EventHandler(this.RightFilter_Changed);
            this.txtSearchRight.Location = new System.Drawing.Point(110, 6);
            this.txtSearchRight.Size = new System.Drawing.Size(100, 21);
            this.txtSearchRight.EditValueChanged += new System.EventHandler(this.FilterRight_Changed);
            this.btnClearRight.Location = new System.Drawing.Point(214, 5);
            this.btnClearRight.Size = new System.Drawing.Size(40, 23);
            this.btnClearRight.Text = "清除";
            this.btnClearRight.Click += new System.EventHandler(this.ClearRightSearch_Click);
            this.chkAllRight.Location = new System.Drawing.Point(260, 7);
            this.chkAllRight.Properties.Caption = "全选";
            this.chkAllRight.CheckedChanged += new System.EventHandler(this.SelectAllRight_CheckedChanged);
            this.panelRight.Controls.Add(this.cbTypeRight);
            this.panelRight.Controls.Add(this.txtSearchRight);
            this.panelRight.Controls.Add(this.btnClearRight);
            this.panelRight.Controls.Add(this.chkAllRight);
            this.splitMain.Panel2.Controls.Add(this.gridRight);
            this.splitMain.Panel2.Controls.Add(this.panelRight);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterPosition = 420;
            // 
            // panelBottom
            // 
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.chkDefault.Location = new System.Drawing.Point(8, 10);
            this.chkDefault.Size = new System.Drawing.Size(120, 19);
            this.chkDefault.Properties.Caption = "按积分比率积分";
            this.chkDefault.Checked = true;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.UseDefaultCheck_CheckedChanged);
            this.calcPoint.Location = new System.Drawing.Point(130, 9);
            this.calcPoint.Size = new System.Drawing.Size(90, 21);
            this.calcPoint.Visible = false;
            this.btnAdd.Location = new System.Drawing.Point(230, 8);
            this.btnAdd.Text = "积分 >>";
            this.btnAdd.Click += new System.EventHandler(this.AddButton_Click);
            this.btnRemove.Location = new System.Drawing.Point(315, 8);
            this.btnRemove.Text = "<< 不积分";
            this.btnRemove.Click += new System.EventHandler(this.RemoveButton_Click);
            this.btnSave.Location = new System.Drawing.Point(600, 8);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(690, 8);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.panelBottom.Controls.Add(this.chkDefault);
            this.panelBottom.Controls.Add(this.calcPoint);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Controls.Add(this.btnRemove);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Controls.Add(this.btnClose);
            // 
            // dlgPointSetup
            // 
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panelBottom);
            this.Name = "dlgPointSetup";
            this.Text = "商品积分设置";
            this.Load += new System.EventHandler(this.dlgPointSetup_Load);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}

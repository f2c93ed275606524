/*
 * Shows the newest 100 receipts from tb_posinfo in a read-only grid and prints the focused one.
 * The Load handler fills the grid. The print button or a double-click reads the focused row's ID
 * and passes it to PrinterHandler.DoPrintPOS, then the dialog closes with OK. Cancel closes the
 * dialog without printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.POS
{
    /// <summary>
    /// 选择小票打印：列出最近的小票，打印选中的一张
    /// </summary>
    public partial class dlgPosPrintList : XtraForm
    {
        /// <summary>
        /// Builds the dialog and shows it modally, discarding the result of ShowDialog.
        /// </summary>
        public static void Show()
        {
            dlgPosPrintList frm = new dlgPosPrintList();
            frm.ShowDialog();
        }

        public dlgPosPrintList()
        {
            InitializeComponent();
        }

        private void dlgPosPrintList_Load(object sender, EventArgs e)
        {
            // ID is selected even though no grid column shows it, so GetSelectedID can still read
            // it. Ordering by ID desc with limit 100 keeps only the newest 100 rows.
            gcPos.DataSource = DataMgr.Instance.ExecuteForTable("select ID, 流水号, 日期, 收银员, 数量, 应收, 实收 from tb_posinfo order by ID desc limit 100");
        }

        /// <summary>
        /// 选中的小票ID，没有选中时为 0
        /// </summary>
        public long GetSelectedID()
        {
            DataRow row = gvPos.GetFocusedDataRow();
            if (row == null)
            {
                return 0;
            }
            // The cast is an unbox, so it works only when the ID column comes back typed as long.
            return (long)row["ID"];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            long nID = GetSelectedID();
            // Zero, which means no row is focused, stops here, so nothing prints and the dialog
            // stays open.
            if (nID <= 0)
            {
                return;
            }
            PrinterHandler.DoPrintPOS(nID);
            this.DialogResult = DialogResult.OK;
        }

        private void gvPos_DoubleClick(object sender, EventArgs e)
        {
            btnPrint_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcPos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPos;
        private DevExpress.XtraGrid.Columns.GridColumn col流水号;
        private DevExpress.XtraGrid.Columns.GridColumn col日期;
        private DevExpress.XtraGrid.Columns.GridColumn col收银员;
        private DevExpress.XtraGrid.Columns.GridColumn col数量;
        private DevExpress.XtraGrid.Columns.GridColumn col应收;
        private DevExpress.XtraGrid.Columns.GridColumn col实收;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.gcPos = new DevExpress.XtraGrid.GridControl();
            this.gvPos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col流水号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col收银员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col应收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col实收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPos
            // 
            this.gcPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPos.MainView = this.gvPos;
            this.gcPos.Name = "gcPos";
            this.gcPos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPos });
            // 
            // gvPos
            // 
            this.gvPos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col流水号, this.col日期, this.col收银员, this.col数量, this.col应收, this.col实收});
            this.gvPos.GridControl = this.gcPos;
            this.gvPos.Name = "gvPos";
            this.gvPos.OptionsBehavior.Editable = false;
            this.gvPos.OptionsView.ShowGroupPanel = false;
            this.gvPos.DoubleClick += new System.EventHandler(this.gvPos_DoubleClick);
            // 
            // columns
            // 
            this.col流水号.Caption = "流水号";
            this.col流水号.FieldName = "流水号";
            this.col流水号.Visible = true;
            this.col流水号.VisibleIndex = 0;
            this.col日期.Caption = "日期";
            this.col日期.FieldName = "日期";
            this.col日期.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col日期.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col日期.Visible = true;
            this.col日期.VisibleIndex = 1;
            this.col收银员.Caption = "收银员";
            this.col收银员.FieldName = "收银员";
            this.col收银员.Visible = true;
            this.col收银员.VisibleIndex = 2;
            this.col数量.Caption = "数量";
            this.col数量.FieldName = "数量";
            this.col数量.Visible = true;
            this.col数量.VisibleIndex = 3;
            this.col应收.Caption = "应收";
            this.col应收.FieldName = "应收";
            this.col应收.Visible = true;
            this.col应收.VisibleIndex = 4;
            this.col实收.Caption = "实收";
            this.col实收.FieldName = "实收";
            this.col实收.Visible = true;
            this.col实收.VisibleIndex = 5;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnPrint);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(560, 44);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(372, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(84, 26);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(464, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgPosPrintList
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.gcPos);
            this.Controls.Add(this.panelBottom);
            this.Name = "dlgPosPrintList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择小票打印";
            this.Load += new System.EventHandler(this.dlgPosPrintList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

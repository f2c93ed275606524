/*
 * Supplier list window: a read-only grid is loaded from DataCRUD.GetCustomerInfo on Load and
 * reloaded after each add, edit or delete, and printing and exporting are handed to ThisPublic.
 * Add, edit and delete read the focused row's ID, check the user's rights through DataUser, and
 * then open dlgCustomer or call DataCRUD. Double-clicking the grid runs the same handler as the
 * edit button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using obriTro.Data;

namespace obriTro.Basic
{
    /// <summary>
    /// 供货商管理：供货商列表，增加、修改在 dlgCustomer 中进行
    /// </summary>
    public class dlgCustomerList : XtraForm, IRefresh, IPrint, IExport
    {
        private DevExpress.XtraGrid.GridControl gridCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomer;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private PanelControl panelButtons;

        public dlgCustomerList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridCustomer = new DevExpress.XtraGrid.GridControl();
            this.viewCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelButtons = new PanelControl();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridCustomer.Dock = DockStyle.Fill;
            this.gridCustomer.MainView = this.viewCustomer;
            this.gridCustomer.Name = "gridCustomer";
            this.viewCustomer.GridControl = this.gridCustomer;
            this.viewCustomer.OptionsBehavior.Editable = false;
            string[] fields = { "供货商", "类型", "联系人", "电话", "手机", "地址", "开户行", "户名", "账号", "备注" };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn col = new GridColumn();
                col.Caption = fields[i];
                col.FieldName = fields[i];
                col.Visible = true;
                col.VisibleIndex = i;
                this.viewCustomer.Columns.Add(col);
            }
            this.viewCustomer.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnAdd.Text = "增加";
            this.btnAdd.Location = new System.Drawing.Point(10, 8);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Text = "修改";
            this.btnEdit.Location = new System.Drawing.Point(100, 8);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Location = new System.Drawing.Point(190, 8);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Controls.Add(this.btnEdit);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridCustomer);
            this.Controls.Add(this.panelButtons);
            this.Name = "dlgCustomerList";
            this.Text = "供货商管理";
            this.Load += new EventHandler(this.dlgCustomerList_Load);
        }

        private void dlgCustomerList_Load(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // The grid columns bind by field name, so the result needs columns named like the
            // captions, plus an ID column that GetFocusedID reads.
            gridCustomer.DataSource = DataCRUD.GetCustomerInfo();
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridCustomer, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridCustomer, this.Text);
        }

        /// <summary>
        /// 当前选中供货商的 ID，没有选中时为 0
        /// </summary>
        private long GetFocusedID()
        {
            DataRow dr = viewCustomer.GetFocusedDataRow();
            // With an empty grid or no focused row this yields 0, which both callers treat as
            // nothing selected.
            return dr == null ? 0L : Convert.ToInt64(dr["ID"]);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.供货商_添加))
                return;
            // ID 0 is the same value GetFocusedID returns for no selection, so the editor opens
            // for a new supplier.
            dlgCustomer.Show(0L);
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            long nID = GetFocusedID();
            if (nID <= 0)
                return;
            // Without the edit right the supplier is shown read-only.
            dlgCustomer.Show(nID, !DataUser.HasPower(PowerType.供货商_修改));
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            long nID = GetFocusedID();
            // The selection is checked first, so with no row focused the rights check is skipped
            // and its message never appears.
            if (nID <= 0 || !DataUser.HasPowerWithMsg(PowerType.供货商_删除))
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的供货商吗？"))
                return;
            if (!DataCRUD.DeleteCustomerInfo(nID))
            {
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
                return;
            }
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}

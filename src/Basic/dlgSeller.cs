using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using obriTro.Data;

namespace obriTro.Basic
{
    /// <summary>
    /// 导购员管理：T_Seller 表的增加、修改、删除
    /// </summary>
    public class dlgSeller : XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridList;
        private DevExpress.XtraGrid.Views.Grid.GridView viewList;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private PanelControl panelEdit;

        public static void ShowList()
        {
            new dlgSeller().ShowDialog();
        }

        public dlgSeller()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridList = new DevExpress.XtraGrid.GridControl();
            this.viewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelEdit = new PanelControl();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridList.Dock = DockStyle.Fill;
            this.gridList.MainView = this.viewList;
            this.viewList.GridControl = this.gridList;
            this.viewList.OptionsBehavior.Editable = false;
            GridColumn col = new GridColumn();
            col.Caption = "导购员";
            col.FieldName = "销售员";
            col.Visible = true;
            col.VisibleIndex = 0;
            this.viewList.Columns.Add(col);
            this.viewList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewList_FocusedRowChanged);
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Height = 70;
            this.lblName.Text = "导购员";
            this.lblName.Location = new System.Drawing.Point(10, 12);
            this.txtName.Location = new System.Drawing.Point(80, 9);
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.btnAdd.Text = "增加";
            this.btnAdd.Location = new System.Drawing.Point(10, 38);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Text = "修改";
            this.btnEdit.Location = new System.Drawing.Point(100, 38);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Location = new System.Drawing.Point(190, 38);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.panelEdit.Controls.Add(this.lblName);
            this.panelEdit.Controls.Add(this.txtName);
            this.panelEdit.Controls.Add(this.btnAdd);
            this.panelEdit.Controls.Add(this.btnEdit);
            this.panelEdit.Controls.Add(this.btnDelete);
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.panelEdit);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "dlgSeller";
            this.Text = "导购员管理";
            this.Load += new EventHandler(this.RefreshTheData);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            gridList.DataSource = DataCRUD.GetSeller();
        }

        private void viewList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr != null)
                txtName.Text = dr["销售员"].ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入导购员"))
                return;
            if (!DataCRUD.SaveSeller(txtName.Text.Trim()))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null || ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入导购员"))
                return;
            if (!DataCRUD.SaveSeller(dr["销售员"].ToString(), txtName.Text.Trim()))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null || !ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的导购员吗？"))
                return;
            if (!DataCRUD.DeleteSeller(dr["销售员"].ToString()))
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}

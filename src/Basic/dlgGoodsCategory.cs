using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using obriTro.Data;

namespace obriTro.Basic
{
    /// <summary>
    /// 商品类别管理：GoodsCategory 表的增加、修改、删除
    /// </summary>
    public class dlgGoodsCategory : XtraForm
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
            new dlgGoodsCategory().ShowDialog();
        }

        public dlgGoodsCategory()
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
            col.Caption = "类别";
            col.FieldName = "CategoryName";
            col.Visible = true;
            col.VisibleIndex = 0;
            this.viewList.Columns.Add(col);
            this.viewList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewList_FocusedRowChanged);
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Height = 70;
            this.lblName.Text = "类别名称";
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
            this.Name = "dlgGoodsCategory";
            this.Text = "商品类别管理";
            this.Load += new EventHandler(this.RefreshTheData);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            gridList.DataSource = DataCRUD.GetGoodsTypeInfo();
        }

        private void viewList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr != null)
                txtName.Text = dr["CategoryName"].ToString();
        }

        /// <summary>
        /// 输入的类别名称；为空或已存在时提示并返回 null
        /// </summary>
        private string GetInputName()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入类别名称"))
                return null;
            string strName = txtName.Text.Trim();
            foreach (DataRow dr in ((DataTable)gridList.DataSource).Rows)
            {
                if (dr["CategoryName"].ToString() == strName)
                {
                    ZalneNex.Dev.DevFunc.TextEditMsgError(txtName, "类别名称已经存在");
                    return null;
                }
            }
            return strName;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strName = GetInputName();
            if (strName == null)
                return;
            if (!DataCRUD.SaveGoodsCategory(0L, strName))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null)
                return;
            string strName = GetInputName();
            if (strName == null)
                return;
            // The goods of the old category are moved to the new name in the same transaction.
            DataMgr.Instance.BeginTrans();
            if (!DataCRUD.SaveGoodsCategory(Convert.ToInt64(dr["ID"]), strName))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return;
            }
            DataCRUD.SaveGoodsType(dr["CategoryName"].ToString(), strName);
            DataMgr.Instance.Commit();
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null || !ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的类别吗？"))
                return;
            if (!DataCRUD.DeleteGoodsCategory(Convert.ToInt64(dr["ID"])))
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}

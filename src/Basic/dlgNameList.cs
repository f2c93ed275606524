/*
 * Abstract base for windows that edit a single-column list of names. It builds a read-only grid
 * whose one column binds to the field the derived class names, and a panel with a name box and
 * three buttons routed to abstract handlers. Loading the form calls RefreshTheData, and focusing a
 * row copies its name into the box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace obriTro.Basic
{
    /// <summary>
    /// 一列名称的列表：选中一行时名称进入编辑框，增加、修改、删除由派生窗体完成 (dlgSeller、dlgGoodsCategory)
    /// </summary>
    public abstract class dlgNameList : XtraForm
    {
        protected DevExpress.XtraGrid.GridControl gridList;
        protected DevExpress.XtraGrid.Views.Grid.GridView viewList;
        protected LabelControl lblName;
        protected TextEdit txtName;
        protected SimpleButton btnAdd;
        protected SimpleButton btnEdit;
        protected SimpleButton btnDelete;
        protected PanelControl panelEdit;
        private readonly string m_strField;

        protected dlgNameList(string strName, string strText, string strField, string strCaption, string strLabel)
        {
            // Stored before InitializeComponent runs, because that method binds the grid column to
            // this field name.
            m_strField = strField;
            InitializeComponent(strCaption, strLabel);
            this.Name = strName;
            this.Text = strText;
        }

        private void InitializeComponent(string strCaption, string strLabel)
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
            col.Caption = strCaption;
            col.FieldName = m_strField;
            col.Visible = true;
            col.VisibleIndex = 0;
            this.viewList.Columns.Add(col);
            this.viewList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewList_FocusedRowChanged);
            this.panelEdit.Dock = DockStyle.Bottom;
            this.panelEdit.Height = 70;
            this.lblName.Text = strLabel;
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
            this.Load += new EventHandler(this.RefreshTheData);
        }

        public abstract void RefreshTheData(object sender, EventArgs e);

        protected abstract void btnAdd_Click(object sender, EventArgs e);

        protected abstract void btnEdit_Click(object sender, EventArgs e);

        protected abstract void btnDelete_Click(object sender, EventArgs e);

        private void viewList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            // If no row has focus, the box keeps its last text.
            if (dr != null)
                txtName.Text = dr[m_strField].ToString();
        }
    }
}

/*
 * Window for looking up one sale by flow number, showing its summary and lines, and saving a new
 * memo. One shared instance comes from thisForm. Search only fills in the number and shows the
 * window, while LoadRecord checks the modify right first and then loads and shows. LoadBill fills
 * the summary, memo and grid from DataCRUD.GetPosInfo, or clears them and disables Save when
 * nothing matches. Saving the memo reloads the bill through ReloadData.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;
using ZalneNex.Dev;

namespace obriTro.POS
{
    /// <summary>
    /// 销售单据: one sale ticket, found by its flow number, with its lines; its memo can be changed.
    /// The sales list reaches it through thisForm.
    /// </summary>
    public class dlgPOSBill : DevExpress.XtraEditors.XtraForm
    {
        private static dlgPOSBill m_thisForm;
        private PosInfo m_info;
        private LabelControl lblFlowNo;
        private TextEdit txtFlowNo;
        private SimpleButton btnSearch;
        private LabelControl lblInfo;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private LabelControl lblMemo;
        private TextEdit txtMemo;
        private SimpleButton btnSave;

        public static dlgPOSBill thisForm
        {
            get
            {
                // A form shown with Show is disposed when closed, so a new instance is made then.
                if (m_thisForm == null || m_thisForm.IsDisposed)
                {
                    m_thisForm = new dlgPOSBill();
                }
                return m_thisForm;
            }
        }

        public dlgPOSBill()
        {
            InitializeComponent();
        }

        public bool CanModify()
        {
            return DataUser.HasPowerWithMsg(PowerType.商品销售_修改);
        }

        /// <summary>
        /// The bill is not loaded here; the user has to press 查询.
        /// </summary>
        public void Search(string strFlowNo)
        {
            txtFlowNo.Text = strFlowNo;
            Show();
            Activate();
            txtFlowNo.Focus();
        }

        public void LoadRecord(string strFlowNo)
        {
            // Without the right, nothing is loaded or shown.
            if (!CanModify())
            {
                return;
            }
            txtFlowNo.Text = strFlowNo;
            LoadBill();
            Show();
            Activate();
        }

        /// <summary>
        /// After a sale was changed or deleted: the bill shown is read again, and so are the main
        /// window's lists.
        /// </summary>
        public void ReloadData()
        {
            LoadBill();
            Main.Instance.RefreshAllForm();
        }

        private void LoadBill()
        {
            // A blank or all-space number gives null without a lookup.
            m_info = txtFlowNo.Text.Trim() == "" ? null : DataCRUD.GetPosInfo(txtFlowNo.Text.Trim());
            if (m_info == null)
            {
                lblInfo.Text = "";
                txtMemo.Text = "";
                gridDetail.DataSource = null;
                btnSave.Enabled = false;
                return;
            }
            lblInfo.Text = string.Format("日期: {0:yyyy-MM-dd HH:mm:ss}  收银员: {1}  数量: {2}  应收: {3:0.00}  实收: {4:0.00}",
                m_info.日期, m_info.收银员, m_info.数量, m_info.应收, m_info.实收);
            txtMemo.Text = m_info.备注;
            gridDetail.DataSource = m_info.DataPosDetail;
            btnSave.Enabled = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadBill();
            if (m_info == null)
            {
                PublicFunc.MsgError("没有找到该销售单！");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The right is checked again here, as Search shows the window without checking it.
            if (m_info == null || !CanModify())
            {
                return;
            }
            // On failure nothing is reloaded, so the typed memo stays for another try.
            if (!DataCRUD.SavePosMemo(m_info.ID, txtMemo.Text.Trim()))
            {
                PublicFunc.MsgError("保存销售单失败！");
                return;
            }
            ReloadData();
            PublicFunc.MsgSuccess("保存销售单成功！");
        }

        /// <summary>
        /// The grid columns pair strFields and strCaptions by index, so both arrays must keep the
        /// same length; the field 出库价 is shown with the caption 售价.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFlowNo = new LabelControl();
            this.txtFlowNo = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.lblInfo = new LabelControl();
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMemo = new LabelControl();
            this.txtMemo = new TextEdit();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            this.lblFlowNo.Location = new System.Drawing.Point(12, 15);
            this.lblFlowNo.Name = "lblFlowNo";
            this.lblFlowNo.Text = "销售单号";
            this.txtFlowNo.Location = new System.Drawing.Point(70, 12);
            this.txtFlowNo.Name = "txtFlowNo";
            this.txtFlowNo.Size = new System.Drawing.Size(180, 20);
            this.btnSearch.Location = new System.Drawing.Point(260, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.lblInfo.Location = new System.Drawing.Point(12, 44);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "";
            this.gridDetail.Location = new System.Drawing.Point(12, 66);
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(660, 300);
            this.gridDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDetail });
            string[] strFields = { "编号", "品名", "单位", "数量", "出库价", "金额" };
            string[] strCaptions = { "编号", "品名", "单位", "数量", "售价", "金额" };
            for (int i = 0; i < strFields.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = strFields[i];
                column.Caption = strCaptions[i];
                column.Name = "col" + strFields[i];
                column.Visible = true;
                column.VisibleIndex = i;
                this.gridViewDetail.Columns.Add(column);
            }
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.lblMemo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblMemo.Location = new System.Drawing.Point(12, 380);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Text = "备注";
            this.txtMemo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMemo.Location = new System.Drawing.Point(70, 377);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(510, 20);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(597, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(684, 410);
            this.Controls.Add(this.lblFlowNo);
            this.Controls.Add(this.txtFlowNo);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.btnSave);
            this.Name = "dlgPOSBill";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "销售单据";
            this.ResumeLayout(false);
        }
    }
}

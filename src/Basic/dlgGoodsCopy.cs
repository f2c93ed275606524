/*
 * Saves a copy of an existing goods record under a new number and name. Show loads the record and
 * returns false without opening the dialog when it is missing. Load fills the source caption and
 * pre-fills the name. OK checks the inputs and that the number is unique, overwrites both fields
 * on the loaded record and saves it, closing with OK only after a successful save.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Basic
{
    /// <summary>
    /// 复制商品：以选中商品为模板，输入新编号和品名后另存为新商品
    /// </summary>
    public class dlgGoodsCopy : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, because the Load handler reads it without a null
        /// check.
        /// </summary>
        private GoodsInfo m_info;
        private LabelControl lblSource;
        private LabelControl lblNo;
        private TextEdit txtNo;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public static bool Show(long nID)
        {
            dlgGoodsCopy dlg = new dlgGoodsCopy();
            dlg.m_info = DataCRUD.GetGoodsInfo(nID);
            if (dlg.m_info == null)
                return false;
            return dlg.ShowDialog() == DialogResult.OK;
        }

        public dlgGoodsCopy()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblSource = new LabelControl();
            this.lblNo = new LabelControl();
            this.txtNo = new TextEdit();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblSource.Location = new System.Drawing.Point(12, 12);
            this.lblNo.Text = "新编号";
            this.lblNo.Location = new System.Drawing.Point(12, 42);
            this.txtNo.Location = new System.Drawing.Point(70, 39);
            this.txtNo.Size = new System.Drawing.Size(200, 21);
            this.txtNo.TabIndex = 0;
            this.lblName.Text = "品名";
            this.lblName.Location = new System.Drawing.Point(12, 72);
            this.txtName.Location = new System.Drawing.Point(70, 69);
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Location = new System.Drawing.Point(110, 104);
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 104);
            this.btnCancel.TabIndex = 3;
            this.ClientSize = new System.Drawing.Size(284, 140);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "dlgGoodsCopy";
            this.Text = "复制商品";
            this.Load += new EventHandler(this.dlgGoodsCopy_Load);
        }

        private void dlgGoodsCopy_Load(object sender, EventArgs e)
        {
            lblSource.Text = string.Format("复制自：{0} {1}", m_info.编号, m_info.品名);
            txtName.Text = m_info.品名;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtNo, "请输入编号") || ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入品名"))
                return;
            if (DataCRUD.ExistsGoodsInfo(txtNo.Text.Trim()))
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(txtNo, "编号已经存在");
                return;
            }
            m_info.编号 = txtNo.Text.Trim();
            m_info.品名 = txtName.Text.Trim();
            // Any result of zero or less counts as failure, and the loaded record then already
            // carries the new number and name.
            if (DataCRUD.SaveGoodsInfoCopy(m_info) <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}

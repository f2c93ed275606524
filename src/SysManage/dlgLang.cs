/*
 * Edits the translation table and the tax settings held by a LangManage. On load, the table from
 * Output is bound to the grid, and the tax type and rate go into their editors. Add and Delete
 * change only that DataTable. Only the OK handler writes back: it commits the row changes, passes
 * the table to Input, and stores the tax type and rounded rate. Cancelling skips Input and both
 * tax assignments.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.SysManage
{
    /// <summary>
    /// 双语打印的翻译表(原文 → 翻译)和税率，编辑参数配置中的语言设置副本，随参数配置的“确定”保存
    /// </summary>
    public class dlgLang : XtraForm
    {
        private LangManage m_langManage;
        private DataTable m_dtLang;

        private DevExpress.XtraGrid.GridControl gcLang;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLang;
        private TextEdit txtKey;
        private TextEdit txtValue;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private RadioGroup rgTaxType;
        private SpinEdit spinTax;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private SimpleButton btnHelp;

        public dlgLang(LangManage lang)
        {
            m_langManage = lang;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            LabelControl lblKey = new LabelControl();
            LabelControl lblValue = new LabelControl();
            LabelControl lblTax = new LabelControl();
            this.gcLang = new DevExpress.XtraGrid.GridControl();
            this.gvLang = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtKey = new TextEdit();
            this.txtValue = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.rgTaxType = new RadioGroup();
            this.spinTax = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.SuspendLayout();
            this.gcLang.SetBounds(8, 8, 360, 240);
            this.gcLang.MainView = this.gvLang;
            this.gvLang.GridControl = this.gcLang;
            this.gvLang.OptionsView.ShowGroupPanel = false;
            lblKey.Text = "原文";
            lblKey.Location = new Point(8, 259);
            this.txtKey.SetBounds(40, 256, 110, 21);
            lblValue.Text = "翻译";
            lblValue.Location = new Point(158, 259);
            this.txtValue.SetBounds(190, 256, 110, 21);
            this.btnAdd.Text = "添加";
            this.btnAdd.SetBounds(306, 255, 62, 23);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.SetBounds(306, 284, 62, 23);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            lblTax.Text = "税率(%)";
            lblTax.Location = new Point(8, 318);
            this.rgTaxType.SetBounds(60, 312, 240, 26);
            this.rgTaxType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TaxType.不适用, "不计税"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TaxType.价内税, "价内税"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TaxType.价外税, "价外税") });
            this.spinTax.SetBounds(304, 315, 64, 21);
            this.spinTax.Properties.MaxValue = 100;
            this.btnHelp.Text = "帮助(&H)";
            this.btnHelp.SetBounds(8, 350, 75, 23);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.SetBounds(212, 350, 75, 23);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.SetBounds(293, 350, 75, 23);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.gcLang, lblKey, this.txtKey, lblValue, this.txtValue, this.btnAdd, this.btnDelete,
                lblTax, this.rgTaxType, this.spinTax, this.btnHelp, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(376, 381);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义语言";
            this.Load += new EventHandler(this.dlgLang_Load);
            this.ResumeLayout(false);
        }

        private void dlgLang_Load(object sender, EventArgs e)
        {
            m_dtLang = m_langManage.Output();
            gcLang.DataSource = m_dtLang;
            rgTaxType.EditValue = m_langManage.m_taxType;
            spinTax.EditValue = m_langManage.m_dbTax;
            HelpManager.Instance.Add(this, HelpType.参数配置_自定义语言);
            HelpManager.Instance.AddClick(btnHelp, HelpType.参数配置_自定义语言);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(txtKey, "请输入原文") || DevFunc.TextEditMsgEmpty(txtValue, "请输入翻译"))
                return;
            // The filter quotes the trimmed text and doubles any single quote, so an entry such as
            // Tom's becomes 原文 = 'Tom''s' and cannot break the filter string.
            if (m_dtLang.Select(string.Format("原文 = '{0}'", txtKey.Text.Trim().Replace("'", "''"))).Length > 0)
            {
                DevFunc.TextEditMsgError(txtKey, "原文已存在");
                return;
            }
            // Rows.Add fills columns in order, so the table's first two columns receive the
            // original text and the translation.
            m_dtLang.Rows.Add(txtKey.Text.Trim(), txtValue.Text.Trim());
            txtKey.Text = txtValue.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gvLang.GetFocusedDataRow();
            if (dr != null)
                dr.Delete();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // AcceptChanges drops the rows marked by Delete and clears row states before the table
            // goes to Input.
            m_dtLang.AcceptChanges();
            m_langManage.Input(m_dtLang);
            m_langManage.m_taxType = (TaxType)rgTaxType.EditValue;
            // Rounded to four decimal places; the spin editor caps the value at 100.
            m_langManage.m_dbTax = DlMath.Round((double)spinTax.Value, 4);
            this.DialogResult = DialogResult.OK;
        }
    }
}

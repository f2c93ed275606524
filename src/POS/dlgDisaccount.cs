/*
 * Discount dialog for one item or the whole sale. Show puts the original total and old rate into
 * static fields, derives the paid amount from them and runs the dialog modally; Load copies those
 * fields into the editors. Editing the rate recomputes the paid amount, and editing the paid
 * amount recomputes the rate. OK writes both back into the static fields, where they stay after
 * Show returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.POS
{
    /// <summary>
    /// 打折：按折扣率或实收金额给单品或整单打折。
    /// </summary>
    public class dlgDisaccount : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl lblTotal;
        private CalcEdit calcTotal;
        private LabelControl lblDiscount;
        private CalcEdit calcDiscount;
        private LabelControl lblRealMoney;
        private CalcEdit calcRealMoney;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// 折扣率（百分数）
        /// </summary>
        public static double m_dcDiscount;
        /// <summary>
        /// 打折后的实收金额
        /// </summary>
        public static double m_dcRealMoney;
        /// <summary>
        /// 打折前的金额
        /// </summary>
        public static double m_dcTotalMoney;

        /// <summary>
        /// Set while one handler writes the other editor, so that editor's change event returns at
        /// once instead of recomputing back.
        /// </summary>
        private bool m_bCalculating;

        public static bool Show(double dcTotalMoney, double dcOldDiscount, bool bSingle)
        {
            m_dcTotalMoney = dcTotalMoney;
            m_dcDiscount = dcOldDiscount;
            // For example, a total of 200 at rate 85 gives 200 × 85 / 100 = 170 before rounding.
            m_dcRealMoney = DlMath.Round(dcTotalMoney * dcOldDiscount / 100d);
            dlgDisaccount dlg = new dlgDisaccount();
            dlg.Text = bSingle ? "单品打折" : "整单打折";
            return dlg.ShowDialog() == DialogResult.OK;
        }

        public dlgDisaccount()
        {
            InitializeComponent();
        }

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
            this.groupControl1 = new GroupControl();
            this.lblTotal = new LabelControl();
            this.calcTotal = new CalcEdit();
            this.lblDiscount = new LabelControl();
            this.calcDiscount = new CalcEdit();
            this.lblRealMoney = new LabelControl();
            this.calcRealMoney = new CalcEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            this.groupControl1.Controls.Add(this.lblTotal);
            this.groupControl1.Controls.Add(this.calcTotal);
            this.groupControl1.Controls.Add(this.lblDiscount);
            this.groupControl1.Controls.Add(this.calcDiscount);
            this.groupControl1.Controls.Add(this.lblRealMoney);
            this.groupControl1.Controls.Add(this.calcRealMoney);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Size = new System.Drawing.Size(316, 150);
            this.groupControl1.Text = "打折";
            this.lblTotal.Location = new System.Drawing.Point(18, 40);
            this.lblTotal.Text = "原金额";
            this.calcTotal.Location = new System.Drawing.Point(110, 36);
            this.calcTotal.Size = new System.Drawing.Size(190, 28);
            this.calcTotal.Properties.ReadOnly = true;
            this.calcTotal.Properties.Precision = 2;
            this.lblDiscount.Location = new System.Drawing.Point(18, 76);
            this.lblDiscount.Text = "折扣率(%)";
            this.calcDiscount.Location = new System.Drawing.Point(110, 72);
            this.calcDiscount.Size = new System.Drawing.Size(190, 28);
            this.calcDiscount.EnterMoveNextControl = true;
            this.calcDiscount.Properties.Precision = 2;
            this.calcDiscount.EditValueChanged += new EventHandler(this.calcDiscount_EditValueChanged);
            this.lblRealMoney.Location = new System.Drawing.Point(18, 112);
            this.lblRealMoney.Text = "实收金额";
            this.calcRealMoney.Location = new System.Drawing.Point(110, 108);
            this.calcRealMoney.Size = new System.Drawing.Size(190, 28);
            this.calcRealMoney.Properties.Precision = 2;
            this.calcRealMoney.EditValueChanged += new EventHandler(this.calcRealMoney_EditValueChanged);
            this.calcRealMoney.KeyDown += new KeyEventHandler(this.calcRealMoney_KeyDown);
            this.btnOK.Location = new System.Drawing.Point(96, 172);
            this.btnOK.Size = new System.Drawing.Size(111, 37);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 172);
            this.btnCancel.Size = new System.Drawing.Size(111, 37);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDisaccount";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.dlgDisaccount_Load);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void dlgDisaccount_Load(object sender, EventArgs e)
        {
            this.TopMost = obriTro.Data.SysCfg.m_bPosFullScreen;
            // The total is set before the other two because both change handlers read calcTotal.
            calcTotal.Value = (decimal)m_dcTotalMoney;
            calcDiscount.Value = (decimal)m_dcDiscount;
            calcRealMoney.Value = (decimal)m_dcRealMoney;
            calcDiscount.Select();
            calcDiscount.SelectAll();
        }

        // 折扣率改变时按原金额算出实收金额
        private void calcDiscount_EditValueChanged(object sender, EventArgs e)
        {
            if (m_bCalculating)
                return;
            m_bCalculating = true;
            calcRealMoney.Value = DlMath.Round(calcTotal.Value * calcDiscount.Value / 100m);
            m_bCalculating = false;
        }

        // 实收金额改变时算出折扣率
        private void calcRealMoney_EditValueChanged(object sender, EventArgs e)
        {
            // A zero total would make the decimal division throw, so the rate is then left as it
            // is. For example, total 200 and paid 150 give rate 75.
            if (m_bCalculating || calcTotal.Value == 0m)
                return;
            m_bCalculating = true;
            calcDiscount.Value = DlMath.Round(calcRealMoney.Value / calcTotal.Value * 100m);
            m_bCalculating = false;
        }

        private void calcRealMoney_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the paid amount confirms the dialog through the same checks as OK.
            if (e.KeyCode == Keys.Return)
                btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (calcDiscount.Value < 0m || calcDiscount.Value > 100m)
            {
                DevFunc.TextEditMsgError(calcDiscount, "折扣率应在0到100之间");
                return;
            }
            // Both values are rounded again before being stored as doubles.
            m_dcDiscount = (double)DlMath.Round(calcDiscount.Value);
            m_dcRealMoney = (double)DlMath.Round(calcRealMoney.Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}

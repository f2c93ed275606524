using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Report
{
    /// <summary>
    /// 批量设置盘点数量
    /// </summary>
    public class dlgStocktaking_Count : XtraForm
    {
        private LabelControl lblCount;
        private CalcEdit calcCount;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// 输入的数量；取消时返回 double.MinValue
        /// </summary>
        public static double Show()
        {
            dlgStocktaking_Count dlg = new dlgStocktaking_Count();
            if (dlg.ShowDialog() != DialogResult.OK)
                return double.MinValue;
            return (double)dlg.calcCount.Value;
        }

        public dlgStocktaking_Count()
        {
            lblCount = new LabelControl();
            calcCount = new CalcEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            lblCount.Location = new System.Drawing.Point(12, 15);
            lblCount.Text = "盘点数量";
            calcCount.Location = new System.Drawing.Point(70, 12);
            calcCount.Size = new System.Drawing.Size(150, 21);
            calcCount.Properties.Precision = 3;
            btnOK.Location = new System.Drawing.Point(64, 48);
            btnOK.Text = "确定(&O)";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.Location = new System.Drawing.Point(145, 48);
            btnCancel.Text = "取消(&C)";
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(236, 84);
            Controls.AddRange(new Control[] { lblCount, calcCount, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "批量设置";
        }
    }
}

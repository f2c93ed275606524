using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xyQry
{
    public static class SpInput
    {
        /// <summary>
        /// 输入一个数值；取消时返回 double.MinValue
        /// </summary>
        public static double InputDouble()
        {
            using (XtraForm dlg = new XtraForm())
            {
                CalcEdit calc = new CalcEdit();
                SimpleButton btnOK = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK };
                SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
                dlg.Text = "请输入数值";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new Size(260, 80);
                calc.SetBounds(12, 12, 236, 21);
                btnOK.SetBounds(92, 44, 75, 25);
                btnCancel.SetBounds(173, 44, 75, 25);
                dlg.Controls.AddRange(new Control[] { calc, btnOK, btnCancel });
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return double.MinValue;
                }
                return (double)calc.Value;
            }
        }
    }
}

/*
 * Builds a small modal dialog in code with a DevExpress calculator edit box and OK/Cancel buttons,
 * and returns the number entered. double.MinValue marks a cancel, so callers must compare against
 * it. The parameterless form uses a fixed caption, no label and the edit box's own precision.
 */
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
            return InputDouble("请输入数值", null, null);
        }

        /// <summary>
        /// 输入一个数值；取消时返回 double.MinValue。
        /// strLabel 为 null 时输入框前不加标签；nPrecision 为 null 时保留输入框默认的小数位数
        /// </summary>
        public static double InputDouble(string strCaption, string strLabel, int? nPrecision)
        {
            // The using block disposes the form together with every control added to it once the
            // result has been read.
            using (XtraForm dlg = new XtraForm())
            {
                CalcEdit calc = new CalcEdit();
                SimpleButton btnOK = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK };
                SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
                dlg.Text = strCaption;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.MaximizeBox = false;
                dlg.MinimizeBox = false;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new Size(260, 80);
                // Without a label, the edit box takes the full 236-pixel width. With one, it
                // starts at x=70 and narrows to 178, so both layouts end at x=248, 12 pixels
                // inside the 260-wide client area.
                if (strLabel == null)
                {
                    calc.SetBounds(12, 12, 236, 21);
                }
                else
                {
                    LabelControl lbl = new LabelControl { Text = strLabel, Location = new Point(12, 15) };
                    dlg.Controls.Add(lbl);
                    calc.SetBounds(70, 12, 178, 21);
                }
                if (nPrecision.HasValue)
                {
                    calc.Properties.Precision = nPrecision.Value;
                }
                btnOK.SetBounds(92, 44, 75, 25);
                btnCancel.SetBounds(173, 44, 75, 25);
                dlg.Controls.AddRange(new Control[] { calc, btnOK, btnCancel });
                // Each button carries a DialogResult, so Enter and Esc close the dialog as OK or
                // Cancel without click handlers.
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return double.MinValue;
                }
                // CalcEdit.Value is a decimal, so the cast converts it to double.
                return (double)calc.Value;
            }
        }
    }
}

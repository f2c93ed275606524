/*
 * Shows a borderless modal dialog with a paid amount and a returned amount, both formatted with
 * one format string. Show builds the form and blocks on ShowDialog, the constructor fills the
 * labels once InitializeComponent has created them, and on load the font shrinks by the length of
 * the paid text.
 */
using System;
using DevExpress.XtraEditors;
using obriTro;
using System.Drawing;
using DevExpress.Utils;
using ZalneNex;
using pgRiG4LbW8VDZKE3Xj;
using sESkYBEWshntw7Yheu;

namespace obriTro.POS
{
    public partial class dlgPosOK : XtraForm
    {
        public static void Show(double dbPay, double dbReturn)
        {
            dlgPosOK frmPosOK = new dlgPosOK(dbPay, dbReturn);
            frmPosOK.ShowDialog();
        }
        public dlgPosOK(double dbPay, double dbReturn)
        {
            wISB4duN2ZdnRwv79n.lB6ZVhczR6msm();
            InitializeComponent();
            //做个初始化             
            lblPay.Text = dbPay.ToString(GetString(8552));
            lblReturn.Text = dbReturn.ToString(GetString(8552));
        }

        internal static string GetString(int id)
        {
            return (string)pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        /// <summary>
        /// 事件处理:按金额长度调整字体大小
        /// </summary>
        private void dlgPosOK_Load(object sender, EventArgs e)
        {
            int length = lblPay.Text.Length;
            // Seven characters or fewer keep the designer's 40-point font.
            if (length <= 7)
            {
                return;
            }
            Font font = lblPay.Appearance.GetFont();
            float size = 40f;
            switch (length)
            {
                case 8:
                    size = 34f;
                    break;
                case 9:
                    size = 28f;
                    break;
                case 10:
                    size = 22f;
                    break;
                default:
                    // From 11 characters on, each character past 7 costs 6 points: 11 gives 16, 12
                    // gives 10, and 13 gives 4, which is raised to 9.
                    size -= (length - 7) * 6;
                    if (size <= 9f)
                    {
                        size = 9f;
                    }
                    break;
            }
            font = new Font(font.Name, size, font.Style, font.Unit);
            // The size follows the paid text alone, but both labels share it.
            lblPay.Font = font;
            lblReturn.Font = font;
        }

    }
}

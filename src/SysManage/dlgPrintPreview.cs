/*
 * Keeps one non-modal preview window in a static field and reuses it. Show creates the window if
 * none exists or the old one was disposed, then places it, sets its height and text, and shows it.
 * CloseWin closes it and clears the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.SysManage
{
    /// <summary>
    /// 小票预览：在给定位置显示小票文字（驱动打印时由参数配置调用）
    /// </summary>
    public class dlgPrintPreview : XtraForm
    {
        private static dlgPrintPreview m_instance = null;
        private MemoEdit txtTicket;

        public dlgPrintPreview()
        {
            txtTicket = new MemoEdit();
            txtTicket.Dock = DockStyle.Fill;
            // A fixed-width font gives every character the same width, so space-aligned ticket
            // columns keep their layout.
            txtTicket.Font = new Font(FontFamily.GenericMonospace, 9f);
            txtTicket.Properties.ReadOnly = true;
            this.Controls.Add(txtTicket);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.Text = "小票预览";
        }

        public static void Show(int nX, int nY, int nHeight, string strText)
        {
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new dlgPrintPreview();
            }
            m_instance.Location = new Point(nX, nY);
            // Width is fixed at 320 pixels; only the height comes from the caller.
            m_instance.Size = new Size(320, nHeight);
            m_instance.txtTicket.Text = strText;
            m_instance.Show();
        }

        public static void CloseWin()
        {
            if (m_instance != null && !m_instance.IsDisposed)
            {
                m_instance.Close();
            }
            m_instance = null;
        }
    }
}

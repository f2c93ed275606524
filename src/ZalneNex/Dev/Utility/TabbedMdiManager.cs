/*
 * Extends the DevExpress tabbed MDI manager with a background image, shown centred in the parent
 * form's MDI client area.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 多文档页签管理，没有打开的窗口时在主窗口的空白区显示背景图
    /// </summary>
    public class TabbedMdiManager : XtraTabbedMdiManager
    {
        private Image m_backImage;

        public Image BackImage
        {
            get { return m_backImage; }
            set
            {
                m_backImage = value;
                // Without a parent, the image is only stored and this class does not apply it
                // later, so set MdiParent before BackImage.
                if (MdiParent == null)
                {
                    return;
                }
                // Every MdiClient among the parent's controls gets the image.
                foreach (Control control in MdiParent.Controls)
                {
                    if (control is MdiClient)
                    {
                        control.BackgroundImage = value;
                        control.BackgroundImageLayout = ImageLayout.Center;
                    }
                }
            }
        }
    }
}

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace obriTro.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 弹出配置窗口
        /// </summary>
        public static void Show()
        {
            dlgConfig dlg = new dlgConfig();
            // Modal: blocks the caller until the user closes the dialog.
            dlg.ShowDialog();
        }

        public dlgConfig()
        {
            InitializeComponent();
        }

    }
}

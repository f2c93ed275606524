/*
 * Configuration dialog that a static method opens modally, with helpers keeping dependent controls
 * in step with checkboxes. RefreshControlStates replays checkbox handlers so enabled states match
 * loaded settings, the default-font handler locks per-section font controls, and
 * IsPrintItemChecked reads one print item by index.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
            // ShowDialog blocks until the user closes the dialog.
            dlg.ShowDialog();
        }

        public dlgConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按读入的设置启用或禁用相关的控件
        /// </summary>
        private void RefreshControlStates()
        {
            // Handlers are called directly with a null sender, so they must not rely on sender.
            ck使用客显_CheckedChanged(null, System.EventArgs.Empty);
            ck使用打印机_CheckedChanged(null, System.EventArgs.Empty);
            cbBackup_CheckedChanged(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// 使用默认字体时不能设置各部分的字体
        /// </summary>
        private void cbPrintDefaultFont_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (Control ctl in new Control[] { cboPrintTitleFont, spinPrintTitleFontSize, cbPrintTitleBold, cboPrintInfoFont,
                spinPrintInfoFontSize, cbPrintInfoBold, cboPrintFooterFont, spinPrintFooterFontSize, cbPrintFooterBold })
            {
                // Checking the default font disables all nine font controls, and unchecking it
                // enables them again.
                ctl.Enabled = !cbPrintDefaultFont.Checked;
            }
        }

        /// <summary>
        /// 打印项目的第 nIndex 项是否选中(项目次序同 dlgConfig_Load 中加入的次序)
        /// </summary>
        private bool IsPrintItemChecked(int nIndex)
        {
            // An indeterminate state counts as unchecked, and an out-of-range nIndex makes the
            // indexer throw.
            return cboPrintItems.Properties.Items[nIndex].CheckState == CheckState.Checked;
        }

    }
}

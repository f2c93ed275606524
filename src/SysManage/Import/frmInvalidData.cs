/*
 * Shows a read-only grid of the given rows with a bottom panel asking whether to continue, and
 * Show turns the choice into a bool.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace obriTro.SysManage.Import
{
    /// <summary>
    /// 列出导入时不能导入的行，由用户决定是否跳过它们继续导入
    /// </summary>
    public class frmInvalidData : XtraForm
    {
        /// <summary>
        /// Builds its controls in code. The grid shows whatever columns the table has; for
        /// ImportFromExcelEx's question table these are the row number and the error text.
        /// </summary>
        public frmInvalidData(DataTable dtInvalid)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            LabelControl lblTip = new LabelControl();
            SimpleButton btnContinue = new SimpleButton();
            SimpleButton btnCancel = new SimpleButton();
            PanelControl panel = new PanelControl();
            this.Text = "数据有误";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 360);
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            grid.Dock = DockStyle.Fill;
            grid.DataSource = dtInvalid;
            view.OptionsBehavior.Editable = false;
            lblTip.Text = "以下各行不能导入。跳过这些行、继续导入其余的数据吗？";
            lblTip.Location = new Point(8, 12);
            btnContinue.Text = "继续导入";
            btnContinue.SetBounds(376, 8, 85, 25);
            // Clicking a button that has a DialogResult closes the modal form with that result.
            btnContinue.DialogResult = DialogResult.OK;
            btnCancel.Text = "取消导入";
            btnCancel.SetBounds(467, 8, 85, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 41;
            panel.Controls.AddRange(new Control[] { lblTip, btnContinue, btnCancel });
            this.Controls.Add(grid);
            this.Controls.Add(panel);
            // Esc maps to cancel. No AcceptButton is set, so Enter does not continue the import.
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 选择继续导入时返回 true
        /// </summary>
        public static bool Show(DataTable dtInvalid)
        {
            using (frmInvalidData dlg = new frmInvalidData(dtInvalid))
            {
                // Closing through the title bar also yields Cancel, so only the continue button
                // returns true.
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }
}

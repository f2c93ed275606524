/*
 * Opens a modal window listing the detail lines of one sale. ShowPosInfo builds a docked grid and
 * fills it from the tb_posdetail rows with the given PosID. It titles the window with that sale's
 * 流水号, shows it centred on its parent, and the using block disposes the window once it closes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using obriTro.Data;

namespace obriTro.Member
{
    /// <summary>
    /// 小票: the lines of one sale, opened from the points history.
    /// </summary>
    public class dlgPosInfo : XtraForm
    {
        public static void ShowPosInfo(long nPosID)
        {
            using (dlgPosInfo dlg = new dlgPosInfo())
            {
                GridControl grid = new GridControl();
                GridView view = new GridView();
                grid.MainView = view;
                grid.Dock = DockStyle.Fill;
                // The left join keeps a line even when its GoodsID has no T_Goods row; the name
                // and unit then come back empty.
                grid.DataSource = DataMgr.Instance.ExecuteForTable("select d.编号, g.品名, g.单位, d.单价, d.数量, d.金额, d.折扣额 from tb_posdetail d left join T_Goods g on g.GoodsID = d.GoodsID where d.PosID = ?", nPosID);
                DevFunc.InitGrid(view, new DevExpress.XtraGrid.Columns.GridColumn[0]);
                dlg.Controls.Add(grid);
                dlg.Text = "小票 " + DataMgr.Instance.ExecuteScale("select 流水号 from tb_posinfo where ID = ?", nPosID);
                dlg.ClientSize = new System.Drawing.Size(560, 320);
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
        }
    }
}

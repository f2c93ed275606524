/*
 * Lists saved stocktaking records in a grid that is built entirely in the constructor, and acts on
 * the focused row. The constructor creates the columns and bottom buttons and wires their clicks.
 * Load then registers help and fills the grid through RefreshTheData, which delete calls again to
 * reload. Viewing and deleting each need a focused row and a permission before anything happens,
 * while print and export pass the grid with the form's title to ThisPublic.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.Report
{
    /// <summary>
    /// 盘点统计：保存过的盘点单，双击查看(dlgStocktaking.Show)
    /// </summary>
    public class dlgStocktakingList : XtraForm, IRefresh, IPrint, IExport
    {
        private GridControl gridControl;
        private GridView gridView;
        private PanelControl panelBottom;
        private SimpleButton btnView;
        private SimpleButton btnDelete;
        private SimpleButton btnPrint;
        private SimpleButton btnExport;
        private SimpleButton btnHelp;

        public dlgStocktakingList()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            panelBottom = new PanelControl();
            btnView = new SimpleButton();
            btnDelete = new SimpleButton();
            btnPrint = new SimpleButton();
            btnExport = new SimpleButton();
            btnHelp = new SimpleButton();
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.GridControl = gridControl;
            gridView.OptionsView.ShowGroupPanel = false;
            // Double-clicking a row goes through the same handler as the View button, so it gets
            // the same row and permission checks.
            gridView.DoubleClick += new EventHandler(btnView_Click);
            // Each pair is a caption and a field name. Pair i becomes column i at visible index i,
            // and the field names must match columns of the Stocktaking table for values to show.
            string[,] cols = { { "编号", "Serial" }, { "开始时间", "BeginTime" }, { "结束时间", "EndTime" }, { "盘点人", "Waiter" },
                { "盈亏数量", "CountProfit" }, { "盈亏金额", "MoneyProfit" }, { "备注", "Memo" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                GridColumn col = new GridColumn();
                col.FieldName = cols[i, 1];
                col.Caption = cols[i, 0];
                gridView.Columns.Add(col);
                col.Visible = true;
                col.VisibleIndex = i;
            }
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 40;
            SimpleButton[] buttons = { btnView, btnDelete, btnPrint, btnExport, btnHelp };
            string[] texts = { "查看", "删除", "打印", "导出", "帮助" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                // Buttons are 80 wide with a 6-pixel gap, so each starts 86 further right, e.g.
                // the fifth (i = 4) starts at x = 352.
                buttons[i].Location = new System.Drawing.Point(8 + i * 86, 8);
                buttons[i].Size = new System.Drawing.Size(80, 23);
                panelBottom.Controls.Add(buttons[i]);
            }
            // btnHelp gets no handler here; Load hands it to HelpManager.AddClick.
            btnView.Click += new EventHandler(btnView_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnPrint.Click += delegate { Print(true); };
            btnExport.Click += delegate { Export(); };
            Controls.Add(gridControl);
            Controls.Add(panelBottom);
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "dlgStocktakingList";
            Text = "盘点统计";
            Load += new EventHandler(dlgStocktakingList_Load);
        }

        private void dlgStocktakingList_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gridView, new GridColumn[0]);
            HelpManager.Instance.Add(this, HelpType.盘点统计);
            HelpManager.Instance.AddClick(btnHelp, HelpType.盘点统计);
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Binds a freshly queried table on each call, with the highest ID first.
            gridControl.DataSource = DataMgr.Instance.ExecuteForTable("select * from Stocktaking order by ID desc");
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // With no focused row, e.g. on an empty grid, the || stops before the permission
            // check, so nothing happens and no message is shown.
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null || !DataUser.HasPowerWithMsg(PowerType.系统管理_盘点查看))
                return;
            // The unboxing cast needs ID to come back as a 64-bit integer; any other type throws
            // InvalidCastException.
            dlgStocktaking.Show((long)dr["ID"]);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null || !DataUser.HasPowerWithMsg(PowerType.系统管理_盘点删除))
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选定的盘点单吗?"))
                return;
            // A false result is reported as a stocktaking already posted to stock in/out, and the
            // grid is not reloaded.
            if (!DataCRUD.DeleteStocktakingInfo((long)dr["ID"]))
            {
                ZalneNex.Dev.PublicFunc.MsgError("已执行盘点出入库的盘点单不能删除！");
                return;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, Text);
        }
    }
}

/*
 * Shows the detail lines of one stocktaking record in an editable grid and lets the user pick
 * another record, page through results, print and export. On load the form gets the temporary
 * stocktaking id into nID, configures the grid columns and loads that record's details through
 * InitForm. _Query opens a search dialog, and the record chosen there replaces nID and the grid's
 * data source. The paging methods only change BeginPage and then call RefreshData, which reloads
 * through Query. The custom cell drawing and the selection handler add visual checks and quantity
 * checks on top of the same grid.
 */
using System;
using System.Collections.Generic;
using System.Data; 
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Drawing;
using ZalneNex; using System.Data.SQLite; using ZalneNex.Db;
using ZalneNex.Dev; using ZalneNex.Utility; using ZalneNex.UI;using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;using obriTro.Data;using System.Threading;using DevExpress.XtraCharts;
using ZalneNex.Interface; using obriTro.Data.Model;

namespace obriTro.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region 公有成员
        #endregion

        #region 构造函数
        /// <summary>
        /// Registers the form as an MDI child of the main window as soon as it is constructed.
        /// </summary>
        public dlgStocktaking()
        {
            Main.Instance.ShowMdiChild(this);
        }
        #endregion

        #region 私有成员
        bool ENTER_nStocktakingNo_Ptop = false;
        bool ENTER_nCellValueChanged = true;
        bool ENTER_tbGoodsIDKeyDown = false;
        bool ENTER_SelectedIndexChanged = false;
        /// <summary>
        /// Id of the stocktaking record whose details are in the grid. It is set on load and
        /// replaced when a record is chosen in the query dialog.
        /// </summary>
        long nID;

        /// <summary>
        /// Decides which quantity column InitForm shows. When true, _Query also keeps only the rows
        /// whose computeQty is above zero.
        /// </summary>
        public bool isEdit { get; set; }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体 初始化时触发
        /// </summary>
        private void Form_Report_Stocking_Load(object sender, EventArgs e)
        {
            nID = DataCRUD.GetTempStocktaking();
            StocktakingInfo info = DataCRUD.GetStocktakingInfo(nID);

            #region 列设置
            // colSpecialType is passed twice, so the list of columns handed to InitGrid contains
            // it twice.
            DevFunc.InitGrid(grdData, colApprove,
                colBrand, colComputeQty, colCreate_date,
                colCreater, colCurQty, colDeleter,
                colGoodsID, colGoodsName, colGoodsNo,
                coliID, colnUseless, colnRemaining,
                colPackageUnit, colPayment, colQty,
                colRemark, colReserve, colSize,
                colCategory, colSpecialType,
                colSpecialType);

            grdData.OptionsBehavior.Editable = true;
            grdData.CustomDrawCell += grdData_CustomDrawCell;

            #region 设置可编辑列
            // Only goods ID, quantity and remark can be edited; every other column stays read-only
            // even though the view is editable.
            colGoodsID.OptionsColumn.AllowEdit =
                colQty.OptionsColumn.AllowEdit =
                colRemark.OptionsColumn.AllowEdit = true;
            #endregion

            #endregion

            #region 初始化报损类型
            ThisPublic.InitGoodsPartInfo(cbxReserve, GoodsPartInfo.报损);
            #endregion

            #region 文本框的双击事件
            DevBaseEdit.DobleClickClear(tbGoodsID, tbStocktakingNo);
            #endregion

            #region 业务信息
            nID = DataCRUD.GetTempStocktaking();
            info = DataCRUD.GetStocktakingInfo(nID);
            // The title and form fields are filled only when a stocktaking record exists for the
            // temporary id. Otherwise the grid stays empty.
            if (info != null)
            {
                this.Text = string.Format("{0} {1}", this.Text, info.盘点单号);
                InitForm(info);
            }
            #endregion

            // Column layout settings are tied to the context menu and keyed by this form's Name.
            DevColumnConfig.Instance.InitGridColumnConfig(grdData, contextMenuStrip1, this.Name, true, true);

            HelpManager.Instance.Add(this, HelpType.report_cost_stock);
            HelpManager.Instance.AddClick(this, HelpType.report_cost_stock);
        }

        private void grdData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the computeQty cells are styled. A value that differs from the row's
            // iRemainding value is drawn bold and red, so a count of 12 against a system stock of
            // 10 stands out.
            if (e.Column.FieldName == this.colComputeQty.FieldName)
            {
                double 当前库存 = Convert.ToDouble(e.CellValue);
                double 系统盘点库存 = (double)grdData.GetRowCellValue(e.RowHandle, grdData.Columns["iRemainding"]);

                if (当前库存 != 系统盘点库存)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Re-entrancy guard for grdData_SelectedRowsCountChanged. The handler writes back into
        /// rows it is walking, which can raise selection events again.
        /// </summary>
        bool values = false;
        /// <summary>
        /// 如果此商品为特殊商品 则 检测修改后的数量是否为一包中的支数
        /// </summary>
        private void grdData_SelectedRowsCountChanged(object sender, EventArgs e)
        {
            if (values) return;
            values = true;

            Dictionary<string, string> SpecialGoods = ThisPublic.GetSpecialGoods();

            int[] rowHandlearr = grdData.GetSelectedRows();

            string cpmc = string.Empty;
            foreach (int rowHandle in rowHandlearr)
            {
                cpmc = grdData.GetDataRow(rowHandle)["cpmc"].ToString();
                // Only goods listed by GetSpecialGoods are checked; their dictionary value is the
                // pack size.
                if (!SpecialGoods.ContainsKey(cpmc)) continue;

                double qty = Convert.ToDouble(grdData.GetDataRow(rowHandle)["qty"]);
                // A quantity of zero is never questioned. With a pack size of 10 and a quantity of
                // 25, 25 % 10 = 5, so the count dialog opens. An entry of 30 is kept and an entry
                // of 35 becomes 0.
                if (qty != 0 && Convert.ToInt32(qty) % Convert.ToInt32(SpecialGoods[cpmc]) != 0)
                {
                    double count = dlgStocktaking_Count.Show();
                    grdData.GetDataRow(rowHandle)["qty"] = count % Convert.ToInt32(SpecialGoods[cpmc]) == 0 ? count : 0;
                }
            }
            values = false;
        }

        #endregion

        #region 自定义函数 
        void InitForm(StocktakingInfo info)
        {
            tbStocktakingNo.Text = info.盘点单号;
            dtpDate.DateTime = DateTime.Now;
            cbxType.Text = info.盘点单类型.ToString();
            cBoxiPageSize.Text =Data.DataCRUD.PageSize.ToString();
            // If the type text matches no item, the combo falls back to its first entry.
            if (cbxType.EditValue == null) cbxType.SelectedIndex = 0;

            // All keeps the reserve combo locked. Part locks it on its second entry. Scrapped
            // selects the second entry but leaves it editable.
            switch (info.盘点单类型)
            {
                case StocktakingType.All:
                    cbxReserve.Enabled = false;
                    break;
                case StocktakingType.Part:
                    cbxReserve.SelectedIndex = 1;
                    cbxReserve.Enabled = false;
                    break;
                case StocktakingType.Scrapped:
                    cbxReserve.SelectedIndex = 1;
                    cbxReserve.Enabled = true;
                    break;
            }


            // The two columns are shown one at a time: current quantity in edit mode, remaining
            // quantity otherwise.
            colCurQty.Visible = isEdit;
            colnRemaining.Visible = !isEdit;


            #region 业务
            grdData.GridControl.DataSource = DataCRUD.GetStocktakingInfoDetails(nID, true);//查询出所有的商品盘点情况
            #endregion
        }


        void _Query()
        {
            // The search and the dialog run inside the waiting form with this message. The
            // completion delegate is empty.
            WaitingFrm.WaitMe.DoWork("正在查询单据信息", delegate ()
            {
                dlgLoadData_Stocktaking_Query dlgTemp = new dlgLoadData_Stocktaking_Query(false, isEdit);
                int beginPage = BeginPage,
                    recCount = 0,
                    pageSize = Convert.ToInt32(cBoxiPageSize.Text.Trim()),
                    totalPage = TotalPages;
                dlgTemp.ReportHeader = GetHeaderFromInput();
                dlgTemp._SetGridData(DataCRUD.QryStocktakingInfo(dlgTemp.GetCondition(), pageSize, beginPage, out recCount));
                // Number of pages, rounded up, with at least one page. For example, 45 records at
                // 20 per page give 45 / 20 + 1 = 3 pages, 40 records give 2, and 0 records give 1.
                dlgTemp.TotalPages = recCount > 0 ? (recCount % pageSize > 0 ? recCount / pageSize + 1 : recCount / pageSize) : 1;
                if (dlgTemp.ShowDialog() == DialogResult.OK)
                {
                    nID = dlgTemp.nID;

                    DataTable dtTemp = DataCRUD.GetStocktakingInfoDetails(nID, true);
                    DataTable detail = null;
                    if (isEdit)
                    {
                        detail = null;
                        // The filter compares against a string literal, so the result depends on
                        // how DataTable.Select converts it for the column type.
                        DataRow[] rows = dtTemp.DefaultView.ToTable().Select("computeQty>'0'");
                        // CopyToDataTable throws on an empty set of rows, so an empty result
                        // clears the grid instead.
                        if (rows.Length <= 0)
                        {
                            grdData.GridControl.DataSource = null;
                        }
                        else
                        {
                            detail = rows.CopyToDataTable();
                            grdData.GridControl.DataSource = detail;
                        }

                    }
                    else
                    {
                        detail = dtTemp.DefaultView.ToTable();
                        grdData.GridControl.DataSource = detail;
                    }

                    // The caption uses the form's own BeginPage and TotalPages, not the page count
                    // computed for the dialog.
                    tbMessage.Text = string.Format("第【{0}】页 共【{1}】页", BeginPage, TotalPages);
                }
            }, delegate { }, 20);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="printContent">打印的行</param>
        /// <param name="printrow">表示打印所有  0:表示打印所有  1：表示打印选中行</param>
        private void Print(string printContent, string printrow)
        {
            // mIsQury is raised only while _Query runs. The grid is printed afterwards with the
            // header built from the current inputs.
            mIsQury = true;
            _Query();
            mIsQury = false;

            ThisPublic.Print(grdData.GridControl, GetHeaderFromInput());
        }
        #endregion

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(grdData);
        }

        #region IRefresh 成员

        public void RefreshData()
        {
            // CellValueChanged is detached while Query reloads the data, so reloading does not run
            // the edit handler, and it is attached again afterwards. The first row is then focused
            // if any rows exist.
            grdData.CellValueChanged -= new CellValueChangedEventHandler(grdData_CellValueChanged);
            Query();
            grdData.CellValueChanged += new CellValueChangedEventHandler(grdData_CellValueChanged);
            if (grdData.RowCount > 0)
                grdData.FocusedRowHandle = 0;
        }
        #endregion

        #region 重写 Query
        /// <summary>
        /// 第1页 
        /// </summary>
        public void First()
        {
            BeginPage = 1;
            RefreshData();
        }

        /// <summary>
        /// 上1页
        /// </summary>
        public void Previous()
        {
            // Moves one page back and reloads. BeginPage is not bounded here.
            BeginPage--;
            RefreshData();
        }

        /// <summary>
        /// 下1页
        /// </summary>
        public void Next()
        {
            BeginPage++;
            RefreshData();
        }

        /// <summary>
        /// 最后1页
        /// </summary>
        public void Last()
        {
            // Jumps to the page count last stored in TotalPages.
            BeginPage = TotalPages;
            RefreshData();
        }


        #endregion

        #region IPrint 成员
        public void Print()
        {
            // Both Print overloads pass "0", meaning print all rows.
            Print("", "0");
        }

        public void Print(string strPrint)
        {
            Print(strPrint, "0");
        }

        /// <summary>
        /// Prints whatever the grid shows now, without running the query first as Print does.
        /// </summary>
        public void PrintPreview_Print()
        {
            ThisPublic.Print(grdData.GridControl, GetHeaderFromInput());
        }

        #endregion

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #region IExport 成员

        public void Export()
        {
            // Default file name. The extension comes from HelpThings.ExcelExt.
            Export("Report_Stocktaking");
        }

        public void Export(string strFile)
        {
            ThisPublic.Export(grdData.GridControl, string.Format("{0}.{1}",strFile, HelpThings.ExcelExt));
        }

        #endregion

    }
}

/*
 * Handles the count-entry side of a stocktaking dialog: counted quantities reach the grid's
 * DataTable rows through a batch-set command, barcode scans and direct cell edits. Each path
 * writes 数量2 and 盘点数量 together, derives 损溢数量 and 损溢金额 from 数量1 and 售价, and stamps 盘点时间 only when
 * it is still empty. UpdateButtonStatus ties the buttons and grid editability to m_status. The
 * scan path checks m_status itself, and the batch path checks the grid's Editable flag. GetInfo
 * then packages the table, the header fields and two grid summary values into a StocktakingInfo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private void BatchSetQty_Click(object sender, EventArgs e)
        {
            double qty;
            int[] selectedRowsHandle;
            // Editable is true only in the 开始盘点 state (see UpdateButtonStatus), so this check
            // limits batch setting to that state.
            if (!this.gridView.OptionsBehavior.Editable)
            {
                XtraMessageBox.Show("");
                return;
            }
            if (this.gridView.RowCount == 0)
            {
                XtraMessageBox.Show("");
                return;
            }
            // double.MinValue is treated as "no value entered", and the method returns without
            // touching any row.
            qty = xyQry.SpInput.InputDouble("批量设置", "盘点数量", 3);
            if (qty == double.MinValue)
                return;
            selectedRowsHandle = (int[])this.gridView.GetSelectedRows();
            foreach (int rowhandle in selectedRowsHandle)
            {
                System.Data.DataRow row = (System.Data.DataRow)this.gridView.GetDataRow(rowhandle);
                // Worked example: qty 5, 数量1 3 and 售价 1.25 give 损溢数量 2 and 损溢金额 Math.Round(2.5) =
                // 2, because Math.Round rounds halves to even and to zero decimals.
                row[clnStatus_Stocktaking.数量2] = qty; //实盘数量
                row[clnStatus_Stocktaking.盘点数量] = qty;
                row[clnStatus_Stocktaking.损溢数量] = qty - Convert.ToDouble(row[clnStatus_Stocktaking.数量1]);
                row[clnStatus_Stocktaking.损溢金额] = Math.Round(Convert.ToDouble(row[clnStatus_Stocktaking.损溢数量]) * Convert.ToDouble(row[clnStatus_Stocktaking.售价]));
                // The time of the first count is kept, so setting a row again does not move its
                // 盘点时间.
                if (Convert.IsDBNull(row[clnStatus_Stocktaking.盘点时间]))
                {
                    row[clnStatus_Stocktaking.盘点时间] = DateTime.Now;
                }
            }
        }

        private void GridMoveLast(object sender, EventArgs e)
        {
            this.gridView.MoveLast();
        }

        private void UpdateButtonStatus()
        {
            // Any status not listed here leaves the buttons and grid exactly as they were. Of the
            // listed states, only 开始盘点 makes the grid editable, and only 查看盘点 enables
            // simpleButton8.
            switch (m_status)
            {
                case StocktakingStatus.待盘:
                    this.simpleButton3.Enabled = true;
                    this.simpleButton4.Enabled = false;
                    this.simpleButton5.Enabled = false;
                    this.simpleButton6.Enabled = true;
                    this.simpleButton7.Enabled = false;
                    this.simpleButton8.Enabled = false;
                    this.gridView.OptionsBehavior.Editable = false;
                    break;
                case StocktakingStatus.开始盘点:
                    this.simpleButton3.Enabled = false;
                    this.simpleButton4.Enabled = true;
                    this.simpleButton5.Enabled = true;
                    this.simpleButton6.Enabled = true;
                    this.simpleButton7.Enabled = true;
                    this.simpleButton7.Text = "";
                    this.simpleButton8.Enabled = false;
                    this.gridView.OptionsBehavior.Editable = true;
                    break;
                case StocktakingStatus.暂停盘点:
                    this.simpleButton3.Enabled = false;
                    this.simpleButton4.Enabled = false;
                    this.simpleButton5.Enabled = false;
                    this.simpleButton6.Enabled = true;
                    this.simpleButton7.Enabled = true;
                    this.simpleButton7.Text = "";
                    this.gridView.OptionsBehavior.Editable = false;
                    this.simpleButton8.Enabled = false;
                    break;
                case StocktakingStatus.查看盘点:
                    this.simpleButton3.Enabled = false;
                    this.simpleButton4.Enabled = false;
                    this.simpleButton5.Enabled = false;
                    this.simpleButton6.Enabled = false;
                    this.simpleButton7.Enabled = false;
                    this.simpleButton8.Enabled = true;
                    this.gridView.OptionsBehavior.Editable = false;
                    break;
            }
        }

        #region 条码扫描
        private void ShowHint_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            MessageBox.Show("");
        }
        private void Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the input and hint and plays the error sound without counting
            // anything.
            if (e.KeyCode == Keys.Escape)
            {
                this.buttonEdit1.Text = "";
                this.labelControl4.Text = "";
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            if (e.KeyCode != Keys.Return)
                return;

            // Scans are rejected outside 开始盘点, even though the barcode box itself stays usable.
            if (m_status != StocktakingStatus.开始盘点)
            {
                XtraMessageBox.Show("");
                this.buttonEdit1.Text = "";
                this.labelControl4.Text = "";
                return;
            }

            string barcode = this.buttonEdit1.Text.Trim();
            if (barcode == "")
            {
                this.labelControl4.Text = "";
                return;
            }

            // A null result and a code with no matching row both fall through to the
            // clear-and-error-sound tail.
            GoodsInfo gi = DataCRUD.GetGoodsInfo(barcode);
            if (gi != null)
            {
                double qty = 1d;
                // When the scanned code differs from the goods' 编号, it is parsed as a scale
                // barcode. If parsing fails, the method returns without clearing the text or
                // playing a sound. The weight replaces the default quantity of 1 only when
                // SysCfg.m_bUseScaleBar_Weight is set.
                if (gi.编号 != barcode)
                {
                    double price = 0d;
                    double weight = 0d;
                    double amount = 0d;
                    if (!DataCRUD.GetScaleBarWeight(barcode, out price, out weight, out amount))
                        return;
                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        qty = weight;
                    }
                }

                DataTable dt = this.gridControl.DataSource as DataTable;
                int index = 0;
                // A linear scan matches rows on 编号 and stops at the first match. index counts
                // DataTable positions and is later mapped to a grid row handle.
                foreach (DataRow row in dt.Rows)
                {
                    if (row[clnStatus_Stocktaking.编号].ToString() == gi.编号)
                    {
                        // Scans accumulate, and an empty cell counts as 0. For example, two scans
                        // of a unit item on an empty row leave 数量2 at 2.
                        row[clnStatus_Stocktaking.数量2] = (Convert.IsDBNull(row[clnStatus_Stocktaking.数量2]) ? 0d : Convert.ToDouble(row[clnStatus_Stocktaking.数量2])) + qty;
                        row[clnStatus_Stocktaking.盘点数量] = (Convert.IsDBNull(row[clnStatus_Stocktaking.盘点数量]) ? 0d : Convert.ToDouble(row[clnStatus_Stocktaking.盘点数量])) + qty;
                        // This reads the already incremented 数量2, so the difference includes the
                        // current scan.
                        row[clnStatus_Stocktaking.损溢数量] = Convert.ToDouble(row[clnStatus_Stocktaking.数量2]) - Convert.ToDouble(row[clnStatus_Stocktaking.数量1]);
                        row[clnStatus_Stocktaking.损溢金额] = Math.Round(Convert.ToDouble(row[clnStatus_Stocktaking.损溢数量]) * Convert.ToDouble(row[clnStatus_Stocktaking.售价]));
                        if (Convert.IsDBNull(row[clnStatus_Stocktaking.盘点时间]))
                        {
                            row[clnStatus_Stocktaking.盘点时间] = DateTime.Now;
                        }

                        this.buttonEdit1.Text = "";
                        this.labelControl4.Text = "" + qty.ToString("");

                        // Any earlier selection is cleared so that only the row just counted is
                        // focused and selected.
                        foreach (int rowhandle in this.gridView.GetSelectedRows())
                        {
                            this.gridView.UnselectRow(rowhandle);
                        }
                        // GetRowHandle converts the data-source position into the grid's handle,
                        // which can differ from index when the view is sorted or filtered.
                        int focusHandle = this.gridView.GetRowHandle(index);
                        this.gridView.FocusedRowHandle = focusHandle;
                        this.gridView.SelectRow(focusHandle);
                        ZalneNex.PublicFunc.PlayOKSound();
                        return;
                    }
                    index++;
                }
            }

            this.buttonEdit1.Text = "";
            this.labelControl4.Text = "";
            ZalneNex.PublicFunc.PlayErrorSound();
        }
        #endregion

        #region 数据操作相关
        //盘点数据
        public StocktakingInfo GetInfo()
        {
            DataTable dt;
            StocktakingInfo m_info;
            object obj;

            dt = this.gridControl.DataSource as System.Data.DataTable;
            // Calling GetInfo also sets dtEnd to the current time, so each call moves the end time
            // forward.
            this.dtEnd = DateTime.Now;
            m_info = new StocktakingInfo();
            m_info.编号 = this.strID;
            m_info.开始时间 = this.dtStart;
            m_info.结束时间 = this.dtEnd;
            m_info.备注 = this.textEdit2.Text.Trim();
            m_info.收银员 = DataUser.CurrentUser.姓名;
            m_info.data = dt;
            m_info.ID = this.nID;

            //计算损溢数量和金额
            obj = this.colQty3.SummaryItem.SummaryValue;
            // double.TryParse sets the out field to 0 when the summary text does not parse, so an
            // unparseable summary yields zero rather than an exception.
            double.TryParse(obj.ToString(), out m_info.盈亏数量);
            obj = this.gridColumn7.SummaryItem.SummaryValue;
            double.TryParse(obj.ToString(), out m_info.盈亏金额);

            return m_info;
        }

        private void Filter_Handler(object sender, EventArgs e)
        {
            Filter();
        }

        #endregion

        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            double v;
            // Only edits to 数量2 are processed. The other derived columns are rewritten from it
            // here.
            if (e.Column.FieldName != clnStatus_Stocktaking.数量2)
                return;

            DataRow row = this.gridView.GetDataRow(e.RowHandle);
            // An empty cell becomes 0, and other values are rounded to three decimals. For
            // example, 2.34567 is stored as 2.346 before the differences are computed.
            v = Convert.IsDBNull(e.Value) ? 0d : Math.Round(Convert.ToDouble(e.Value), 3);

            row[clnStatus_Stocktaking.数量2] = v;
            // 盘点数量 mirrors 数量2, as it does in the batch and scan paths.
            row[clnStatus_Stocktaking.盘点数量] = v;
            row[clnStatus_Stocktaking.损溢数量] = v - Convert.ToDouble(row[clnStatus_Stocktaking.数量1]);
            row[clnStatus_Stocktaking.损溢金额] = Math.Round(Convert.ToDouble(row[clnStatus_Stocktaking.损溢数量]) * Convert.ToDouble(row[clnStatus_Stocktaking.售价]));
            if (Convert.IsDBNull(row[clnStatus_Stocktaking.盘点时间]))
            {
                row[clnStatus_Stocktaking.盘点时间] = DateTime.Now;
            }
        }
    }
}

/*
 * Loads the in-stock goods list into a private table, lets the user flag goods and enter a
 * discount per row in the grid, and saves each row's flag and computed special price. The Load
 * handler must run first, because the keyword search, the cell handler and the save button all use
 * the table it builds. The keyword box narrows the grid's visible rows. Editing a cell recomputes
 * that row's special price from its price and discount. Saving checks that at least one row is
 * flagged, then writes the visible rows inside one transaction and rolls back at the first failed
 * write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsDiscountSetup : XtraForm
    {
        public dlgSetup ProperSetup;
        /// <summary>
        /// The load step replaces this table with its filtered copy, so every later filter and save
        /// acts on that copy.
        /// </summary>
        DataTable stmdt;    // GridControl数据源，在 LoadGoodsData() 初始化，由界面用户修改

        public dlgGoodsDiscountSetup()
        {
            InitializeComponent();

            // The Discount property parses Tag as text, so Tag must always hold an integer.
            tbxDiscount.Tag = 10000; // 初始值10000（表示原价）
        }

        private void dlgGoodsDiscountSetup_Load(object sender, EventArgs e)
        {
            // An empty keyword becomes an empty RowFilter, which keeps every row.
            LoadGoodsData(string.Empty);
            DevFunc.SetGridsStyle(gc2);
        }

        /// <summary>
        /// 找到名称中含指定关键词的商品。
        /// </summary>
        private void txbKeyword_TextChanged(object sender, EventArgs e)
        {
            tbkDiscount1.Text = Discount.ToString();

            try
            {
                string filter = string.Empty;
                if (txbKeyword.Text.Trim() != string.Empty)
                {
                    // Doubling single quotes keeps the keyword a literal inside the filter string:
                    // O'Neil becomes 'O''Neil'.
                    string key = txbKeyword.Text.Trim().Replace("'", "''");
                    // Column names are read by position, so key "ab" gives "<col1> like '%ab%' or
                    // <col4> like '%ab%'".
                    filter = (stmdt.DefaultView).ToTable().Columns[1].ColumnName + " like '%" + key + "%' or "
                           + (stmdt.DefaultView).ToTable().Columns[4].ColumnName + " like '%" + key + "%'";   // 商品名称+拼音缩写
                }

                (stmdt.DefaultView).RowFilter = filter;
            }
            catch (Exception ex) { DlLog.Log(ex, "txbKeyword_TextChanged"); }
        }
        /// <summary>
        /// 折扣值。
        /// </summary>
        private int Discount
        {
            get
            {
                // This throws FormatException if Tag is not integer text.
                return int.Parse(tbxDiscount.Tag.ToString());
            }
        }

        /// <summary>
        /// 应用数据到表格流程：ExecSqlite() -> stmdt сreated(c#) -> UI data loaded(c#) -> UI bind data and updated(user)
        /// 保存数据流程：GridData updated(user) -> ExecSqlite()
        /// </summary>
        /// <param name="keyword">搜索关键词。</param>
        private void LoadGoodsData(string keyword)
        {
            if (stmdt != null) stmdt = null;
            // Copy() lets the two added columns change only this dialog's table, not the table the
            // query returned.
            stmdt = DbQuery.GetGoodsListInStock().Copy();
            stmdt.Columns.Add("使用折扣", typeof(bool));
            stmdt.Columns.Add("特价");

            foreach (DataRow dr in stmdt.Rows) // 辅助列赋初值
            {
                dr["使用折扣"] = false;
                // Prices are rounded to two places here, so the special price is worked out from
                // the value the grid shows.
                dr["价格"] = DlMath.Round(dr["价格"].ToDouble(), 2);
            }

            try
            {
                (stmdt.DefaultView).RowFilter = keyword;
                // ToTable keeps only the rows that pass the filter, and stmdt then points at that
                // smaller table.
                var dtTemp = (stmdt.DefaultView).ToTable();
                stmdt = dtTemp;
                gc2.DataSource = dtTemp;

                // 商品数据表格样式设置
                for (int i = 0; i < dtTemp.Columns.Count; i++)
                {
                    // Every column is first hidden and locked; the lines below then show the name,
                    // flag and special-price columns and make only the last two editable.
                    dgvMain.Columns[i].Visible = false;
                    dgvMain.Columns[i].OptionsColumn.AllowEdit = false;
                    dgvMain.Columns[i].OptionsColumn.FixedWidth = true;
                }
                dgvMain.Columns[1].Visible = true; // 显示商品名
                dgvMain.Columns[13].Visible = true; // 显示折扣开关
                dgvMain.Columns[14].Visible = true; // 显示折扣特价
                dgvMain.Columns[13].OptionsColumn.AllowEdit = true;
                dgvMain.Columns[14].OptionsColumn.AllowEdit = true;
                dgvMain.Columns[1].OptionsColumn.FixedWidth = false;
            }
            catch (Exception ex) { DlLog.Log(ex, "LoadGoodsData"); }
        }

        /// <summary>
        /// UI DgMain Cell Special Logic Control
        /// 表格数据满了之后，再继续在商品列表输的话，UI 商品列表最后一行的数据会渲染不上，估计是 UI 可见在表格最后一行出的BUG
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CellValueChangedEventArgs</param>
        private void dgvMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string colFieldName = e.Column.FieldName;

            // 1.勾选折扣列
            if (colFieldName == "使用折扣")
            {
                // Checking the flag writes the discount cell back as a number; unchecking it
                // clears the cell.
                if (bool.Parse(dgvMain.GetFocusedRowCellValue(this.dgvMain.Columns["使用折扣"]).ToStringEx()))
                    dgvMain.SetFocusedRowCellValue(this.dgvMain.Columns["折扣"],
                        this.dgvMain.GetFocusedRowCellValue(this.dgvMain.Columns["折扣"]).ToDouble());
                else dgvMain.SetFocusedRowCellValue(this.dgvMain.Columns["折扣"], string.Empty);
            }

            // 2.数据正确性判断
            try
            {
                // e.Value belongs to whichever cell was edited, so a value that is not numeric
                // throws here and the catch logs it, and no special price is written for that
                // edit.
                double d0 = double.Parse(e.Value.ToString());
                if (d0 < 0 || d0 > 10000)
                    dgvMain.SetFocusedRowCellValue(this.dgvMain.Columns["折扣"], string.Empty);
                // The focused row's edits are committed to the data source before the price and
                // discount are read back.
                if (dgvMain.UpdateCurrentRow())
                {
                    double d1 = double.Parse(dgvMain.GetRowCellValue(e.RowHandle, "价格").ToStringEx());
                    double d2 = double.Parse(dgvMain.GetRowCellValue(e.RowHandle, "折扣").ToStringEx());
                    if (d2 >= 0 && d2 <= 100)
                    {
                        // Discount is taken as a percentage: price 50 with discount 20 gives 50 -
                        // 50 × 0.2 = 40.
                        double d3 = DlMath.Round(d1 - d1 * (d2 / 100));
                        dgvMain.SetRowCellValue(e.RowHandle, "特价", d3);
                    }
                }
            }
            catch (Exception ex) { DlLog.Log(ex, "dgvMain_CellValueChanged"); }
        }

        /// <summary>
        /// 按下保存会执行更新。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PreCheck()) return;

                Sqlite for_trans = new Sqlite(false);
                for_trans.BeginTrans();
                // The loop walks DefaultView, so only the rows that pass the current keyword
                // filter are written; unflagged rows among them are written with false.
                foreach (DataRowView o1 in stmdt.DefaultView)
                {
                    if (!(DataCRUD.SaveGoodsDiscount(o1["编号"].ToString(), o1["使用折扣"].ToBool(), o1["特价"].ToDouble())))
                    {
                        // After the rollback, the exception goes to the catch below, which only
                        // logs it, so the dialog stays open with no DialogResult.
                        for_trans.Rollback();
                        throw new Exception("折扣数据更新失败");
                    }
                }
                for_trans.Commit();

                PublicFunc.MsgSuccess("商品折扣信息更新成功"); 
                // Setting DialogResult to OK closes the dialog when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { DlLog.Log(ex, "btnSave_Click"); }
        }

        private bool PreCheck()
        {
            // 检查商品信息不为空
            {
                if (stmdt.Rows.Count == 0)
                {
                    PublicFunc.MsgError("没有商品信息");
                    return false;
                }
            }
            // 检查使用辅助列数据
            {
                var cnt = 0;
                // The loop stops at the first flagged row, so cnt is only ever 0 or 1.
                foreach (DataRow dr in stmdt.Rows)
                {
                    if ((bool)dr["使用折扣"])
                    {
                        cnt += 1;
                        break;
                    }
                }
                if (cnt == 0)
                {
                    PublicFunc.MsgError("没有辅助列[使用折扣]信息，更新终止");
                    return false;
                }
            }
            return true;
        }
    }
}

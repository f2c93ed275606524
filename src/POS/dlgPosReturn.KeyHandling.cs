/*
 * Handles the keys and buttons of the POS return dialog. In the goods grid, keys change the
 * focused row's count, delete the row or open its discount. In the goods box, Enter sends the text
 * to ProcessCommand or a goods lookup. In the bill box, Enter loads a stored sale's detail rows
 * into the goods grid table and recalculates totals. When a config flag is set, typing runs a live
 * goods search into the gcQuery list.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only on the focused data row of gvGoodsList; with no focused row, every key is
        /// ignored.
        /// </summary>
        void DetailView_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow row = (DataRow)gvGoodsList.GetFocusedDataRow();
            if (row == null) return;

            Console.WriteLine(e.KeyCode.ToString());
            Keys key = e.KeyCode;
            if (key == Keys.Delete)
            {
                this.DeleteFocusedRow(true);
                return;
            }

            double num;
            // Numpad and main-keyboard plus and minus both reach AddCount, Decimal deletes like
            // Delete, Divide or the slash key opens the row discount, and any other key returns
            // unchanged.
            switch (key)
            {
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Oemplus:
                case Keys.OemMinus:
                    num = 1;
                    break;
                case Keys.Decimal:
                    this.DeleteFocusedRow(true);
                    return;
                case Keys.Divide:
                case Keys.OemQuestion:
                    this.SetRowDiscount(row);
                    return;
                default:
                    return;
            }
            // Minus keys share the plus branch and then flip the sign, so pressing OemMinus calls
            // AddCount(row, -1).
            if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                num = -1;
            this.AddCount(row, num);
        }

        void Button_Click(object sender, EventArgs e)
        {
            this.DiscountBill();
        }
        /// <summary>
        /// Shows the same message as EditButton2_Click.
        /// </summary>
        void EditButton_Click(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(GXLHsZPrCXNaxTUKvL8w(60100));
        }
        /// <summary>
        /// Escape clears the box; only Enter with non-blank trimmed text goes further.
        /// </summary>
        void GoodsEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Escape)
            {
                text_bh.Text = "";
                return;
            }
            if (key != Keys.Return)
                return;

            string cv = text_bh.Text.Trim();
            if (cv == "")
            {
                XtraMessageBox.Show(GXLHsZPrCXNaxTUKvL8w(103392));
                return;
            }
            // ProcessCommand gets the text first; when it returns true the box is cleared and no
            // goods lookup runs.
            if (this.ProcessCommand(cv))
            {
                text_bh.Text = "";
                return;
            }
            QueryGoods(cv);
        }

        /// <summary>
        /// The live search runs only while SysCfg.m_bPosQueryImediately is set.
        /// </summary>
        void GoodsEdit_TextChanged(object sender, EventArgs e)
        {
            if (!Data.SysCfg.m_bPosQueryImediately)
                return;

            string key = text_bh.Text.Trim();
            if (key == "")
            {
                gcQuery.Visible = false;
                return;
            }
            DataTable table = (DataTable)DataCRUD.GetGoodsInfo_Pos(TableGoodsQuery, key);
            if (table == null)
            {
                gcQuery.Visible = false;
                return;
            }
            // An empty result table leaves gcQuery's visibility and data as they were.
            if (table.Rows.Count < 1)
                return;
            gcQuery.Visible = true;
            gcQuery.DataSource = table;
        }
        void EditButton2_Click(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(GXLHsZPrCXNaxTUKvL8w(60100));
        }
        /// <summary>
        /// Uses the goods box's pattern for the bill number: Escape clears, and Enter with
        /// non-blank text loads that bill.
        /// </summary>
        void BillEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                text_fydh.Text = "";
                return;
            }
            if (e.KeyCode != Keys.Return)
                return;

            string billNo = text_fydh.Text.Trim();
            if (billNo == "")
            {
                XtraMessageBox.Show(GXLHsZPrCXNaxTUKvL8w(103392));
                return;
            }
            ShowPos_F(billNo);
        }

        /// <summary>
        /// Appends every detail row of the stored sale found by key to the table bound to gcGoods.
        /// </summary>
        void ShowPos_F(string key)
        {
            PosInfo pos = (PosInfo)DataCRUD.GetPosInfo(key);
            // An unknown key puts the key into the error text, clears the box and leaves the grid
            // unchanged.
            if (pos == null)
            {
                text_fydh.ErrorText = string.Format(GXLHsZPrCXNaxTUKvL8w(116558), key);
                text_fydh.Text = "";
                return;
            }

            DataTable dtPosQuery = gcGoods.DataSource as DataTable;
            int[] copyColumns = { 60544, 7220, 7286, 7378, 7332, 7424, 3946, 21694, 8442, 58268, 21720, 7908, 7624, 8660, 41210, 8540, 8606 };
            // These columns are copied only when the detail field checked below is above zero;
            // otherwise they keep the new row's defaults.
            int[] positiveColumns = { 8862, 8918, 8976 };
            foreach (DataRow dtDetail in pos.DataPosDetail.Rows)
            {
                DataRow row = dtPosQuery.NewRow();
                foreach (int id in copyColumns)
                {
                    string col = GXLHsZPrCXNaxTUKvL8w(id);
                    row[col] = dtDetail[col];
                }
                row[GXLHsZPrCXNaxTUKvL8w(8492)] = 0d;
                string col8720 = GXLHsZPrCXNaxTUKvL8w(8720);
                row[col8720] = dtDetail[col8720];

                if ((long)dtDetail[GXLHsZPrCXNaxTUKvL8w(21744)] > 0L)
                {
                    foreach (int id in positiveColumns)
                    {
                        string col = GXLHsZPrCXNaxTUKvL8w(id);
                        row[col] = dtDetail[col];
                    }
                }
                string col9028 = GXLHsZPrCXNaxTUKvL8w(9028);
                row[col9028] = dtDetail[col9028];
                string col9080 = GXLHsZPrCXNaxTUKvL8w(9080);
                row[col9080] = dtDetail[col9080];
                row[GXLHsZPrCXNaxTUKvL8w(60230)] = DiscountType.dtMoney;
                // The row joins the table before the goods lookup and CalcRow, so CalcRow works on
                // a row already in the grid.
                dtPosQuery.Rows.Add(row);

                GoodsInfo gd = (GoodsInfo)DataCRUD.GetGoodsInfo(dtDetail[GXLHsZPrCXNaxTUKvL8w(7220)].ToString());
                // Replaces the value copied through copyColumns in this column with the goods
                // record's current 会员价.
                row[GXLHsZPrCXNaxTUKvL8w(8442)] = gd.会员价;
                this.CalcRow(row, false);
            }
            // Totals are recalculated once, after all rows are added.
            this.CalcTotals();
            text_fydh.Text = "";
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Returns PreReturnGoods' result for a single match and null otherwise, including when a
        /// pick list is shown.
        /// </summary>
        DataRow QueryGoods(string key)
        {
            DataTable queryret = (DataTable)DataCRUD.GetGoodsInfo_Pos(key);
            if (queryret == null)
            {
                // A null lookup puts the key into the error text and clears the box.
                text_bh.ErrorText = string.Format(GXLHsZPrCXNaxTUKvL8w(60514), key);
                text_bh.Text = "";
                return null;
            }
            if (queryret.Rows.Count <= 1)
            {
                // A single row becomes a GoodsInfo passed with the typed key to PreReturnGoods.
                GoodsInfo goods = (GoodsInfo)DataCRUD.GetGoodsInfo(queryret.Rows[0]);
                return this.PreReturnGoods(key, goods);
            }
            // 查询出的记录数大于1，弹出商品列表
            gcQuery.Visible = true;
            gcQuery.DataSource = queryret;
            gcQuery.Focus();
            // Focusing row 0 lets the cashier choose from the list with the keyboard straight
            // away.
            gvQuery.FocusedRowHandle = 0;
            return null;
        }
    }
}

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
        void DetailView_KeyDown(object e, KeyEventArgs f)
        {
            // With no focused row every shortcut is ignored, including Delete.
            DataRow kk = (DataRow)gcXXaTmnix.GetFocusedDataRow();
            if (kk == null) return;

            Console.WriteLine(f.KeyCode.ToString());
            Keys key = f.KeyCode;
            if (key == Keys.Delete)
            {
                this.TVeuqNODEt(true);
                return;
            }

            double num;
            switch (key)
            {
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Oemplus:
                case Keys.OemMinus:
                    num = 1;
                    break;
                // The numeric keypad Decimal key removes lines the same way Delete does.
                case Keys.Decimal:
                    this.TVeuqNODEt(true);
                    return;
                case Keys.Divide:
                case Keys.OemQuestion:
                    this.QUyuxb7jSF(kk);
                    return;
                default:
                    return;
            }
            // The switch sets the step to 1 for both plus and minus keys, and only the minus keys
            // flip it to -1 here. A new step key must be added to the switch as well, or it hits
            // the default and returns.
            if (f.KeyCode == Keys.Subtract || f.KeyCode == Keys.OemMinus)
                num = -1;
            this.upCuPIP0GA(kk, num);
        }

        void Button_Click(object e, EventArgs f)
        {
            this.c7Uud63t6w();
        }
        void EditButton_Click(object e, ButtonPressedEventArgs f)
        {
            XtraMessageBox.Show(SystemHelper.GetString(60100));
        }
        void GoodsEdit_KeyDown(object e, KeyEventArgs f)
        {
            Keys key = f.KeyCode;
            if (key == Keys.Escape)
            {
                CVwXehVH0T.Text = "";
                return;
            }
            if (key != Keys.Return)
                return;

            string cv = CVwXehVH0T.Text.Trim();
            if (cv == "")
            {
                XtraMessageBox.Show(SystemHelper.GetString(103392));
                return;
            }
            // When this call handles the code, the box is cleared. Otherwise the code falls
            // through to a goods search.
            if (this.i1yuMBTSyr(cv))
            {
                CVwXehVH0T.Text = "";
                return;
            }
            QueryGoods(cv);
        }

        void GoodsEdit_TextChanged(object e, EventArgs f)
        {
            // The live search runs only when the immediate-query setting is on. With it off, goods
            // are searched only on Enter.
            if (!Data.SysCfg.m_bPosQueryImediately)
                return;

            string key = CVwXehVH0T.Text.Trim();
            if (key == "")
            {
                DtAblkAeKt.Visible = false;
                return;
            }
            DataTable table = (DataTable)vmHSU4Prw4r2lXypVMJ8(TableGoodsQuery, key);
            if (table == null)
            {
                DtAblkAeKt.Visible = false;
                return;
            }
            // An empty result leaves the list as it was, visible or not and with its earlier rows.
            // Only a null result hides it.
            if (table.Rows.Count < 1)
                return;
            DtAblkAeKt.Visible = true;
            DtAblkAeKt.DataSource = table;
        }
        void EditButton2_Click(object e, ButtonPressedEventArgs f)
        {
            XtraMessageBox.Show(SystemHelper.GetString(60100));
        }
        void BillEdit_KeyDown(object e, KeyEventArgs f)
        {
            if (f.KeyCode == Keys.Escape)
            {
                BHOXUtOZQF.Text = "";
                return;
            }
            if (f.KeyCode != Keys.Return)
                return;

            string billNo = BHOXUtOZQF.Text.Trim();
            if (billNo == "")
            {
                XtraMessageBox.Show(SystemHelper.GetString(103392));
                return;
            }
            ShowPos_F(billNo);
        }

        void ShowPos_F(string key)
        {
            PosInfo pos = (PosInfo)P5Ch82PrV6SWgayV9rkU(key);
            if (pos == null)
            {
                // The message names the receipt number that was tried, and the box is cleared so
                // the next scan starts empty.
                BHOXUtOZQF.ErrorText = string.Format(SystemHelper.GetString(116558), key);
                BHOXUtOZQF.Text = "";
                return;
            }

            DataTable dtPosQuery = ExcXZ3aOQN.DataSource as DataTable;
            int[] copyColumns = { 60544, 7220, 7286, 7378, 7332, 7424, 3946, 21694, 8442, 58268, 21720, 7908, 7624, 8660, 41210, 8540, 8606 };
            int[] positiveColumns = { 8862, 8918, 8976 };
            foreach (DataRow dtDetail in pos.DataPosDetail.Rows)
            {
                DataRow row = dtPosQuery.NewRow();
                foreach (int id in copyColumns)
                {
                    string col = SystemHelper.GetString(id);
                    row[col] = dtDetail[col];
                }
                // This column starts at zero on each return line instead of taking the value from
                // the sale.
                row[SystemHelper.GetString(8492)] = 0d;
                string col8720 = SystemHelper.GetString(8720);
                row[col8720] = dtDetail[col8720];

                // The three columns in positiveColumns are copied only when this value is above
                // zero. Otherwise they keep the new row's defaults. The cast needs the column to
                // hold a long.
                if ((long)dtDetail[SystemHelper.GetString(21744)] > 0L)
                {
                    foreach (int id in positiveColumns)
                    {
                        string col = SystemHelper.GetString(id);
                        row[col] = dtDetail[col];
                    }
                }
                string col9028 = SystemHelper.GetString(9028);
                row[col9028] = dtDetail[col9028];
                string col9080 = SystemHelper.GetString(9080);
                row[col9080] = dtDetail[col9080];
                row[SystemHelper.GetString(60230)] = DiscountType.dtMoney;
                // The row is added before the goods lookup. The price column copied above is then
                // overwritten with the goods' current 会员价, so the sale's value does not survive.
                dtPosQuery.Rows.Add(row);

                GoodsInfo gd = (GoodsInfo)hXlJhePrHPDMCy0byqrA(dtDetail[SystemHelper.GetString(7220)].ToString());
                row[SystemHelper.GetString(8442)] = gd.会员价;
                this.PGIuFqYQHh(row, false);
            }
            // These run once, after every line of the sale has been loaded.
            this.p7vuGj4Fgs();
            BHOXUtOZQF.Text = "";
            rwPntWPrF18M6jrfsHbG();
        }

        DataRow QueryGoods(string key)
        {
            DataTable queryret = (DataTable)XEMypgPrm6gA5qpn2BS0(key);
            if (queryret == null)
            {
                CVwXehVH0T.ErrorText = string.Format(SystemHelper.GetString(60514), key);
                CVwXehVH0T.Text = "";
                return null;
            }
            // A single match is added straight away without showing the list.
            if (queryret.Rows.Count <= 1)
            {
                GoodsInfo goods = (GoodsInfo)hBNfaOPrYPnykRfuLejV(queryret.Rows[0]);
                return this.NvMuHbIYQ2(key, goods);
            }
            // 查询出的记录数大于1，弹出商品列表
            DtAblkAeKt.Visible = true;
            DtAblkAeKt.DataSource = queryret;
            DtAblkAeKt.Focus();
            // Focus starts on the first match so the keyboard can move through the list at once.
            eSsb6TRi64.FocusedRowHandle = 0;
            return null;
        }
    }
}

/*
 * Builds and edits the return list that backs the gcGoods grid, plus small helpers that the rest
 * of the return dialog calls. InitBill must run before NewDetailRow, because NewDetailRow reads
 * the table that InitBill binds. The running totals are fields shared with the class's other
 * methods; DiscountBill reads m_dbTotalMoney from them. GridStyle sets which columns are editable
 * and the grid font, and FormRender switches the wait cursor on and off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS
{
    /// <summary>
    /// 退货单的其余部分：退货清单、会员与状态字段、各文件调用而树中没有的方法
    /// </summary>
    public partial class dlgPosReturn : XtraForm
    {
        #region 汇总
        private double m_dbTotalCount = 0;       // 数量合计
        private double m_dbTotalMoney = 0;       // 金额合计（商品额）
        private double m_dbTotalProfit = 0;      // 利润合计
        private double m_dbTotalDiscount = 0;    // 优惠合计
        private double m_dbTotalAmount = 0;      // 商品额 + 优惠
        private double m_dbTotalTax = 0;         // 税额
        private double m_dbTotalAfterTax = 0;    // 税后额
        private double m_dbShouldPay = 0;        // 应退金额
        #endregion

        private string m_strMemo = "";
        private bool m_bCanSetMember = true;

        /// <summary>
        /// 本类的字符串表（未解码，返回空串）
        /// </summary>
        private static string GXLHsZPrCXNaxTUKvL8w(int id)
        {
            return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        /// <summary>
        /// 新的退货清单：列与前台的购物清单相同
        /// </summary>
        private void InitBill()
        {
            DataTable table = new DataTable();
            table.Columns.Add("GoodsID", typeof(long));
            table.Columns.Add("编号", typeof(string));
            table.Columns.Add("品名", typeof(string));
            table.Columns.Add("规格", typeof(string));
            table.Columns.Add("单位", typeof(string));
            table.Columns.Add("货号", typeof(string));
            table.Columns.Add("数量", typeof(double));
            table.Columns.Add("出库价", typeof(double));
            table.Columns.Add("单价", typeof(double));
            table.Columns.Add("会员价", typeof(double));
            table.Columns.Add("折扣", typeof(double));
            table.Columns.Add("成本价", typeof(double));
            table.Columns.Add("金额", typeof(double));
            table.Columns.Add("利润", typeof(double));
            table.Columns.Add("折扣额", typeof(double));
            table.Columns.Add("参与打折", typeof(long));
            table.Columns.Add("参与积分", typeof(long));
            table.Columns.Add("积分价格", typeof(double));
            table.Columns.Add("积分数量", typeof(double));
            table.Columns.Add("积分", typeof(double));
            table.Columns.Add("供应商", typeof(string));
            table.Columns.Add("备注", typeof(string));
            table.Columns.Add("生产日期", typeof(DateTime));
            table.Columns.Add("保质期", typeof(long));
            table.Columns.Add("到期日期", typeof(DateTime));
            table.Columns.Add("生产批号", typeof(string));
            table.Columns.Add("免税", typeof(long));
            table.Columns.Add("折扣类型", typeof(long));
            table.Columns.Add("mCancel", typeof(long));
            // Numeric columns get a zero default and text columns an empty one, so rows made by
            // NewRow carry no DBNull there. Unboxing casts such as (long)row["参与打折"] in
            // CanDiscount therefore do not fail. The two DateTime columns get no default and stay
            // DBNull.
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType == typeof(double) || column.DataType == typeof(long))
                {
                    column.DefaultValue = Convert.ChangeType(0, column.DataType);
                }
                else if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
            }
            gcGoods.DataSource = table;
            // Starting a new list also drops any memo left from the previous one.
            m_strMemo = "";
        }

        /// <summary>
        /// 加一行空的附加明细（无码商品）
        /// </summary>
        private DataRow NewDetailRow(string strGoodsNo)
        {
            DataTable table = gcGoods.DataSource as DataTable;
            // NewRow fills in the defaults set by InitBill, so only the code and the discount type
            // need setting. The row is added to the bound table at once and appears in the grid.
            DataRow row = table.NewRow();
            row["编号"] = strGoodsNo;
            row["折扣类型"] = DiscountType.dtNoDiscount;
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// 可以打折：有打折权限且商品参与打折
        /// </summary>
        private bool CanDiscount(DataRow row)
        {
            // The permission check comes first, so without the sales-discount power no goods row
            // is discountable, whatever its flag says.
            if (!DataUser.HasPower(PowerType.商品销售_销售打折))
            {
                return false;
            }
            // Only the exact value 1 counts; 0, which is the InitBill default, or any other value
            // means no discount.
            return (long)row["参与打折"] == 1L;
        }

        /// <summary>
        /// 整单折扣
        /// </summary>
        private void DiscountBill()
        {
            // If ShowDisaccount returns false, the bill is left unchanged. The goods total and 100
            // are passed in.
            if (!ShowDisaccount(m_dbTotalMoney, 100d, false))
            {
                return;
            }
            ApplyDiscount();
        }

        private void ContinueAdd(bool bClear)
        {
            if (bClear)
            {
                text_bh.Text = "";
            }
            text_bh.Focus();
        }

        private void ShowWarning(string strMsg)
        {
            ZalneNex.Dev.PublicFunc.MsgError(strMsg);
        }

        private static long GetPhoneNum(string strText)
        {
            long num;
            // Non-numeric, empty or out-of-range text all give 0. For example, "123" gives 123,
            // but "12a" or a number past long.MaxValue gives 0, so 0 means there was no usable
            // number.
            if (!long.TryParse(strText, out num))
            {
                return 0;
            }
            return num;
        }

        private static bool IsEqual(double dbValue1, double dbValue2, bool bMoney)
        {
            // Money values count as equal within half a cent. For example, 10.004 and 10.0 differ
            // by 0.004, which is below 0.005, so they match, while 10.006 does not. Other values
            // must agree within 1e-7.
            return Math.Abs(dbValue1 - dbValue2) < (bMoney ? 0.005 : 0.0000001);
        }

        private void gvGoodsList_DoubleClick(object sender, EventArgs e)
        {
            EditCount();
        }

        private void SetGridViewStyle(GridView view)
        {
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsSelection.MultiSelect = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// 表格样式
    /// </summary>
    public static class GridStyle
    {
        /// <summary>
        /// 只有给出的列可以编辑
        /// </summary>
        public static void SetEditColumns(GridView view, GridColumn[] columns)
        {
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn column in view.Columns)
            {
                // Array.IndexOf compares by reference, so a column is editable only when that same
                // GridColumn object is in the array. Every other column is locked, even though the
                // view as a whole is editable.
                column.OptionsColumn.AllowEdit = Array.IndexOf(columns, column) >= 0;
            }
        }

        public static void SetGridStyle(DevExpress.XtraGrid.GridControl grid)
        {
            // Only the size changes; the grid's existing font family is kept.
            grid.Font = new System.Drawing.Font(grid.Font.FontFamily, 10.5f);
        }
    }

    /// <summary>
    /// 打开模式窗口时的等待光标
    /// </summary>
    public static class FormRender
    {
        public static void Begin()
        {
            // End puts the default cursor back, so each Begin needs a matching End.
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void End()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}

/*
 * Sets up data and handlers for the point-of-sale dialog. The static constructor resets the last
 * flow number and sale id. Init_Data binds a grid to an empty table with a fixed set of columns,
 * and CanDiscount allows a discount only when a permission and a per-row flag both agree. Goods
 * picked in the top lookup grid reach the selected list through AddFocusedGoods, which both the
 * bar item handler and the add button call. Column names and types come from integer ids through
 * GetString and ResolveTypeHandle, so code that reads a column must use the same id that Init_Data
 * used, as CanDiscount does with 8660.
 */
namespace obriTro.POS
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using obriTro.Data;
    using obriTro.Data.Model;

    public partial class dlgPos : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static dlgPos()
        {
            // This call runs before the two fields are set. Once the constructor finishes, the
            // last flow number is an empty string and the last sale id is zero.
            mPWLfwZqOMmlM1ihm5g();
            m_strLastFlowNo = "";
            m_lLastSaleID = 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFocusedGoods()
        {
            DataRow row = (DataRow)GetFocusedDataRow(gridViewTop);
            // With no focused row, for example when the lookup list is empty, nothing is added and
            // the lookup grid is left as it is.
            if (row == null)
            {
                return;
            }
            GoodsInfo model = (GoodsInfo)GetGoodsInfoByRow(row);
            // The goods number is passed as the key together with the full model. Afterwards the
            // lookup grid is hidden and the search box is cleared and refocused, so the next item
            // can be typed at once.
            this.CreateRowGoodsSelected(model.编号, model);
            SetVisible(gridTop, false);
            SetControlText(buttonEditTop, "");
            FocusControl(buttonEditTop);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void barBtnYHJM_ItemClick(object sender, EventArgs e)
        {
            this.AddFocusedGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddFocusedGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateLockState()
        {
            // The form is locked while it is not visible and unlocked once it is shown.
            this.Lock(!IsVisible(this));
        }

        /// <summary>
        /// 销售数据初始化
        /// </summary>
        /// <param name="grid"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init_Data(GridControl grid)
        {
            // Columns are added in a fixed order, and several ids share one type token and
            // therefore one column type. Each call gives the grid a new table with no rows, which
            // replaces any earlier data source.
            DataTable table = new DataTable();
            table.Columns.Add(GetString(60544), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            table.Columns.Add(GetString(7220), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(7286), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(7378), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(7332), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(7424), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(21694), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(8442), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(58268), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(21720), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(60562), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(3946), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(7908), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(7624), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(4576), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(8660), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            table.Columns.Add(GetString(41210), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            table.Columns.Add(GetString(8540), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(8606), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(8492), TypeFromHandle(ResolveTypeHandle(0x1000026)));
            table.Columns.Add(GetString(8862), TypeFromHandle(ResolveTypeHandle(0x100004C)));
            table.Columns.Add(GetString(8918), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            table.Columns.Add(GetString(8976), TypeFromHandle(ResolveTypeHandle(0x100004C)));
            table.Columns.Add(GetString(9028), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(8720), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(9122), TypeFromHandle(ResolveTypeHandle(0x1000005)));
            table.Columns.Add(GetString(9080), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            table.Columns.Add(GetString(60230), TypeFromHandle(ResolveTypeHandle(0x1000027)));
            grid.DataSource = table;
        }

        /// <summary>
        /// 判断是否可以进行折扣
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDiscount(DataRow dr)
        {
            // A user without this permission gets false before the row flag is ever read.
            if (!HasPowerWithMsg(obriTro.Data.PowerType.商品销售_销售打折))
            {
                return false;
            }
            // The cast unboxes straight to long, so this column must hold Int64 values. A DBNull
            // or any other numeric type here throws InvalidCastException.
            long iValue = (long)dr[GetString(8660)];
            // Only the value 1 allows a discount. With 1 the method returns true; with 0 or 2 the
            // user is shown an information message and gets false.
            if (iValue == 1L)
            {
                return true;
            }
            MsgInformation(GetString(61722));
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // Turns an integer token into a runtime type handle through a helper. Init_Data passes
            // each result to TypeFromHandle to get a column type.
            return E4B1jQKUP9olOgoT2D.dITwiJYavDYF0lrtFB.cDyZVhFXsF9E2(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type TypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            // Looks up a string by integer id and casts the result to string. Column names in
            // Init_Data and the column read in CanDiscount both come from here.
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }
    }
}

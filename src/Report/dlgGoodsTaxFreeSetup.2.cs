/*
 * Lets the user set goods as tax-free in a grid bound to a DataTable, then writes each flag back
 * by goods id. The OK button copies the checkbox state onto the rows the grid's filter shows. The
 * Enter button sends every table row to rRM8Lg1rt4ChMxOb14Nf and stops at the first failure.
 * Editing the type box or the tax-free checkbox filters the grid again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using ZalneNex.Dev.Bussiness;

namespace obriTro.Report
{
    //
    //*****************************************************************
    //货物免税设置
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {

        //--------------------------------		
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DataTable tb = dGW87TPBsho.DataSource as DataTable;

            // Looping over DefaultView instead of Rows changes only the rows that pass the current
            // filter. Hidden rows keep their flag.
            foreach (DataRowView dr in tb.DefaultView)
            {
                dr["isTaxFree"] = this.AEm87W2bGl3.Checked;
            }
        }

        private void GridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        //
        //*****************************************************************
        //应用、刷新数据库
        private void btnEnter_Click(System.Object sender, System.EventArgs e)
        {
            DataTable tb = dGW87TPBsho.DataSource as DataTable;

            // An empty table skips the loop and every call that wraps it.
            if (tb.Rows.Count == 0)
            {
                aE0xd31VLhRdlNwOxqLy("");
                return;
            }

            T65fWv1rPhjWIWOsopGw(vYsSJ11Vko09OXKe8Jtr());
            bool isOk = true;
            foreach (DataRow dr in tb.Rows)
            {
                // A DBNull isTaxFree value would make this cast throw.
                bool flag = (bool)dr["isTaxFree"];
                if (!rRM8Lg1rt4ChMxOb14Nf((long)dr["idGoods"], flag))
                {
                    isOk = false;
                    // Once one call returns false, the remaining rows are not sent.
                    break;
                }
            }

            if (isOk)
            {
                oBF7DW1r7LRJMgABjOyi(vYsSJ11Vko09OXKe8Jtr());
                jnM3rg1rcksMuuIFUw2O("");
            }
            else
            {
                RDs79T1rExKm7KAraVNH(vYsSJ11Vko09OXKe8Jtr());
                aE0xd31VLhRdlNwOxqLy("");
            }
        }

        //货物分类
        private void txtType_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        //报税分类
        private void chkTaxFree_CheckedChanged(object sender, System.EventArgs e)
        {
            FilterRight();
        }
    }
}

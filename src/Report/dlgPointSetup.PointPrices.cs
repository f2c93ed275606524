/*
 * Saves each product's point price from the right grid in one transaction, where each column is a
 * product, row 0 holds its price and row 1 whether points are used. Commits only if every save
 * succeeds; otherwise it rolls back and shows an error.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;
using ZalneNex.Dev;

namespace obriTro.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        private void SetupPointPrice()
        {
            GridView view = gridRight.MainView as GridView;
            // Pushes pending cell edits into the row so the values read below match the user's
            // input.
            view.UpdateCurrentRow();
            //保存
            try
            {
                DataMgr.Instance.BeginTrans();
                foreach (Object data in view.Columns)
                {
                    string strProduct = ((DevExpress.XtraGrid.Columns.GridColumn)data).Name.ToString();
                    // Casts expect a double in row 0 and a bool in row 1; anything else throws,
                    // and the catch rolls back.
                    double dbPrice = ((double)view.GetRowCellValue(0, strProduct));
                    bool bUsePoint = ((bool)view.GetRowCellValue(1, strProduct));
                    // The first failing product ends the loop and undoes the products already
                    // saved.
                    if (!DataCRUD.SavePointPrice(strProduct, bUsePoint, dbPrice))
                    {
                        PublicFunc.MsgErr("保存[" + strProduct + "]失败。");
                        DataMgr.Instance.Rollback();
                        return;
                    }
                }
                DataMgr.Instance.Commit();
                PublicFunc.MsgSuccess("保存成功");
            }
            catch (Exception ee)
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgErr("保存失败:" + ee.Message);
            }
        }

    }
}

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using ZalneNex.Interface;
using ZalneNex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.UI;

namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Items that already have business data are reported one by one and skipped, while the
        /// rest of the selection is still deleted. All remaining ids go to one call inside a single
        /// transaction, so they are deleted together or not at all.
        /// </summary>
        private void barBtnDelete_ItemClick(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品管理_删除))
            {
                return;
            }
            if (OlW8ZMnd9e.SelectedRowsCount==0)
            {
                UtilityProvider.ErrorBox("请选择要删除的商品");
                return;
            }
            if (!ClsPublic.DataVersion.CheckLatest())
            {
                return;
            }
            ClsPublic.ResetIdleTimer();
            if (!UtilityProvider.Confirm("确定要删除选中的商品吗？"))
            {
                return;
            }
            // Handles come from the current selection, so deletion follows the selection rather
            // than the focused row.
            int[] rowHandles = OlW8ZMnd9e.GetSelectedRows();
            List<long> lstIds = new List<long>();
            for (int i=0;i<rowHandles.Length;i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = OlW8ZMnd9e.GetDataRow(rowHandle);
                string gname = dr[FLD_GOODS_NAME].ToString();
                if (DataCRUD.IsGoodsUsed(gname))
                {
                    UtilityProvider.ErrorBox(string.Format("商品[{0}]已有业务数据，不能删除", gname));
                    continue;
                }
                // Unboxing needs the id column to hold a long; any other type throws.
                lstIds.Add((long)dr[FLD_GOODS_ID]);
            }
            // The data version is bumped only after a commit, so other windows notice the change
            // only when it actually happened.
            ClsPublic.DBWork.BeginTrans();
            if (DataCRUD.DeleteGoodsInfo(lstIds.ToArray()))
            {
                ClsPublic.DBWork.CommitTrans();
                ClsPublic.DataVersion.Update();
                UtilityProvider.ShowInfo("操作成功");
            }
            else
            {
                ClsPublic.DBWork.RollbackTrans();
                UtilityProvider.ErrorBox("删除失败");
            }
        }

        public void Print(bool bPreview)
        {
            UtilityProvider.PrintTable(fgh8Y0WcaT, this.Text);
        }
        public void Export()
        {
            UtilityProvider.ExportTableToXlsAndOpen(fgh8Y0WcaT, this.Text);
        }

        private void barBtnPrint_ItemClick(object sender, EventArgs e)
        {
            Print(true);
        }

        private void barBtnExportExcel_ItemClick(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Each call adds another subscription, so calling this twice would run every handler twice
        /// per click. The context menu reuses the toolbar handlers, so it gets the same permission
        /// and version checks.
        /// </summary>
        public void InitPopMenu()
        {
            Q9TkwjjnBD.Click += toolStripMenuItem1_Click;
            y1CkSBiGUB.Click += tsmiStatOutTime_Click;
            tunkLwF7JO.Click += l9G8wcKWLD;
            cU2klhv0aZ.Click += sGA8ciX5iC;
            fkPkeU1X9j.Click += CnJ8i68vSR;
            qq0Q8qYsPt.Click += tsmiQuery_Click;
            uXPkMdM7An.Click += fG28MB0M4r;
            aiFk69IH2N.Click += barBtnDelete_ItemClick;
            F2ikHNWS9H.Click += toolStripMenuItem5_Click;
            cTmkj9YMYS.Click += barBtnPrint_ItemClick;
            gfKk9XIpYB.Click += barBtnExportExcel_ItemClick;
            ifxkClRkak.Click += tsmiColumns_Click;
        }

        private void tsmiSale_Click(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品管理_上架销售))
                return;
            if (OlW8ZMnd9e.SelectedRowsCount == 0)
            {
                UtilityProvider.ErrorBox("请选择要上架销售的商品");
                return;
            }
            if (!ClsPublic.DataVersion.CheckLatest())
            {
                return;
            }
            ClsPublic.ResetIdleTimer();
            if (!UtilityProvider.Confirm("确定要将选中的商品上架销售吗？"))
            {
                return;
            }
            // Every status change shares one transaction. The first failure stops the loop and
            // rolls back the rows already changed, so a selection is never left half updated.
            bool bOk = true;
            int[] rowHandles = OlW8ZMnd9e.GetSelectedRows();
            ClsPublic.DBWork.BeginTrans();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = OlW8ZMnd9e.GetDataRow(rowHandle);
                // Rows deleted since the grid was loaded are skipped silently and do not count as
                // failures.
                if (DataCRUD.IsGoodsDeleted((long)dr[FLD_GOODS_ID]))
                {
                    continue;
                }
                long id = (long)dr[FLD_GOODS_ID];
                if (!DataCRUD.ModifyGoodsStatus(id, SaleStatus.OnSale))
                {
                    bOk = false;
                    break;
                }
            }
            if (!bOk)
            {
                ClsPublic.DBWork.RollbackTrans();
                UtilityProvider.ErrorBox("修改失败");
            }
            else
            {
                ClsPublic.DBWork.CommitTrans();
                ClsPublic.DataVersion.Update();
                UtilityProvider.ShowInfo("修改成功");
            }
        }

        private void tsmiOutStock_Click(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品管理_缺货下架))
                return;
            if (OlW8ZMnd9e.SelectedRowsCount == 0)
            {
                UtilityProvider.ErrorBox("请选择要缺货下架的商品");
                return;
            }
            if (!ClsPublic.DataVersion.CheckLatest())
            {
                return;
            }
            ClsPublic.ResetIdleTimer();
            if (!UtilityProvider.Confirm("确定要将选中的商品缺货下架吗？"))
            {
                return;
            }
            bool bOk = true;
            int[] rowHandles = OlW8ZMnd9e.GetSelectedRows();
            // Same all-or-nothing rule as putting items on sale: one transaction, stop at the
            // first failure, skip deleted items.
            ClsPublic.DBWork.BeginTrans();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = OlW8ZMnd9e.GetDataRow(rowHandle);
                if (DataCRUD.IsGoodsDeleted((long)dr[FLD_GOODS_ID]))
                {
                    continue;
                }
                long id = (long)dr[FLD_GOODS_ID];
                if (!DataCRUD.ModifyGoodsStatus(id, SaleStatus.OutOfStock))
                {
                    bOk = false;
                    break;
                }
            }
            if (!bOk)
            {
                ClsPublic.DBWork.RollbackTrans();
                UtilityProvider.ErrorBox("修改失败");
            }
            else
            {
                ClsPublic.DBWork.CommitTrans();
                ClsPublic.DataVersion.Update();
                UtilityProvider.ShowInfo("修改成功");
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品管理_调整库存))
                return;
            DataRow dr = OlW8ZMnd9e.GetFocusedDataRow();
            if (dr != null)
            {
                if (!ClsPublic.DataVersion.CheckLatest())
                    return;
                string gname = dr[FLD_GOODS_NAME].ToString();
                // The version is bumped only when the dialog reports a saved adjustment.
                if (dlgInventoryEdit.AdjustInventory(gname))
                {
                    ClsPublic.DataVersion.Update();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品入库_统计))
                return;
            DataRow dr = OlW8ZMnd9e.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            string gname = dr[FLD_GOODS_NAME].ToString();
            // Both date editors must hold a DateTime; unboxing a null EditValue throws.
            DateTime st = (DateTime)ylT8vNIjIn.EditValue;
            DateTime et = (DateTime)PUakkyO3Fx.EditValue;
            // When the filter reads "本人", the start bound becomes DateTime.MinValue, so the
            // statistics cover everything up to the end date.
            if (ulrkOKdrER.Text == "本人")
            {
                st = DateTime.MinValue;
            }
            dlgRptGoodsIn.ShowStatistics(st, et, gname);
        }

        private void tsmiQuery_Click(object sender, EventArgs e)
        {
            if (!ClsPublic.CheckPower(PowerType.商品入库_添加))
                return;
            DataRow dr = OlW8ZMnd9e.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            long gid = (long)dr[FLD_GOODS_ID];
            // An empty bill number means nothing was added, and then the bill is not shown and the
            // grid is not reloaded.
            string billNo = dlgGoodsIn.AddGoodsIn(gid);
            if (!string.IsNullOrEmpty(billNo))
            {
                dlgGoodsIn.ShowBill(billNo);
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void tsmiColumns_Click(object sender, EventArgs e)
        {
            OlW8ZMnd9e.ShowCustomization();
        }

        private void tsmiStatOutTime_Click(object sender, EventArgs e)
        {
            // The own-details permission is tested first with HasPower. CheckPower for full
            // details runs only when that fails, so either permission is enough.
            if (!ClsPublic.HasPower(PowerType.商品销售_查看本人明细) && !ClsPublic.CheckPower(PowerType.商品销售_明细))
            {
                return;
            }
            DataRow dr = OlW8ZMnd9e.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            long gid = (long)dr[FLD_GOODS_ID];
            DateTime st, et;
            st = (DateTime)ylT8vNIjIn.EditValue;
            et = (DateTime)PUakkyO3Fx.EditValue;
            if (ulrkOKdrER.Text == "本人")
            {
                st = DateTime.MinValue;
            }
            dlgPosDetail.ShowDetail(st, et, DetailQueryType.商品明细, gid);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            UtilityProvider.ShowHelp(ClsPublic.MainForm, this, HelpType.商品浏览);
        }
    }
}

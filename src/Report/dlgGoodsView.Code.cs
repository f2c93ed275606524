/*
 * Runs the goods browsing form's actions on its banded grid: deleting goods, changing their sale
 * status, adjusting stock, opening the receipt, copy and detail dialogs, and printing, exporting
 * or copying the grid. Batch actions read the selected rows of bandedGridView1, and single-goods
 * actions read the focused row, through the column-name constants. Batch writes follow a fixed
 * order: permission check, selection check, CanUseMain, user confirmation, then work inside a
 * transaction on DataMgr.Instance. The transaction is committed and RefreshAllForms runs only on
 * success. InitPopMenu routes the context menu items to these same handlers.
 */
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

namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh,IPrint,IExport
    {
        /// <summary>
        /// The ID column is unboxed as long, so its values must be stored as Int64. The name column
        /// is the key for the in-use check, the inventory dialog and the inbound detail.
        /// </summary>
        private const string FLD_GOODS_ID = "GoodsID";
        private const string FLD_GOODS_NAME = "品名";

        private void barBtnDelete_ItemClick(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品管理_删除))
            {
                return;
            }
            // This runs before CanUseMain and the confirmation, so the user is not asked anything
            // when no row is selected.
            if (bandedGridView1.SelectedRowsCount==0)
            {
                ShowError("请选择要删除的商品");
                return;
            }
            if (!CanUseMain(Main.Instance))
            {
                return;
            }
            if (!AskQuestion("确定要删除选中的商品吗？"))
            {
                return;
            }
            int[] rowHandles = bandedGridView1.GetSelectedRows();
            List<long> lstIds = new List<long>();
            // Each selected goods is checked by name. One reported as in use gets its own error
            // message and is left out, while the others still go to the delete, so a mixed
            // selection deletes only the unused goods.
            for (int i=0;i<rowHandles.Length;i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = bandedGridView1.GetDataRow(rowHandle);
                string gname = dr[FLD_GOODS_NAME].ToString();
                if (DataCRUD.IsGoodsUsed(gname))
                {
                    ShowError(string.Format("商品[{0}]已有业务数据，不能删除", gname));
                    continue;
                }
                lstIds.Add((long)dr[FLD_GOODS_ID]);
            }
            // All remaining IDs are deleted in one call. The transaction is committed and every
            // form refreshed only when that call reports success; otherwise it is rolled back.
            BeginTrans(DataMgr.Instance);
            if (DataCRUD.DeleteGoodsInfo(lstIds.ToArray()))
            {
                CommitTrans(DataMgr.Instance);
                RefreshAllForms(Main.Instance);
                ShowSuccess("操作成功");
            }
            else
            {
                RollbackTrans(DataMgr.Instance);
                ShowError("删除失败");
            }
        }

        /// <summary>
        /// Print and Export both act on the whole gridControl1 and use the form's caption as the
        /// title.
        /// </summary>
        public void Print(bool bPreview)
        {
            PrintGrid(gridControl1, this.Text);
        }
        public void Export()
        {
            ExportGrid(gridControl1, this.Text);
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
        /// Handlers are added with +=, so calling this more than once makes each click run its
        /// handler that many times. Several items reuse the toolbar handlers, so the menu and
        /// toolbar paths go through the same checks.
        /// </summary>
        public void InitPopMenu()
        {
            menuItem1.Click += toolStripMenuItem1_Click;
            menuItem2.Click += tsmiStatOutTime_Click;
            menuItem3.Click += FoucsRowViewDoubleClick;
            menuItem4.Click += tsmiCopyNew_Click;
            menuItem7.Click += tsmiAdvQuery_Click;
            menuItem5.Click += tsmiQuery_Click;
            menuItem12.Click += tsmiCopy_Click;
            menuItem8.Click += barBtnDelete_ItemClick;
            menuItem15.Click += toolStripMenuItem5_Click;
            menuItem13.Click += barBtnPrint_ItemClick;
            menuItem14.Click += barBtnExportExcel_ItemClick;
            menuItem6.Click += tsmiColumns_Click;
        }

        private void tsmiSale_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品管理_上架销售))
                return;
            if (bandedGridView1.SelectedRowsCount == 0)
            {
                ShowError("请选择要上架销售的商品");
                return;
            }
            if (!CanUseMain(Main.Instance))
            {
                return;
            }
            if (!AskQuestion("确定要将选中的商品上架销售吗？"))
            {
                return;
            }
            // bOk stays true unless a status update fails. On a failure the loop stops at once,
            // the remaining rows are not touched, and the whole transaction is rolled back.
            bool bOk = true;
            int[] rowHandles = bandedGridView1.GetSelectedRows();
            BeginTrans(DataMgr.Instance);
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = bandedGridView1.GetDataRow(rowHandle);
                // Goods reported as deleted are skipped without counting as a failure, so a
                // selection made up only of such goods still commits and reports success.
                if (DataCRUD.IsGoodsDeleted((long)dr[FLD_GOODS_ID]))
                {
                    continue;
                }
                long id = (long)dr[FLD_GOODS_ID];
                if (!SetGoodsStatus(id, SaleStatus.OnSale))
                {
                    bOk = false;
                    break;
                }
            }
            if (!bOk)
            {
                RollbackTrans(DataMgr.Instance);
                ShowError("修改失败");
            }
            else
            {
                CommitTrans(DataMgr.Instance);
                RefreshAllForms(Main.Instance);
                ShowSuccess("修改成功");
            }
        }

        private void tsmiOutStock_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品管理_缺货下架))
                return;
            if (bandedGridView1.SelectedRowsCount == 0)
            {
                ShowError("请选择要缺货下架的商品");
                return;
            }
            if (!CanUseMain(Main.Instance))
            {
                return;
            }
            if (!AskQuestion("确定要将选中的商品缺货下架吗？"))
            {
                return;
            }
            // This is the same all-or-nothing loop as tsmiSale_Click, setting the out-of-stock
            // status instead.
            bool bOk = true;
            int[] rowHandles = bandedGridView1.GetSelectedRows();
            BeginTrans(DataMgr.Instance);
            for (int i = 0; i < rowHandles.Length; i++)
            {
                int rowHandle = rowHandles[i];
                DataRow dr = bandedGridView1.GetDataRow(rowHandle);
                if (DataCRUD.IsGoodsDeleted((long)dr[FLD_GOODS_ID]))
                {
                    continue;
                }
                long id = (long)dr[FLD_GOODS_ID];
                if (!SetGoodsStatus(id, SaleStatus.OutOfStock))
                {
                    bOk = false;
                    break;
                }
            }
            if (!bOk)
            {
                RollbackTrans(DataMgr.Instance);
                ShowError("修改失败");
            }
            else
            {
                CommitTrans(DataMgr.Instance);
                RefreshAllForms(Main.Instance);
                ShowSuccess("修改成功");
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品管理_调整库存))
                return;
            DataRow dr = bandedGridView1.GetFocusedDataRow();
            if (dr != null)
            {
                if (!CanUseMain(Main.Instance))
                    return;
                string gname = dr[FLD_GOODS_NAME].ToString();
                // All open forms are refreshed only when the dialog returns true.
                if (ShowAdjustInventory(gname))
                {
                    RefreshAllForms(Main.Instance);
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_统计))
                return;
            DataRow dr = bandedGridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            string gname = dr[FLD_GOODS_NAME].ToString();
            // Both date editors must hold a DateTime, because the unboxing cast throws on null or
            // on another type.
            DateTime st = (DateTime)dateEdit1.EditValue;
            DateTime et = (DateTime)dateEdit2.EditValue;
            // When the combo box shows "本人", the chosen start is replaced by DateTime.MinValue, so
            // only the end date bounds the query.
            if (comboBoxEdit4.Text == "本人")
            {
                st = DateTime.MinValue;
            }
            // Inbound detail is looked up by goods name, while the sales detail in
            // tsmiStatOutTime_Click uses the ID.
            ShowGoodsInDetail(st, et, gname);
        }

        private void tsmiQuery_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_添加))
                return;
            // The receipt dialog is keyed by the "编号" column, not by FLD_GOODS_ID or the name.
            DataRow dr = bandedGridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // The receipt dialog opens for the focused goods; the grid is reloaded when it closes.
            ShowGoodsIn(dr["编号"].ToString());
            RefreshTheData(null, EventArgs.Empty);
        }

        private void tsmiCopyNew_Click(object sender, EventArgs e)
        {
            DataRow dr = bandedGridView1.GetFocusedDataRow();
            if (dr == null || !CanUseMain(Main.Instance))
                return;
            // All forms are refreshed only when the copy dialog's result is true. The cast needs
            // that result to be a boolean.
            if ((bool)ShowGoodsCopy((long)dr[FLD_GOODS_ID]))
                RefreshAllForms(Main.Instance);
        }

        private void tsmiAdvQuery_Click(object sender, EventArgs e)
        {
            // The bottom display is updated only when the query dialog returns true.
            if (ShowQuery())
                SetBottomDisplay(sender, e);
        }

        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            CopyGrid(bandedGridView1);
        }

        private void tsmiColumns_Click(object sender, EventArgs e)
        {
            bandedGridView1.ShowCustomization();
        }

        private void tsmiStatOutTime_Click(object sender, EventArgs e)
        {
            // HasPower checks the own-detail right without a message. Only if that right is
            // missing does HasPowerWithMsg test the full-detail right and show its message. A user
            // with either right passes, and one with neither sees a single message.
            if (!DataUser.HasPower(PowerType.商品销售_查看本人明细) && !DataUser.HasPowerWithMsg(PowerType.商品销售_明细))
            {
                return;
            }
            DataRow dr = bandedGridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            long gid = (long)dr[FLD_GOODS_ID];
            DateTime st, et;
            st = (DateTime)dateEdit1.EditValue;
            et = (DateTime)dateEdit2.EditValue;
            if (comboBoxEdit4.Text == "本人")
            {
                st = DateTime.MinValue;
            }
            // The detail query is by goods ID in the goods-detail mode, using the same date rule
            // as the inbound detail.
            dlgPosDetail.ShowDetail(st, et, DetailQueryType.商品明细, gid);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Opens the help entry for HelpType.商品浏览 with this form as owner.
            ShowHelp(HelpManager.Instance, this, HelpType.商品浏览);
        }
    }
}

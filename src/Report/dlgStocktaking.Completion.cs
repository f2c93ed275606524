/*
 * Completes a stocktaking sheet in two stages: ending the count saves the sheet and switches the
 * dialog to viewing, and booking turns each nonzero gain or loss into a stock-in or stock-out
 * record. Each stage runs inside one DataMgr transaction that is rolled back on any failure, so
 * nothing partial is committed. Booking works on the sheet held in nID, which ending sets after a
 * successful save.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.LookAndFeel;

using ZalneNex;
using obriTro.Data;
using ZalneNex.Dev;
using ZalneNex.Interface;
using obriTro.Data.Model;

namespace obriTro.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {

        private void EndStocktaking_Click(object sender, EventArgs e)
        {//--------盘点结束，保存单据

            if (false == ZalneNex.Dev.PublicFunc.MsgQuestion("确定盘点已经结束")) return;

            StocktakingInfo info = GetInfo();

            // Only the first uncounted row (no 盘点时间) triggers the prompt; answering yes stops
            // checking, answering no abandons ending.
            foreach (DataRow dr in info.data.Rows)
            {   //有未盘点的行时询问是否继续
                if (false == Convert.IsDBNull(dr["盘点时间"]))
                    continue;

                if (true == ZalneNex.Dev.PublicFunc.MsgQuestion("有商品未盘点，是否继续？"))
                    break;
                return;
            }
            // The end time is stamped only after every confirmation has been accepted.
            dtEnd = System.DateTime.Now;

            DataMgr.Instance.BeginTrans();
            if (false == DataCRUD.SaveStocktaking(info))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败！");
                return;
            }
            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();

            // These steps run only after the commit, so a failed save leaves the dialog in its
            // previous mode.
            m_status = StocktakingStatus.查看盘点;
            nID = info.ID;
            UpdateButtonStatus();
        }

        private void BookStocktaking_Click(object sender, EventArgs e)
        {//--------单据完成，执行进出库

            if (false == DataUser.HasPowerWithMsg(PowerType.系统管理_盘点调整)) return;

            string message = "确定执行盘点出入库？";
            if (m_stBillType == StocktakingType.stAdjusted) //盘点调整
            {
                message = "确定执行盘点调整？";
            }

            if (false == ZalneNex.Dev.PublicFunc.MsgQuestion(message)) return;
            if (false == Main.Instance.CanUse()) return;

            // Takes a copy of the rows as seen through the table's DefaultView, so its row filter
            // decides which rows are booked.
            DataTable table = (gridControl.DataSource as DataTable).DefaultView.ToTable();
            int count = 0;
            bool ok = true;

            DataMgr.Instance.Backup_BeforeStocktaking();
            DataMgr.Instance.BeginTrans();
            // The status change shares the transaction with the stock moves, so any later failure
            // undoes it too.
            ok = DataCRUD.SaveAdjustStocktaking(nID);     //单据状态改为'完成'
            if (true == ok)
            {
                foreach (DataRow dr in table.Rows)
                {
                    if (Convert.IsDBNull(dr["损溢数量"])) continue;

                    // A loss of -2 goes to AddLibOut as 2, and a gain of 3 goes to AddLibIn as 3.
                    double quantity = (double)dr["损溢数量"];
                    if (quantity == 0) continue;

                    string productId = dr["编号"].ToString();
                    double costPrice = 0, costAmount = 0;

                    // Rows whose cost price cannot be read are skipped and not counted.
                    if (false == obriTro.Data.ThisPublic.GetCostPrice(productId, ref costPrice, ref costAmount, 0))
                        continue;

                    message = string.Format("盘点({0}→{1}){2}", ((double)dr["数量1"]).ToString("f0"), ((double)dr["盘点数量"]).ToString("f0"), strID);

                    //盘点数量>0，入库；盘点数量<0，出库
                    if (quantity > 0)
                        ok = DataCRUD.AddLibIn(productId, quantity, costPrice, costAmount, message, InOutType.盘点, nID);
                    else
                        ok = DataCRUD.AddLibOut(productId, -quantity, costPrice, message, InOutType.盘点, nID);

                    // The first failed move stops the loop, and the rollback below also undoes
                    // earlier moves.
                    if (false == ok) break;
                    count++;
                }
            }

            if (false == ok)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("出入库操作失败！");
                return;
            }

            DataMgr.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess(string.Format("出入库完成，共处理{0}条记录。", count));
            // Disables a second booking from this dialog after a successful commit.
            simpleButton8.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

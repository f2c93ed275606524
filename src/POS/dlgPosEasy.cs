/*
 * Holds, recalls and deletes the current sale, reprints the last receipt, starts returns and
 * applies quantity or discount changes to the focused cart row. A held bill goes out through
 * SavePosInfoRest inside a transaction. LoadCurrentBill reads it back by rebuilding the grid's
 * DataTable column by column from the stored detail rows, then restores the salesperson, member
 * and points. m_strHoldFlowNo links these steps: LoadCurrentBill sets it from the loaded bill, and
 * ConfirmCurrentBill deletes the bill it names.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using System.Data;
using obriTro.Data.Model;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using ZalneNex;
using System.Data.SQLite;
using ZalneNex.Dev;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// An empty edit is replaced with a fixed default text rather than refused. Text containing
        /// a particular substring is refused even if it would parse. Anything decimal.TryParse
        /// cannot read, such as "abc", sets e.Cancel so the editor keeps its old value.
        /// </summary>
        void comboBoxEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string str = e.NewValue.ToString();
            if (str == "")
            {
                e.NewValue = GetString(60118);
                return;
            }
            if (StringContains(str, GetString(60966)))
            {
                e.Cancel = true;
                return;
            }
            decimal value;
            if (!decimal.TryParse(str, out value))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns silently, with no message, when the user lacks the receipt-printer selection
        /// permission.
        /// </summary>
        public static void PrintList()
        {
            if (!DataUser.HasPower(PowerType.商品销售_选择小票打印))
                return;
            ShowPrintList();
        }

        /// <summary>
        /// Both paths print m_lLastSaleID once the empty flow-number check passes. Automatic
        /// printing (bManual false) skips the permission check. Manual printing needs the
        /// manual-print permission and silently does nothing without it.
        /// </summary>
        protected void Print(bool bManual)
        {
            if (m_strLastFlowNo == "")
            {
                MsgInformation(GetString(60972));
                return;
            }
            if (!bManual)
            {
                PrintPos(m_lLastSaleID);
            }
            else
            {
                if (DataUser.HasPower(PowerType.商品销售_收银手动打印))
                {
                    PrintPos(m_lLastSaleID);
                }
            }
        }

        void LoadCurrentBill()
        {
            PosInfo pos = (PosInfo)GetPosInfoRest(m_strHoldFlowNo);
            // A null result only sounds an error, and the cart grid is left unchanged.
            if (pos == null)
            {
                PlayErrorSound();
                return;
            }

            lblTop1.Text = pos.流水号;
            m_dbTotalDiscount = 0;
            txtAmount2.Text = GetString(8552);
            txtAmount3.Text = GetString(8552);
            DataTable dt = gridMain.DataSource as DataTable;
            // Clearing the rows first means a recalled bill replaces the current cart instead of
            // merging with it.
            dt.Rows.Clear();
            foreach (DataRow row2 in pos.DataPosDetail.Rows)
            {
                DataRow row = dt.NewRow();
                // Columns are copied by name, so every key here must name a column that exists in
                // both the stored detail table and the grid table.
                foreach (int key in new int[] { 60544, 7220, 7286, 7378, 7424, 21694, 7332 })
                {
                    string col = GetString(key);
                    row[col] = row2[col];
                }
                // This value is recomputed through GetMemberPrice from the row's 7220 column
                // instead of being copied from the stored detail.
                row[GetString(8442)] = GetMemberPrice(row2[GetString(7220)].ToString());
                foreach (int key in new int[] { 58268, 21720, 60562, 3946, 7908, 7624, 4576, 8660, 41210, 8540, 8606 })
                {
                    string col = GetString(key);
                    row[col] = row2[col];
                }
                // Starts at zero, so rows whose integral type matches neither branch below keep
                // zero points.
                row[GetString(8492)] = 0d;

                // The stored value is unboxed as long before narrowing to int, so the column must
                // hold a long; any other boxed type throws InvalidCastException.
                IntegralType type = (IntegralType)((int)(long)row[GetString(41210)]);
                if (type == IntegralType.itPrice)
                {
                    // Divides one double column by another; for example, 30 and 10 give
                    // GetPosRowMoney(3).
                    row[GetString(8492)] = GetPosRowMoney((double)row[GetString(7908)] / (double)row[GetString(8540)]);
                }
                else if (type == IntegralType.itCount)
                {
                    // Multiplies two double columns; for example, 2 and 5 give GetPosRowMoney(10).
                    row[GetString(8492)] = GetPosRowMoney((double)row[GetString(3946)] * (double)row[GetString(8606)]);
                }

                foreach (int key in new int[] { 8720, 9122 })
                {
                    string col = GetString(key);
                    row[col] = row2[col];
                }
                // These three columns are copied only when the 21744 value is positive; otherwise
                // they keep the new row's defaults.
                if ((long)row2[GetString(21744)] > 0L)
                {
                    foreach (int key in new int[] { 8862, 8918, 8976 })
                    {
                        string col = GetString(key);
                        row[col] = row2[col];
                    }
                }
                foreach (int key in new int[] { 9028, 9080, 60230 })
                {
                    string col = GetString(key);
                    row[col] = row2[col];
                }
                dt.Rows.Add(row);
            }

            // Taking the flow number from the loaded bill lets a later ConfirmCurrentBill delete
            // this same held bill.
            m_strHoldFlowNo = pos.流水号;
            m_strMemo = pos.备注;
            cboTop.Text = pos.导购员;
            PlayOKSound();
            // Totals are recalculated only after every row has been added, and before the member
            // and points are restored.
            RecalcSaleTotals();
            obriTro.Data.Model.MemberInfo m = null;
            // A non-positive member ID passes null to SetMemberInfo.
            if (pos.会员ID > 0L)
            {
                m = obriTro.Data.DataCRUD.GetMemberInfo(pos.会员ID);
            }
            SetMemberInfo(m);
            // These are set after SetMemberInfo, so the held bill's points are the last value
            // written to m_dbTotalPoint and calcEditBottom.
            m_dbTotalPoint = pos.积分;
            calcEditBottom.Value = ToDecimal(pos.积分);
        }

        void MoveNext_Click(object sender, EventArgs e)
        {
            HandleFocusedSaleRow(true);
        }

        void ReturnGoods_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPower(PowerType.商品销售_退货))
                return;
            // This is paired with OpenWeightScale(true) below, which runs whether the return succeeds
            // or not, but not if an exception escapes.
            OpenWeightScale(false);
            // The status label is refreshed only when ShowPosReturn reports true.
            if (ShowPosReturn(false, ""))
            {
                UpdateStatusLabel();
            }
            OpenWeightScale(true);
        }

        void DecreaseCount_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMain.GetFocusedDataRow();
            if (row == null)
                return;
            // Does nothing when no row is focused; IncreaseCount_Click is the same with +1.
            ChangeNumber(row, -1);
        }

        void RowAction_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMain.GetFocusedDataRow();
            if (row == null)
                return;
            // SetDiscount acts on the focused row only, and no row means no action.
            SetDiscount(row);
        }

        void IncreaseCount_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMain.GetFocusedDataRow();
            if (row == null)
                return;
            ChangeNumber(row, 1);
        }

        void FocusProduct_Click(object sender, EventArgs e)
        {
            FocusControl(buttonEditTop);
        }

        void FocusMember_Click(object sender, EventArgs e)
        {
            FocusControl(txtAmount2);
        }

        /// <summary>
        /// Deletes the held bill named by m_strHoldFlowNo after the user confirms a prompt that
        /// ends with that number. A failed delete sounds an error and leaves the cart as it is;
        /// success clears the dialog through CmdReset.
        /// </summary>
        void ConfirmCurrentBill()
        {
            if (string.IsNullOrEmpty(m_strHoldFlowNo))
            {
                PlayErrorSound();
                return;
            }
            if (!MsgQuestion(Concat(GetString(61002), m_strHoldFlowNo)))
                return;
            if (!DeletePosInfoReset(m_strHoldFlowNo))
            {
                PlayErrorSound();
                return;
            }
            PlayOKSound();
            CmdReset();
        }

        // 挂单 / 取单：购物车有商品时挂起当前单，否则取回挂起的单
        void btnRight3_Click(object sender, EventArgs e)
        {
            if (gridViewMain.RowCount > 0)
                Submit();
            else
                LoadCurrentBill();
        }

        #region 提交

        /// <summary>
        /// Refuses an empty cart. CreatePayHandler runs before CreateXmlSale builds the bill. A
        /// failed save rolls back, shows a message and keeps the cart so the user can retry; a
        /// successful save commits and clears it through CmdReset.
        /// </summary>
        void Submit()
        {
            DataTable dt = gridMain.DataSource as DataTable;
            if (dt.Rows.Count == 0)
            {
                PlayErrorSound();
                return;
            }
            CreatePayHandler();
            PosInfo pos = CreateXmlSale();
            // This is copied after CreateXmlSale builds the bill, so the saved points match
            // m_dbTotalPoint.
            pos.积分 = m_dbTotalPoint;
            // The same GetDataMgr() result goes to the call before the save and to
            // exactly one of the two calls after it, chosen by whether the save succeeds.
            BeginTrans(GetDataMgr());
            if (!SavePosInfoRest(pos))
            {
                RollbackTrans(GetDataMgr());
                MsgInformation(GetString(60368));
                return;
            }
            CommitTrans(GetDataMgr());
            PlayOKSound();
            CmdReset();
        }
        #endregion
       
    }
}

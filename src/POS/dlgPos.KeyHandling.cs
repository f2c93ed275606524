/*
 * Keyboard handling for the sales form. dlgPos_KeyDown uses one switch to move focus between the
 * barcode box (buttonEditTop), its match grid (gridTop), the main sale grid and the amount boxes,
 * and to start actions such as printing, refreshing goods and opening the box. A second switch
 * then handles Ctrl combinations, so a key that does not return early can pass through both. The
 * barcode box's own handlers run a typed command or a goods search on Enter, and fill gridTop
 * while typing when immediate query is on. gridViewMain_KeyDown edits the focused sale row:
 * quantity, discount, or HandleFocusedSaleRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        // ---------------------------------------
        // ------- 开门、销售商品、结算 ----------
        // ---------------------------------------

        // 窗体按键事件：快捷键处理
        private void dlgPos_KeyDown(object sender, KeyEventArgs e)
        {
            // Logs the method name and the pressed key before any routing.
            ShowLog(GetCurrentMethod(), new string[] { (string)GetString(60150), (string)ConcatObjects(GetString(60182), GetKeyCode(e)) });

            Keys key = GetKeyCode(e);
            switch (key)
            {
                // Enter returns early in the barcode box and in gridTop, which also skips the Ctrl
                // switch; buttonEditTop_KeyDown below handles Enter in the barcode box.
                case Keys.Return:
                    if (IsEditFocused(buttonEditTop))
                        return;
                    if (IsGridFocused(gridTop))
                        return;
                    // From calcEditBottom or the main grid, Enter moves to txtAmount2 with its
                    // text selected, so typing replaces the amount.
                    if (IsEditFocused(calcEditBottom))
                    {
                        SelectControl(txtAmount2);
                        SelectAllText(txtAmount2);
                    }
                    if (IsGridFocused(gridMain))
                    {
                        SelectControl(txtAmount2);
                        SelectAllText(txtAmount2);
                    }
                    break;
                // Escape backs out one level at a time: it hides an open gridTop and clears the
                // barcode box, otherwise it clears non-empty barcode text, otherwise in
                // full-screen mode it unchecks barCheckItem1, and only then closes the form.
                case Keys.Escape:
                    if (IsGridFocused(gridTop))
                    {
                        SetVisible(gridTop, false);
                        SetControlText(buttonEditTop, "");
                        FocusControl(buttonEditTop);
                    }
                    else if (StringNotEquals(TrimString(GetControlText(buttonEditTop)), ""))
                    {
                        SetControlText(buttonEditTop, "");
                        FocusControl(buttonEditTop);
                    }
                    else if (SysCfg.m_bPosFullScreen)
                    {
                        SetBarItemChecked(barCheckItem1, false);
                    }
                    else
                    {
                        CloseForm(this);
                    }
                    break;
                // Left and Right pair the inputs: buttonEditBottom and txtAmount2, and
                // buttonEditTop and cboTop. Left from buttonEditTop goes to buttonEditBottom, not
                // to cboTop.
                case Keys.Left:
                    if (IsEditFocused(txtAmount2) || IsEditFocused(buttonEditTop))
                    {
                        SelectControl(buttonEditBottom);
                        SelectAllText(buttonEditBottom);
                    }
                    else if (IsEditFocused(cboTop))
                    {
                        SelectControl(buttonEditTop);
                        SelectAllText(buttonEditTop);
                    }
                    break;
                case Keys.Right:
                    if (IsEditFocused(buttonEditBottom))
                    {
                        SelectControl(txtAmount2);
                        SelectAllText(txtAmount2);
                    }
                    else if (IsEditFocused(buttonEditTop))
                    {
                        SelectControl(cboTop);
                        SelectAllText(cboTop);
                    }
                    break;
                // In gridTop, Up leaves the grid only from its first row; other rows are left to
                // the grid. The empty buttonEditTop branch keeps focus in the barcode box instead
                // of falling through to gridMain.
                case Keys.Up:
                    if (IsGridFocused(gridTop))
                    {
                        if (IsFirstRow(gridViewTop))
                            FocusControl(buttonEditTop);
                    }
                    else if (IsEditFocused(buttonEditTop))
                    {
                    }
                    else if (IsEditFocused(buttonEditBottom))
                    {
                        FocusControl(buttonEditTop);
                    }
                    else if (IsEditFocused(txtAmount2))
                    {
                        FocusControl(txtAmount1);
                    }
                    else if (!IsGridFocused(gridMain))
                    {
                        FocusControl(gridMain);
                    }
                    break;
                case Keys.Down:
                    // Down from the barcode box enters gridTop only while it is visible; from
                    // gridTop's last row it returns to the barcode box.
                    if (IsGridFocused(gridTop))
                    {
                        if (IsLastRow(gridViewTop))
                            FocusControl(buttonEditTop);
                    }
                    else if (IsEditFocused(buttonEditTop) && IsVisible(gridTop))
                    {
                        FocusControl(gridTop);
                    }
                    else if (!IsGridFocused(gridMain))
                    {
                        FocusControl(gridMain);
                    }
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    // In the amount boxes the plus key is marked handled before
                    // UnionPayIndependent runs.
                    if (IsEditFocused(txtAmount2) || IsEditFocused(txtAmount1) || IsEditFocused(txtAmount3))
                    {
                        SetHandled(e, true);
                        UnionPayIndependent();
                    }
                    break;
                case Keys.Divide:
                // Slash does nothing in the two edit boxes. In the main grid it is also skipped
                // here, because gridViewMain_KeyDown uses slash for SetDiscount; anywhere else it
                // clicks btnRight2.
                case Keys.OemQuestion:
                    if (IsEditFocused(buttonEditTop))
                        return;
                    if (IsEditFocused(buttonEditBottom))
                        return;
                    if (!IsGridFocused(gridMain))
                        PerformButtonClick(btnRight2);
                    break;
                case Keys.F2:
                    FocusControl(buttonEditTop);
                    break;
                case Keys.F3:
                    FillPaidAmount();
                    break;
                case Keys.F4:
                    PerformButtonClick(btnRight1);
                    break;
                case Keys.F5:
                    RefreshTableGoodsQuery();
                    break;
                case Keys.F6:
                    FocusControl(gridMain);
                    break;
                case Keys.F7:
                    ShowGoodsQuery();
                    break;
                case Keys.F8:
                    OpenBox(true);
                    break;
                case Keys.F9:
                    // Ctrl+F9 calls PrintList; plain F9 calls Print(true).
                    if (IsControlDown(e))
                        PrintList();
                    else
                        this.Print(true);
                    break;
            }

            // The Ctrl switch runs after the first switch, so Ctrl+F9 prints and then finds no
            // Ctrl case.
            if (!IsControlDown(e))
                return;

            switch (GetKeyCode(e))
            {
                case Keys.D1:
                case Keys.NumPad1:
                    GetCard();
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    SearchMember();
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    Main.Instance.增加会员();
                    break;
                case Keys.B:
                    ConfirmCurrentBill();
                    break;
            }
        }

        // 金额重新计算时的响应函数
        private void FillPaidAmount()
        {
            // txtAmount2 gets m_dbShouldPay, formatted with the format string from
            // GetString(8552). Focus then moves there, so the amount due can be confirmed or
            // edited.
            SetControlText(this.txtAmount2, this.m_dbShouldPay.ToString((string)GetString(8552)));

            FocusControl(this.txtAmount2);
        }

        // 条码输入框按键事件
        private void buttonEditTop_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = GetKeyCode(e);

            if (key == Keys.Return)
            {
                string text = (string)TrimString(GetControlText(buttonEditTop));
                text = (string)TrimString(text);

                // Enter on an empty barcode box moves to the amount box and does not search.
                if (StringEquals(text, ""))
                {
                    SelectControl(txtAmount2);
                    SelectAllText(txtAmount2);
                    return;
                }

                // The text is tried as a command first. On success the box is cleared; otherwise
                // it is passed to FindGoods and the box is not cleared here.
                if (ExecuteCommand(text))
                    SetControlText(this.buttonEditTop, "");
                else
                    FindGoods(text);
                return;
            }

            if (key == Keys.Escape)
            {
                SetControlText(this.buttonEditTop, "");
                return;
            }

            // Delete in the barcode box calls HandleFocusedSaleRow(true), as Delete does in the
            // main grid.
            if (key == Keys.Delete)
                HandleFocusedSaleRow(true);
        }

        // 条码输入框内容改变事件：即时搜索商品并显示在列表中
        private void buttonEditTop_EditValueChanged(object sender, EventArgs e)
        {
            // With immediate query off, this handler does nothing and searching happens only on
            // Enter.
            if (!SysCfg.m_bPosQueryImediately)
                return;

            string text = (string)TrimString(GetControlText(buttonEditTop));
            text = (string)TrimString(text);

            if (StringEquals(text, ""))
            {
                SetVisible(gridTop, false);
                return;
            }

            // Matches come from TableGoodsQuery. A null result hides gridTop.
            DataTable result = (DataTable)DataCRUD.GetGoodsInfo_Pos(this.TableGoodsQuery, text);
            if (result == null)
            {
                SetVisible(gridTop, false);
                return;
            }

            // A result with zero rows does not change gridTop's visibility or its data source.
            if (GetRowCount(GetRows(result)) >= 1)
            {
                SetVisible(gridTop, true);
                SetDataSource(gridTop, result);
            }
        }

        // 条码输入框KeyUp事件：手动输入数量时使用
        private void gridViewMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Logs the key before row handling.
            ShowLog(GetCurrentMethod(), new string[] { (string)GetString(60192), GetKeyCode(e).ToString() });

            DataRow row = (DataRow)GetFocusedDataRow(this.gridViewMain);
            Keys key = GetKeyCode(e);

            // This check comes before the null-row return, so Up on the first row, or on an empty
            // grid (handle at or below 0), still goes back to the barcode box.
            if (key == Keys.Up && GetFocusedRowHandle(this.gridViewMain) <= 0)
                FocusControl(buttonEditTop);

            if (row == null)
                return;

            // Plus keys add 1 to the focused row through ChangeNumber, and minus keys pass delta
            // -1; for example, OemMinus on a row with quantity 3 asks ChangeNumber for 3 + (-1).
            if (key == Keys.Oemplus || key == Keys.OemMinus || key == Keys.Subtract || key == Keys.Add)
            {
                double delta = 1;
                if (key == Keys.Subtract || key == Keys.OemMinus)
                    delta = -1;
                ChangeNumber(row, delta);
                return;
            }

            // Slash opens SetDiscount for the focused row; dlgPos_KeyDown skips slash in the main
            // grid so the two handlers do not both act.
            if (key == Keys.OemQuestion || key == Keys.Divide)
            {
                SetDiscount(row);
                return;
            }

            // Delete, or the numeric-pad decimal key, sends the focused row to
            // HandleFocusedSaleRow(true).
            if (key == Keys.Delete || key == Keys.Decimal)
                HandleFocusedSaleRow(true);
        }
    }
}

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
        private void r6vieEg1Bj(object e, KeyEventArgs f)
        {
            PBApLrNamSsy1EYxuD3(Wa39cqN9gHp4ZYWtDnA(), new string[] { (string)GetString(60150), (string)c1O04sNDxM2EUM1CAFP(GetString(60182), lvLuTBZy57k96u2KvTm(f)) });

            // Every case reads the key from this value; the second switch reads it again, so each
            // key press may run one action from each switch.
            Keys key = lvLuTBZy57k96u2KvTm(f);
            switch (key)
            {
                case Keys.Return:
                    // With the barcode box focused, Return is left to that box's own KeyDown
                    // handler, which adds the goods or moves on to the amount box.
                    if (U0mV6wNqaD8k9ld51V2(buttonEditTop))
                        return;
                    // While the pick list is shown, Return is left for choosing a row, so focus
                    // does not move away from it.
                    if (l8YKeGNSvBLHmAFTBK6(gridTop))
                        return;
                    if (U0mV6wNqaD8k9ld51V2(calcEditBottom))
                    {
                        bG5w0sNTbrJ2uLm2FTS(txtAmount2);
                        BBPJUmN0iXyiajNQbc2(txtAmount2);
                    }
                    if (l8YKeGNSvBLHmAFTBK6(gridMain))
                    {
                        bG5w0sNTbrJ2uLm2FTS(txtAmount2);
                        BBPJUmN0iXyiajNQbc2(txtAmount2);
                    }
                    break;
                case Keys.Escape:
                    // Escape backs out one level each time: first it closes the pick list, then it
                    // clears the barcode text, then it leaves full-screen or closes the form.
                    if (l8YKeGNSvBLHmAFTBK6(gridTop))
                    {
                        SetVisible(gridTop, false);
                        SetControlText(buttonEditTop, "");
                        DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    }
                    else if (z2medrNjJd887Cu13tP(aSByJiN7twIBIDN55kC(zQDggOZj99ZkrmQS9I8(buttonEditTop)), ""))
                    {
                        SetControlText(buttonEditTop, "");
                        DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    }
                    else if (SysCfg.m_bPosFullScreen)
                    {
                        // In full-screen mode, Escape only acts on the control named here and does
                        // not close the form.
                        geqJETNiLkvdg4Xsq6v(barCheckItem1, false);
                    }
                    else
                    {
                        yJof0uN8xFomuf1idUb(this);
                    }
                    break;
                case Keys.Left:
                    if (U0mV6wNqaD8k9ld51V2(txtAmount2) || U0mV6wNqaD8k9ld51V2(buttonEditTop))
                    {
                        bG5w0sNTbrJ2uLm2FTS(buttonEditBottom);
                        BBPJUmN0iXyiajNQbc2(buttonEditBottom);
                    }
                    else if (U0mV6wNqaD8k9ld51V2(cboTop))
                    {
                        bG5w0sNTbrJ2uLm2FTS(buttonEditTop);
                        BBPJUmN0iXyiajNQbc2(buttonEditTop);
                    }
                    break;
                case Keys.Right:
                    if (U0mV6wNqaD8k9ld51V2(buttonEditBottom))
                    {
                        bG5w0sNTbrJ2uLm2FTS(txtAmount2);
                        BBPJUmN0iXyiajNQbc2(txtAmount2);
                    }
                    else if (U0mV6wNqaD8k9ld51V2(buttonEditTop))
                    {
                        bG5w0sNTbrJ2uLm2FTS(cboTop);
                        BBPJUmN0iXyiajNQbc2(cboTop);
                    }
                    break;
                case Keys.Up:
                    if (l8YKeGNSvBLHmAFTBK6(gridTop))
                    {
                        // The call's result decides whether focus goes back to the barcode box, so
                        // Up past the top of the list returns to text entry when it reports true.
                        if (vN8J1pN57nP5LR7dHFW(gridViewTop))
                            DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    }
                    else if (U0mV6wNqaD8k9ld51V2(buttonEditTop))
                    {
                    }
                    else if (U0mV6wNqaD8k9ld51V2(buttonEditBottom))
                    {
                        DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    }
                    else if (U0mV6wNqaD8k9ld51V2(txtAmount2))
                    {
                        DlRZrQN1hYlkAcjb0LR(txtAmount1);
                    }
                    else if (!l8YKeGNSvBLHmAFTBK6(gridMain))
                    {
                        DlRZrQN1hYlkAcjb0LR(gridMain);
                    }
                    break;
                case Keys.Down:
                    if (l8YKeGNSvBLHmAFTBK6(gridTop))
                    {
                        // This mirrors Up: the call's result decides whether focus returns to the
                        // barcode box.
                        if (KQ9DvuNWd7TtLMNKfC2(gridViewTop))
                            DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    }
                    else if (U0mV6wNqaD8k9ld51V2(buttonEditTop) && IsVisible(gridTop))
                    {
                        DlRZrQN1hYlkAcjb0LR(gridTop);
                    }
                    else if (!l8YKeGNSvBLHmAFTBK6(gridMain))
                    {
                        DlRZrQN1hYlkAcjb0LR(gridMain);
                    }
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    // The payment hotkey is honoured only from the three controls named here; the
                    // call before it receives the key arguments and true before payment starts.
                    if (U0mV6wNqaD8k9ld51V2(txtAmount2) || U0mV6wNqaD8k9ld51V2(txtAmount1) || U0mV6wNqaD8k9ld51V2(txtAmount3))
                    {
                        uMIoobNepDNevnPWVT7(f, true);
                        UnionPayIndependent();
                    }
                    break;
                case Keys.Divide:
                case Keys.OemQuestion:
                    if (U0mV6wNqaD8k9ld51V2(buttonEditTop))
                        return;
                    if (U0mV6wNqaD8k9ld51V2(buttonEditBottom))
                        return;
                    if (!l8YKeGNSvBLHmAFTBK6(gridMain))
                        bVlajOZl9Ht91Wd2Ma7(btnRight2);
                    break;
                case Keys.F2:
                    DlRZrQN1hYlkAcjb0LR(buttonEditTop);
                    break;
                case Keys.F3:
                    veGiYuon1I();
                    break;
                case Keys.F4:
                    bVlajOZl9Ht91Wd2Ma7(btnRight1);
                    break;
                case Keys.F5:
                    RefreshTableGoodsQuery();
                    break;
                case Keys.F6:
                    DlRZrQN1hYlkAcjb0LR(gridMain);
                    break;
                case Keys.F7:
                    kF3w0yTC2t();
                    break;
                case Keys.F8:
                    P5AUbWNBKBa3iZI4DeG(true);
                    break;
                case Keys.F9:
                    // With the modifier held, F9 runs a different action from the plain key, which
                    // prints.
                    if (gAwLM3NO6bGPvZK3sYH(f))
                        PrintList();
                    else
                        this.Print(true);
                    break;
            }

            // Everything below runs only when the modifier tested here is held. F-key and arrow
            // handling above has already run by this point, so a key can trigger both.
            if (!gAwLM3NO6bGPvZK3sYH(f))
                return;

            switch (lvLuTBZy57k96u2KvTm(f))
            {
                case Keys.D1:
                case Keys.NumPad1:
                    GetCard();
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    xLewoyTOXl();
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
        private void veGiYuon1I()
        {
            // The amount box is refilled from the stored value using the format string looked up
            // here, then focused.
            SetControlText(this.txtAmount2, this.lRmAEOSEXQ.ToString((string)GetString(8552)));

            DlRZrQN1hYlkAcjb0LR(this.txtAmount2);
        }

        // 条码输入框按键事件
        private void HmXiZR8RjJ(object e, KeyEventArgs f)
        {
            Keys key = lvLuTBZy57k96u2KvTm(f);

            if (key == Keys.Return)
            {
                string text = (string)aSByJiN7twIBIDN55kC(zQDggOZj99ZkrmQS9I8(buttonEditTop));
                text = (string)aSByJiN7twIBIDN55kC(text);

                // An empty entry (after the text is passed through the call above) adds nothing
                // and hands focus to the amount box.
                if (RBBVZANcyS32nNZjNTF(text, ""))
                {
                    bG5w0sNTbrJ2uLm2FTS(txtAmount2);
                    BBPJUmN0iXyiajNQbc2(txtAmount2);
                    return;
                }

                // When this call returns true, the box is cleared; otherwise the text is handed on
                // to the call below instead.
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

            if (key == Keys.Delete)
                HandleFocusedSaleRow(true);
        }

        // 条码输入框内容改变事件：即时搜索商品并显示在列表中
        private void B6TiaaORNV(object e, EventArgs f)
        {
            // Instant search is switched off by configuration, so the pick list is neither shown
            // nor hidden here.
            if (!SysCfg.m_bPosQueryImediately)
                return;

            string text = (string)aSByJiN7twIBIDN55kC(zQDggOZj99ZkrmQS9I8(buttonEditTop));
            text = (string)aSByJiN7twIBIDN55kC(text);

            // Empty text hides the pick list rather than querying with an empty filter.
            if (RBBVZANcyS32nNZjNTF(text, ""))
            {
                SetVisible(gridTop, false);
                return;
            }

            DataTable result = (DataTable)DataCRUD.GetGoodsInfo_Pos(this.TableGoodsQuery, text);
            // A null result also hides the list.
            if (result == null)
            {
                SetVisible(gridTop, false);
                return;
            }

            // The list is shown only when at least one row matched. When there are zero rows, the
            // list keeps whatever visibility and data it had before.
            if (zPRnC9NkAIrZXSHyhWF(axiLnhNutCIAtSiTZ8e(result)) >= 1)
            {
                SetVisible(gridTop, true);
                K2UqPRNwtdhoe0qlBPQ(gridTop, result);
            }
        }

        // 条码输入框KeyUp事件：手动输入数量时使用
        private void uVXi0Z8Mty(object e, KeyEventArgs f)
        {
            PBApLrNamSsy1EYxuD3(Wa39cqN9gHp4ZYWtDnA(), new string[] { (string)GetString(60192), lvLuTBZy57k96u2KvTm(f).ToString() });

            DataRow row = (DataRow)fREQjpNsrtmu9gA943X(this.gridViewMain);
            Keys key = lvLuTBZy57k96u2KvTm(f);

            // Up on the first row (or with no focused row, when the index is negative) sends focus
            // back to the barcode box.
            if (key == Keys.Up && kVxdfrNftlwsChU0yVs(this.gridViewMain) <= 0)
                DlRZrQN1hYlkAcjb0LR(buttonEditTop);

            // The key handling below needs a selected row; with none, only the Up check above can
            // take effect.
            if (row == null)
                return;

            if (key == Keys.Oemplus || key == Keys.OemMinus || key == Keys.Subtract || key == Keys.Add)
            {
                // Plus keys add one to the row's quantity and minus keys take one away; for
                // example, a quantity of 3 becomes 4 or 2.
                double delta = 1;
                if (key == Keys.Subtract || key == Keys.OemMinus)
                    delta = -1;
                ChangeNumber(row, delta);
                return;
            }

            if (key == Keys.OemQuestion || key == Keys.Divide)
            {
                SetDiscount(row);
                return;
            }

            if (key == Keys.Delete || key == Keys.Decimal)
                HandleFocusedSaleRow(true);
        }
    }
}

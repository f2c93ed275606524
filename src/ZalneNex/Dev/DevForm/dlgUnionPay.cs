/*
 * Runs a checkout dialog that splits an amount due across cash, a stored balance and any number of
 * extra payment methods read from CustomPayConfig.m_sysConfig.m_list. On load it shows the due
 * amount, pre-fills the balance editor, and builds one label and CalcEdit row per configured
 * method, growing the group and its ancestors to fit. Every edit change is passed to DevFunc.Round
 * and then recomputes the remaining balance and the change shown in the bottom panel. Submit
 * recomputes, rejects underpayment or overdrawn balance, writes every amount back to the
 * PayTypeHandler and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace ZalneNex.Dev.DevForm
{
    public class dlgUnionPay : XtraForm
    {
        /// <summary>
        /// Supplies the due amount and available balance, and receives the chosen amounts when the
        /// payment is accepted.
        /// </summary>
        PayTypeHandler m_handler;
        /// <summary>
        /// Label and editor sizes for generated rows, equal to the designer sizes of lblCash and
        /// cashEdit.
        /// </summary>
        Size controlSize = new Size(122, 25);
        Size inputSize = new Size(200, 35);
        /// <summary>
        /// Vertical distance between rows, used both to place generated rows and to grow groupMain.
        /// </summary>
        const int nControlHeight = 40;
        List<Control> m_vecControl = new List<Control>();
        /// <summary>
        /// Kept in config-list order, because submit copies m_vecEdit[idx] into dcCustomPays[idx].
        /// </summary>
        List<CalcEdit> m_vecEdit = new List<CalcEdit>();
        private System.ComponentModel.IContainer components = null;

        public dlgUnionPay(PayTypeHandler handler)
        {
            InitializeComponent();
            m_handler = handler;
        }

        void dlgUnionPay_Load(object sender, EventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees F4 even while an editor has
            // focus.
            this.KeyDown += (o, n)=>
            {
                Keys key = n.KeyCode;
                if(key == Keys.F4)
                    submitButton.PerformClick();
            };

            shouldPayLbl.Text = m_handler.dcShoudPay.ToString("#,0.##");
            cashEdit.EditValueChanged += new EventHandler(payEdit_EditValueChanged);
            // Attached before the value is set below, so that assignment already fills the result
            // labels.
            balanceEdit.EditValueChanged += new EventHandler(balanceEdit_EditValueChanged);
            balanceEdit.Enabled = m_handler.dcBalance > 0;

            // Uses the smaller of balance and due amount: with balance 150 and due 100 the editor
            // gets 100; with balance 80 it gets 80.
            if (m_handler.dcBalance > 0)
            {
                //余额足够时只使用应付金额
                if (m_handler.dcBalance >= m_handler.dcShoudPay)
                    balanceEdit.Value = m_handler.dcShoudPay;
                else
                    balanceEdit.Value = m_handler.dcBalance;
            }

            // Runs after the handlers are wired so the generated editors join the same
            // recalculation.
            LayoutControls();
        }

        void AddHelp()
        {
            HelpManager.Instance.Add(this, HelpType.联合结账);
        }

        //结果计算及显示
        void payEdit_EditValueChanged(object sender, EventArgs e)
        {
            CalcEdit edit = sender as CalcEdit;
            if (DevFunc.Round(edit) == false)
                return;

            CalcResult();
        }

        void CalcResult()
        {
            decimal nCash, nBanlance, nLeftBalance, nSumCustomPay = 0, nCustomPay;
            nCash           = cashEdit.Value;
            nBanlance       = balanceEdit.Value;
            // Balance left after this payment, e.g. 150 available minus 100 used shows 50.
            nLeftBalance    = m_handler.dcBalance - nBanlance;

            for(int idx = 0 ; idx < m_vecEdit.Count ; ++idx)
                nSumCustomPay += m_vecEdit[idx].Value;

            // Change is total paid minus amount due: due 100, cash 50, balance 30, extra 30 gives
            // 10; a negative result means underpayment and is shown as is.
            nCustomPay = nCash + nBanlance + nSumCustomPay - m_handler.dcShoudPay;
            payedLbl.Text = nLeftBalance.ToString("#,0.##");
            returnLbl.Text = nCustomPay.ToString("#,0.##");
        }

        //余额不可超出可用余额
        void balanceEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (DevFunc.Round(balanceEdit) == false)
                return;

            // Clamps to the available balance; assigning Value raises this handler again, which
            // then passes the check and recalculates, so this call returns.
            if(balanceEdit.Value > m_handler.dcBalance)
            {
                balanceEdit.Value = m_handler.dcBalance;
                return;
            }

            CalcResult();
        }
        
        void submitButton_Click(object sender, EventArgs e)
        {
            decimal nReturnCustom , nCash , nBalance , nLeftBalance , nSumCustom = 0;

            // Refreshes the labels; the amounts are then computed again locally for validation.
            CalcResult();

            nCash           = cashEdit.Value;                           //现金
            nBalance        = balanceEdit.Value;                        //余额
            nLeftBalance    = m_handler.dcBalance - nBalance;           //剩余余额

            for(int idx = 0 ; idx < m_vecEdit.Count ; ++idx)
                nSumCustom = nSumCustom + m_vecEdit[idx].Value;

            nReturnCustom = nCash + nBalance + nSumCustom - m_handler.dcShoudPay;
            if (nReturnCustom < 0)                                      //支付金额不足，不要进行下一步动作。
            {
                DevFunc.TextEditMsgError(cashEdit, "线上支付不可为负 ");
                return;
            }

            if (nLeftBalance < 0)
            {
                DevFunc.TextEditMsgError(balanceEdit, "选择的余额不可超出货款 ");
                return;
            }

            m_handler.dcCash   = nCash;
            m_handler.dcStore  = nBalance;

            // Relies on dcCustomPays having at least as many slots as generated editors.
            for(int idx = 0 ; idx < m_vecEdit.Count ; ++idx)
                m_handler.dcCustomPays[idx] = m_vecEdit[idx].Value;

            m_handler.dcReturn = nReturnCustom;                    //找零
            // Setting DialogResult on a modally shown form closes it.
            this.DialogResult = DialogResult.OK;                   //返回ok
        }
        
        void LayoutControls()
        {
            bool bShowBalance = true;
            Point start , pt ;
            int nTotalRow;

            // With a balance, extra rows start below the balance row; without one they start below
            // the cash row and take the balance row's place.
            start = lblCash.Location;
            if (m_handler.dcBalance > 0)
                start = lblBalanceInfo.Location;
            else
            {
                bShowBalance = false;

                //隐藏不用的控件
                lblBalanceInfo.Visible = false;
                balanceEdit.Visible    = false;
                lblPayedDesc.Visible   = false;
                payedLbl.Visible       = false;

                // The panel is bottom-anchored, so shrinking the form would move it; its position
                // is saved and restored.
                Point panelPos = panelUnionPay.Location;
                ResizeParent(this.panelUnionPay, -lblPayedDesc.Height);
                panelUnionPay.Location = panelPos;
            }

            //显示额外支付方式 位置计算
            pt = new Point(start.X, start.Y + nControlHeight);
            for (int idx = 0; idx < CustomPayConfig.m_sysConfig.m_list.Count; ++idx)
            {
                CreateControl(idx, pt);
                pt = new Point(pt.X, pt.Y + nControlHeight);
            }

            //根据当前额外数量进行resize 
            nTotalRow = CustomPayConfig.m_sysConfig.m_list.Count;
            // The hidden balance row is reused by the first extra row, so e.g. 3 extras without
            // balance grow the group by 2 rows (80).
            if (!bShowBalance)
                nTotalRow--;
            ResizeParent(this.groupMain, nControlHeight * nTotalRow);

            // The size changed after the form was positioned, so it is centered again on the
            // working area of its current screen.
            Rectangle rcWork = Screen.FromPoint(this.Location).WorkingArea;
            this.Location = new Point(rcWork.Location.X + (rcWork.Width - this.Width) / 2, rcWork.Location.Y + (rcWork.Height - this.Height) / 2);
        }

        void CreateControl(int nIndex , Point pt)
        {
            //额外支付控件创建.
            LabelControl lblCustomPayMethod = new DevExpress.XtraEditors.LabelControl();
            lblCustomPayMethod.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblCustomPayMethod.Appearance.Options.UseFont = true;
            lblCustomPayMethod.Appearance.Options.UseTextOptions = true;
            lblCustomPayMethod.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            lblCustomPayMethod.AutoSizeMode = LabelAutoSizeMode.None;
            lblCustomPayMethod.Location = pt;
            // The config entry becomes both the control-name suffix and the visible caption.
            lblCustomPayMethod.Name = "lblCustomPayMethod" + CustomPayConfig.m_sysConfig.m_list[nIndex];
            lblCustomPayMethod.Size = controlSize;
            lblCustomPayMethod.TabIndex = 4;
            lblCustomPayMethod.Text = string.Format("{0}:", CustomPayConfig.m_sysConfig.m_list[nIndex]);

            CalcEdit edit = new DevExpress.XtraEditors.CalcEdit();
            edit.EditValue = 0m;
            edit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            edit.Name = "customEdit" + CustomPayConfig.m_sysConfig.m_list[nIndex];
            edit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            edit.Properties.Appearance.Options.UseFont = true;
            edit.Properties.AutoHeight = false;
            // F5 closes the calculator popup, the same key as the designer editors.
            edit.Properties.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.F5);
            edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edit.Properties.DisplayFormat.FormatString = "#,0.##";
            edit.Properties.Precision = 2;
            // Shares the cash handler, so any extra amount updates the change label.
            edit.EditValueChanged += new EventHandler(payEdit_EditValueChanged);
            edit.EnterMoveNextControl = true;
            edit.TabIndex = 5;
            // Placed 10 pixels right of its label and 3 pixels higher so the taller editor lines
            // up with the text.
            edit.Location = new System.Drawing.Point(pt.X + lblCustomPayMethod.Width + 10, pt.Y - 3);
            edit.Size = inputSize;
            m_vecControl.Add(lblCustomPayMethod);
            m_vecEdit.Add(edit);

            groupMain.Controls.Add(lblCustomPayMethod);
            groupMain.Controls.Add(edit);
        }

        //重新设置控件大小,此函数依次增加控件及其所有上级控件的高度。
        public static void ResizeParent(Control ctrl, int nHeightAdded)
        {
            // Grows (or, with a negative value, shrinks) the control and every ancestor up to the
            // top-level form by the same amount.
            while (true)
            {
                ctrl.Size = new Size(ctrl.Width, ctrl.Height + nHeightAdded);
                if (ctrl.Parent == null)
                    break;

                ctrl = ctrl.Parent;
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: due amount on top, cash and balance rows in groupMain,
        /// remaining balance and change in panelUnionPay, and the submit and cancel buttons as the
        /// form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.lblCash = new DevExpress.XtraEditors.LabelControl();
            this.cashEdit = new DevExpress.XtraEditors.CalcEdit();
            this.lblBalanceInfo = new DevExpress.XtraEditors.LabelControl();
            this.balanceEdit = new DevExpress.XtraEditors.CalcEdit();
            this.lblShouldPayDesc = new DevExpress.XtraEditors.LabelControl();
            this.shouldPayLbl = new DevExpress.XtraEditors.LabelControl();
            this.submitButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.lblPayedDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblReturnDesc = new DevExpress.XtraEditors.LabelControl();
            this.panelShouldPay = new DevExpress.XtraEditors.PanelControl();
            this.panelUnionPay = new DevExpress.XtraEditors.PanelControl();
            this.payedLbl = new DevExpress.XtraEditors.LabelControl();
            this.returnLbl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelShouldPay)).BeginInit();
            this.panelShouldPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelUnionPay)).BeginInit();
            this.panelUnionPay.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMain
            // 
            this.groupMain.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupMain.AppearanceCaption.Options.UseFont = true;
            this.groupMain.Controls.Add(this.lblCash);
            this.groupMain.Controls.Add(this.cashEdit);
            this.groupMain.Controls.Add(this.lblBalanceInfo);
            this.groupMain.Controls.Add(this.balanceEdit);
            this.groupMain.Location = new System.Drawing.Point(12, 64);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(355, 128);
            this.groupMain.TabIndex = 1;
            this.groupMain.Text = "支付方式";
            // 
            // lblCash
            // 
            this.lblCash.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblCash.Appearance.Options.UseFont = true;
            this.lblCash.Appearance.Options.UseTextOptions = true;
            this.lblCash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCash.Location = new System.Drawing.Point(10, 45);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(122, 25);
            this.lblCash.TabIndex = 2;
            this.lblCash.Text = "现金:";
            // 
            // cashEdit
            // 
            this.cashEdit.EditValue = 0m;
            this.cashEdit.EnterMoveNextControl = true;
            this.cashEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cashEdit.Location = new System.Drawing.Point(142, 41);
            this.cashEdit.Name = "cashEdit";
            this.cashEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.cashEdit.Properties.Appearance.Options.UseFont = true;
            this.cashEdit.Properties.AutoHeight = false;
            this.cashEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cashEdit.Properties.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.F5);
            this.cashEdit.Properties.DisplayFormat.FormatString = "#,0.##";
            this.cashEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cashEdit.Properties.Precision = 2;
            this.cashEdit.Size = new System.Drawing.Size(200, 35);
            this.cashEdit.TabIndex = 3;
            // 
            // lblBalanceInfo
            // 
            this.lblBalanceInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblBalanceInfo.Appearance.Options.UseFont = true;
            this.lblBalanceInfo.Appearance.Options.UseTextOptions = true;
            this.lblBalanceInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalanceInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalanceInfo.Location = new System.Drawing.Point(10, 86);
            this.lblBalanceInfo.Name = "lblBalanceInfo";
            this.lblBalanceInfo.Size = new System.Drawing.Size(122, 25);
            this.lblBalanceInfo.TabIndex = 4;
            this.lblBalanceInfo.Text = "输入余额:";
            // 
            // balanceEdit
            // 
            this.balanceEdit.EditValue = 0m;
            this.balanceEdit.EnterMoveNextControl = true;
            this.balanceEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.balanceEdit.Location = new System.Drawing.Point(142, 81);
            this.balanceEdit.Name = "balanceEdit";
            this.balanceEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.balanceEdit.Properties.Appearance.Options.UseFont = true;
            this.balanceEdit.Properties.AutoHeight = false;
            this.balanceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.balanceEdit.Properties.CloseUpKey = new KeyShortcut(System.Windows.Forms.Keys.F5);
            this.balanceEdit.Properties.DisplayFormat.FormatString = "#,0.##";
            this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balanceEdit.Properties.Precision = 2;
            this.balanceEdit.Size = new System.Drawing.Size(200, 35);
            this.balanceEdit.TabIndex = 5;
            // 
            // lblShouldPayDesc
            // 
            this.lblShouldPayDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblShouldPayDesc.Appearance.Options.UseFont = true;
            this.lblShouldPayDesc.Appearance.Options.UseTextOptions = true;
            this.lblShouldPayDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblShouldPayDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblShouldPayDesc.Location = new System.Drawing.Point(10, 11);
            this.lblShouldPayDesc.Name = "lblShouldPayDesc";
            this.lblShouldPayDesc.Size = new System.Drawing.Size(122, 25);
            this.lblShouldPayDesc.TabIndex = 0;
            this.lblShouldPayDesc.Text = "应付金额:";
            // 
            // shouldPayLbl
            // 
            this.shouldPayLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.shouldPayLbl.Appearance.ForeColor = System.Drawing.Color.Red;
            this.shouldPayLbl.Appearance.Options.UseFont = true;
            this.shouldPayLbl.Appearance.Options.UseForeColor = true;
            this.shouldPayLbl.Appearance.Options.UseTextOptions = true;
            this.shouldPayLbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.shouldPayLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.shouldPayLbl.Location = new System.Drawing.Point(145, 11);
            this.shouldPayLbl.Name = "shouldPayLbl";
            this.shouldPayLbl.Size = new System.Drawing.Size(181, 25);
            this.shouldPayLbl.TabIndex = 1;
            this.shouldPayLbl.Text = "0.0";
            // 
            // submitButton
            // 
            this.submitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.submitButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.submitButton.Appearance.Options.UseFont = true;
            this.submitButton.Location = new System.Drawing.Point(125, 280);
            this.submitButton.Name = "submitButton";
            this.submitButton.Size = new System.Drawing.Size(111, 37);
            this.submitButton.TabIndex = 3;
            this.submitButton.Text = "支付(F4)";
            this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(256, 280);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(111, 37);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "取消(&C)";
            // 
            // lblPayedDesc
            // 
            this.lblPayedDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblPayedDesc.Appearance.Options.UseFont = true;
            this.lblPayedDesc.Appearance.Options.UseTextOptions = true;
            this.lblPayedDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPayedDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPayedDesc.Location = new System.Drawing.Point(10, 39);
            this.lblPayedDesc.Name = "lblPayedDesc";
            this.lblPayedDesc.Size = new System.Drawing.Size(122, 25);
            this.lblPayedDesc.TabIndex = 2;
            this.lblPayedDesc.Text = "支付金额：";
            // 
            // lblReturnDesc
            // 
            this.lblReturnDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblReturnDesc.Appearance.Options.UseFont = true;
            this.lblReturnDesc.Appearance.Options.UseTextOptions = true;
            this.lblReturnDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReturnDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReturnDesc.Location = new System.Drawing.Point(10, 5);
            this.lblReturnDesc.Name = "lblReturnDesc";
            this.lblReturnDesc.Size = new System.Drawing.Size(122, 25);
            this.lblReturnDesc.TabIndex = 0;
            this.lblReturnDesc.Text = "找零:";
            // 
            // panelShouldPay
            // 
            this.panelShouldPay.Controls.Add(this.lblShouldPayDesc);
            this.panelShouldPay.Controls.Add(this.shouldPayLbl);
            this.panelShouldPay.Location = new System.Drawing.Point(12, 12);
            this.panelShouldPay.Name = "panelShouldPay";
            this.panelShouldPay.Size = new System.Drawing.Size(355, 46);
            this.panelShouldPay.TabIndex = 0;
            // 
            // panelUnionPay
            // 
            this.panelUnionPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelUnionPay.Controls.Add(this.lblReturnDesc);
            this.panelUnionPay.Controls.Add(this.lblPayedDesc);
            this.panelUnionPay.Controls.Add(this.payedLbl);
            this.panelUnionPay.Controls.Add(this.returnLbl);
            this.panelUnionPay.Location = new System.Drawing.Point(12, 202);
            this.panelUnionPay.Name = "panelUnionPay";
            this.panelUnionPay.Size = new System.Drawing.Size(355, 72);
            this.panelUnionPay.TabIndex = 2;
            // 
            // payedLbl
            // 
            this.payedLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.payedLbl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.payedLbl.Appearance.Options.UseFont = true;
            this.payedLbl.Appearance.Options.UseForeColor = true;
            this.payedLbl.Appearance.Options.UseTextOptions = true;
            this.payedLbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.payedLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.payedLbl.Location = new System.Drawing.Point(145, 39);
            this.payedLbl.Name = "payedLbl";
            this.payedLbl.Size = new System.Drawing.Size(181, 25);
            this.payedLbl.TabIndex = 3;
            this.payedLbl.Text = "0.0";
            // 
            // returnLbl
            // 
            this.returnLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.returnLbl.Appearance.ForeColor = System.Drawing.Color.Red;
            this.returnLbl.Appearance.Options.UseFont = true;
            this.returnLbl.Appearance.Options.UseForeColor = true;
            this.returnLbl.Appearance.Options.UseTextOptions = true;
            this.returnLbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.returnLbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.returnLbl.Location = new System.Drawing.Point(145, 8);
            this.returnLbl.Name = "returnLbl";
            this.returnLbl.Size = new System.Drawing.Size(181, 25);
            this.returnLbl.TabIndex = 1;
            this.returnLbl.Text = "0.0";
            // 
            // dlgUnionPay
            // 
            this.AcceptButton = this.submitButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(379, 325);
            this.Controls.Add(this.panelUnionPay);
            this.Controls.Add(this.panelShouldPay);
            this.Controls.Add(this.groupMain);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUnionPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "多种支付方式结账";
            this.Load += new System.EventHandler(this.dlgUnionPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cashEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelShouldPay)).EndInit();
            this.panelShouldPay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelUnionPay)).EndInit();
            this.panelUnionPay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; groupMain also receives the generated rows at run time.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.CalcEdit cashEdit;
        private DevExpress.XtraEditors.SimpleButton submitButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.LabelControl lblCash;
        private DevExpress.XtraEditors.CalcEdit balanceEdit;
        private DevExpress.XtraEditors.LabelControl lblBalanceInfo;
        private DevExpress.XtraEditors.LabelControl lblShouldPayDesc;
        private DevExpress.XtraEditors.LabelControl shouldPayLbl;
        private DevExpress.XtraEditors.LabelControl lblPayedDesc;
        private DevExpress.XtraEditors.LabelControl lblReturnDesc;
        private DevExpress.XtraEditors.PanelControl panelShouldPay;
        private DevExpress.XtraEditors.PanelControl panelUnionPay;
        private DevExpress.XtraEditors.LabelControl payedLbl;
        private DevExpress.XtraEditors.LabelControl returnLbl;
    }
}

/*
 * A modal add/edit dialog for goods-in records, opened only through the two static Show overloads,
 * which check the record or pre-stock number before building the form. Load then fills the
 * dropdowns, hides cost and profit fields from users without the matching permission, and, in edit
 * mode, copies the stored record into the controls. A pre-stock number handed to Show is typed
 * into the code box and processed after the rest of Load. Pressing Enter moves focus along a fixed
 * chain of fields instead of submitting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Record loaded from the database in edit mode; it stays null when adding.
        /// </summary>
        private Data.Model.GoodsInInfo _Info;
        /// <summary>
        /// Set to true only at the end of Load, after every control has been filled.
        /// </summary>
        private bool _DoSelected;
        /// <summary>
        /// Set by Show(string) before ShowDialog, so it is already present when Load runs.
        /// </summary>
        private string _PrepareNo;
        private System.ComponentModel.IContainer components;

        public dlgGoodsIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the existence check even when nEditID is zero or negative; if it passes, the dialog
        /// opens in add mode because EditID is left unset.
        /// </summary>
        public static void Show(long nEditID)
        {
            dlgGoodsIn dlg = null;

            // On a failed check an error is shown and no dialog is created.
            if (!Data.DataCRUD.IsGoodsOnSale_GoodsIn(nEditID))
            {
                ZalneNex.Dev.PublicFunc.MsgError("对不起，当前记录已经被其他人删除！");
                return;
            }

            dlg = new dlgGoodsIn();
            if (nEditID > 0)
                dlg.EditID = nEditID;
            dlg.ShowDialog();
        }

        /// <summary>
        /// 调用时需要
        /// </summary>
        /// <param name="strPrepareNo">预入库单号</param>
        public static void Show(string strPrepareNo)
        {
            dlgGoodsIn dlg = null;

            // A null or empty number opens a blank dialog without any lookup; otherwise the number
            // is checked with an ID of 0 and the dialog opens only if the check passes.
            if (string.IsNullOrEmpty(strPrepareNo) || Data.DataCRUD.IsGoodsOnSale(0L, strPrepareNo))
            {
                dlg = new dlgGoodsIn();
                dlg._PrepareNo = strPrepareNo;
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgError("对不起，您要调用的预入库单不存在！");
                return;
            }
            dlg.ShowDialog();
        }

        private DevExpress.XtraEditors.TextEdit txt_GoodsName;
        private DevExpress.XtraEditors.LabelControl lb_GoodsName;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl lb_GoodsCode;
        private DevExpress.XtraEditors.LabelControl lb_Spec;
        private DevExpress.XtraEditors.TextEdit txt_Model;
        private DevExpress.XtraEditors.LabelControl lb_Model;
        private DevExpress.XtraEditors.LabelControl lb_Unit;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Category;
        private DevExpress.XtraEditors.CalcEdit spin_Qty;
        private DevExpress.XtraEditors.CalcEdit spin_Price;
        private DevExpress.XtraEditors.CalcEdit spin_Paid;
        private DevExpress.XtraEditors.LabelControl lb_Qty;
        private DevExpress.XtraEditors.LabelControl lb_Paid;
        private DevExpress.XtraEditors.LabelControl lb_Price;
        private DevExpress.XtraEditors.MemoEdit memo_Remark;
        private DevExpress.XtraEditors.DateEdit dte_Madetime;
        private DevExpress.XtraEditors.LabelControl lb_Madetime;
        private DevExpress.XtraEditors.LabelControl lb_Remark;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Spec;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Supplier;
        private DevExpress.XtraEditors.LabelControl lb_Category;
        private DevExpress.XtraEditors.LabelControl lb_Help;
        private DevExpress.XtraEditors.LabelControl lb_GoodsCode_Star;
        private DevExpress.XtraEditors.LabelControl lb_Supplier;
        private DevExpress.XtraEditors.LabelControl lb_Cost;
        private DevExpress.XtraEditors.LabelControl lb_Price_Star;
        private DevExpress.XtraEditors.LabelControl lb_Qty_Star;
        private DevExpress.XtraEditors.CalcEdit spin_Cost;
        private DevExpress.XtraEditors.LabelControl lb_GoodsName_Star;
        private DevExpress.XtraEditors.TextEdit txt_Amount;
        private DevExpress.XtraEditors.LabelControl lb_Amount;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Unit;
        private DevExpress.XtraEditors.LabelControl lb_TipTitle;
        private DevExpress.XtraEditors.LabelControl lb_Tip;
        private DevExpress.XtraEditors.LabelControl lb_Madetime_Star;
        private DevExpress.XtraEditors.LabelControl lb_Paid_Star;
        private DevExpress.XtraEditors.CheckEdit chk_ProduceDate;
        private DevExpress.XtraEditors.DateEdit dte_ProduceDate;
        private DevExpress.XtraEditors.CalcEdit spin_ShelfLife;
        private DevExpress.XtraEditors.LabelControl lb_OtherFee;
        private DevExpress.XtraEditors.LabelControl lb_ShelfLife;
        private DevExpress.XtraEditors.CheckEdit Cb_Eabled;
        private DevExpress.XtraEditors.LabelControl lb_Enabled;
        private DevExpress.XtraEditors.LabelControl lb_ValidDate;
        private DevExpress.XtraEditors.DateEdit dte_ValidDate;
        private DevExpress.XtraEditors.LabelControl lb_BatchCode;
        private DevExpress.XtraEditors.LabelControl lb_ProduceDate;
        private DevExpress.XtraEditors.TextEdit txt_BatchCode;
        private DevExpress.XtraEditors.CalcEdit spin_OtherFee;
        private DevExpress.XtraEditors.LabelControl lb_ShelfLifeUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Warehouse;
        private DevExpress.XtraEditors.LabelControl lb_Warehouse;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lb_PriceMode;
        private DevExpress.XtraEditors.CheckEdit rdo_Mode3;
        private DevExpress.XtraEditors.CheckEdit rdo_Mode2;
        private DevExpress.XtraEditors.CheckEdit rdo_Mode1;
        private DevExpress.XtraEditors.CalcEdit spin_Mode3Rate;
        private DevExpress.XtraEditors.LabelControl lb_Mode2Unit;
        private DevExpress.XtraEditors.CalcEdit spin_Mode2Rate;
        private DevExpress.XtraEditors.LabelControl lb_Mode3Unit;

        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime(dte_Madetime);
            // Both dates start at the current time, so the handler called below has values to work
            // from even when adding.
            dte_ProduceDate.EditValue = DateTime.Now;
            dte_ValidDate.EditValue = DateTime.Now;

            // KeyPreview lets the form see Enter before the focused editor does, which the focus
            // chain in dlgGoodsIn_KeyDown depends on.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(dlgGoodsIn_KeyDown);
            InitHelp();

            Data.ThisPublic.InitGoodsPartInfo(cmb_Spec, Data.GoodsPartInfo.规格);
            Data.ThisPublic.InitGoodsPartInfo(cmb_Supplier, Data.GoodsPartInfo.供应商);
            Data.ThisPublic.InitGoodsPartInfo(cmb_Category, Data.GoodsPartInfo.类别);
            Data.ThisPublic.InitGoodsPartInfo(cmb_Unit, Data.GoodsPartInfo.单位);
            Data.ThisPublic.InitGoodsPartInfo(cmb_Warehouse, Data.GoodsPartInfo.品牌);
            // The edit-value handler is called directly once, with the produce-date editor as
            // sender, rather than waiting for the user's first edit.
            ShelfLife_EditValueChanged(dte_ProduceDate, EventArgs.Empty);

            // Without the permission, the field becomes read-only and masked with '*' rather than
            // hidden.
            if (!Data.DataUser.HasPower(Data.PowerType.其他功能_查看成本))
            {
                spin_Paid.Properties.ReadOnly = true;
                spin_Paid.Properties.PasswordChar = '*';
            }

            if (!Data.DataUser.HasPower(Data.PowerType.其他功能_查看利润))
            {
                txt_Amount.Properties.ReadOnly = true;
                txt_Amount.Properties.PasswordChar = '*';
            }

            // m_bIsEdit and m_nEditID come from the base class; in this file they are set only
            // when Show(long) passes a positive ID.
            if (m_bIsEdit)
            {
                _Info = Data.DataCRUD.GetGoodsInInfo(m_nEditID);
                dte_Madetime.EditValue = _Info.日期;
                txt_GoodsCode.Text = _Info.编号;
                txt_GoodsName.Text = _Info.品名;
                txt_GoodsName.Tag = _Info.GoodsID;
                txt_Model.Text = _Info.货号;
                // Stored numeric values are cast to double and then to decimal before going into
                // the editors.
                spin_Paid.Value = (decimal)(double)_Info.进价;
                spin_Price.Value = (decimal)(double)_Info.零售价;
                // Stores the stock on hand minus this entry's own quantity in the tip label's Tag.
                // For example, stock 50 with an entry of 20 stores 30.
                lb_Tip.Tag = _Info.库存数量 - _Info.数量;
                spin_Qty.Value = (decimal)(double)_Info.数量;
                cmb_Unit.Text = _Info.单位;
                cmb_Category.Text = _Info.类别;
                cmb_Spec.Text = _Info.规格;
                spin_Cost.Value = (decimal)(double)_Info.会员价;
                cmb_Supplier.Text = _Info.供应商;
                cmb_Warehouse.Text = _Info.品牌;

                // Positive flag values count as enabled; zero or negative count as disabled.
                chk_ProduceDate.Checked = (_Info.使用保质期 > 0);
                dte_ProduceDate.EditValue = _Info.生产日期;
                spin_ShelfLife.Value = (decimal)_Info.保质期;
                dte_ValidDate.EditValue = _Info.到期日期;
                txt_BatchCode.Text = _Info.生产批号;
                spin_OtherFee.Value = (decimal)(double)_Info.库存报警;

                // At most one of the three mode boxes ends up checked; if the type matches none of
                // the three, all stay unchecked.
                rdo_Mode1.Checked = (_Info.GetIntegralType() == Data.IntegralType.itNone);
                rdo_Mode2.Checked = (_Info.GetIntegralType() == Data.IntegralType.itPrice);
                rdo_Mode3.Checked = (_Info.GetIntegralType() == Data.IntegralType.itCount);

                spin_Mode2Rate.Value = (decimal)(double)_Info.积分价格;
                spin_Mode3Rate.Value = (decimal)(double)_Info.积分数量;

                Cb_Eabled.Checked = (_Info.参与打折 > 0);

                memo_Remark.Text = _Info.备注;
                // The goods code is locked while editing, so it cannot be changed on an existing
                // record.
                txt_GoodsCode.Properties.ReadOnly = true;
                InitFormItem(false);
                // RecalcCount runs after every field is filled, including the quantity and the Tag
                // value set above.
                RecalcCount();
                btn_OK.Text = "修改";
            }

            _DoSelected = true;
            // The code-box leave handler is called by hand, as if focus had left the box, so the
            // pre-stock number is processed after the dropdowns and the edit data are in place.
            if (!string.IsNullOrEmpty(_PrepareNo))
            {
                txt_GoodsCode.Text = _PrepareNo;
                txt_GoodsCode_Leave(null, EventArgs.Empty);
            }
            txt_GoodsCode.SelectAll();
        }

        /// <summary>
        /// Enter on a control in the chain either focuses the next field directly or marks the key
        /// handled and sends a Tab. On controls that are not listed, such as the quantity,
        /// other-fee and remark boxes, Enter does nothing here.
        /// </summary>
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            if (txt_GoodsCode.Focused)
                txt_GoodsName.Focus();
            else if (txt_GoodsName.Focused)
                cmb_Unit.Focus();
            else if (cmb_Unit.Focused)
                txt_Model.Focus();
            else if (txt_Model.Focused)
                cmb_Spec.Focus();
            else if (cmb_Spec.Focused)
                cmb_Category.Focus();
            else if (cmb_Category.Focused)
                spin_Paid.Focus();
            else if (spin_Paid.Focused)
                spin_Price.Focus();
            else if (spin_Price.Focused)
                spin_Cost.Focus();
            else if (spin_Cost.Focused)
                spin_Qty.Focus();
            else if (cmb_Supplier.Focused)
                cmb_Warehouse.Focus();
            else if (cmb_Warehouse.Focused)
            {
                // Marking the key handled before sending Tab keeps the control from acting on
                // Enter itself, and focus then follows the form's tab order.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (chk_ProduceDate.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (dte_ProduceDate.Focused)
                spin_ShelfLife.Focus();
            else if (spin_ShelfLife.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (dte_ValidDate.Focused)
                txt_BatchCode.Focus();
            else if (txt_BatchCode.Focused)
                spin_OtherFee.Focus();
            else if (Cb_Eabled.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (rdo_Mode1.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (spin_Mode2Rate.Focused)
                memo_Remark.Focus();
        }

        /// <summary>
        /// Registers the form and the help label under the same help type, so the form and its help
        /// link point to the same topic.
        /// </summary>
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品入库);
            ZalneNex.Utility.HelpManager.Instance.AddClick(lb_Help, ZalneNex.Utility.HelpType.商品入库);
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : Temp.dlgBaseAddEdit
    {
        private Data.Model.GoodsInInfo _Info;
        private bool _DoSelected;
        private string _PrepareNo;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The record must still exist before the dialog opens. Only a positive ID puts the dialog
        /// into edit mode.
        /// </summary>
        public static void Show(long nEditID)
        {
            dlgGoodsIn f = null;

            if (!DbHelper.HaveData(nEditID))
            {
                MessageBoxEx.Show("对不起，当前记录已经被其他人删除！");
                return;
            }

            f = new dlgGoodsIn();
            if (nEditID > 0)
                f.EditID = nEditID;
            f.ShowDialog();
        }

        /// <summary>
        /// 调用时需要
        /// </summary>
        /// <param name="strPrepareNo">预入库单号</param>
        public static void Show(string strPrepareNo)
        {
            dlgGoodsIn f = null;

            // An empty number opens a blank dialog. A given number must match an existing prepared
            // receipt, otherwise nothing opens.
            if (string.IsNullOrEmpty(strPrepareNo) || DbHelper.HaveData(0, strPrepareNo))
            {
                f = new dlgGoodsIn();
                f._PrepareNo = strPrepareNo;
            }
            else
            {
                MessageBoxEx.Show("对不起，您要调用的预入库单不存在！");
                return;
            }
            f.ShowDialog();
        }

        private DevExpress.XtraEditors.TextEdit edtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraEditors.TextEdit edtGoodsID;
        private DevExpress.XtraEditors.LabelControl lblGoodsID;
        private DevExpress.XtraEditors.LabelControl lblGoodsStyle;
        private DevExpress.XtraEditors.TextEdit edtGoodsIndex;
        private DevExpress.XtraEditors.LabelControl lblGoodsIndex;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cbGoodsType;
        private DevExpress.XtraEditors.CalcEdit edtGoodsPurchaseCount;
        private DevExpress.XtraEditors.CalcEdit edtRetailPrice;
        private DevExpress.XtraEditors.CalcEdit edtInprice;
        private DevExpress.XtraEditors.LabelControl lblGoodsCount;
        private DevExpress.XtraEditors.LabelControl lblGoodsInPrice;
        private DevExpress.XtraEditors.LabelControl lblGoodsSellPrice;
        private DevExpress.XtraEditors.MemoEdit edtMemo;
        private DevExpress.XtraEditors.DateEdit edtInDate;
        private DevExpress.XtraEditors.LabelControl lblBuyDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbGoodsStyle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.ComboBoxEdit cbSupplier;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.LabelControl lblShowOutofStore;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl lblGoodsSaleCount;
        private DevExpress.XtraEditors.LabelControl lblGoodsMemberPrice;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.CalcEdit edMemberPrice;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit edtProfit;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnit;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl lblCurrentCount;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.CheckEdit chkUseDate;
        private DevExpress.XtraEditors.DateEdit edProdDate;
        private DevExpress.XtraEditors.CalcEdit edtUseShelfLife;
        private DevExpress.XtraEditors.LabelControl lblAlert;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.CheckEdit chkCalcProfit;
        private DevExpress.XtraEditors.LabelControl lblCalcProfit;
        private DevExpress.XtraEditors.LabelControl lblDateExpiration;
        private DevExpress.XtraEditors.DateEdit edtDateExpiration;
        private DevExpress.XtraEditors.LabelControl lblGoodsBatch;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit edGoodsBatch;
        private DevExpress.XtraEditors.CalcEdit edtAlertCount;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.ComboBoxEdit cbBrand;
        private DevExpress.XtraEditors.LabelControl lblBrand;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkCountIntegral;
        private DevExpress.XtraEditors.CheckEdit chkPriceIntegral;
        private DevExpress.XtraEditors.CheckEdit chkNoneIntegral;
        private DevExpress.XtraEditors.CalcEdit edtIntegral;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit edtIntegralPrice;
        private DevExpress.XtraEditors.LabelControl label1;

        private void dlgGoodsIn_Load(object sender, EventArgs e)
        {
            ControlHelper.InitDateEdit(edtInDate);
            edProdDate.EditValue = UpdateProxy.Instance.GetNow();
            edtDateExpiration.EditValue = UpdateProxy.Instance.GetNow();

            // Lets the form see KeyDown before the focused editor does. Without it, Enter pressed
            // inside an editor would not reach the handler that moves to the next field.
            KeyPreview = true;
            KeyDown += new KeyEventHandler(dlgGoodsIn_KeyDown);
            InitHelp();

            DbHelper.FillComboItems(cbGoodsStyle, Data.GoodsPartInfo.规格);
            DbHelper.FillComboItems(cbSupplier, Data.GoodsPartInfo.供应商);
            DbHelper.FillComboItems(cbGoodsType, Data.GoodsPartInfo.类别);
            DbHelper.FillComboItems(cbUnit, Data.GoodsPartInfo.单位);
            DbHelper.FillComboItems(cbBrand, Data.GoodsPartInfo.品牌);
            // Run once by hand so that the default production date set above takes effect even if
            // no change event fired for it.
            edProdDate_EditValueChanged(edProdDate, EventArgs.Empty);

            // Without the right to see cost, the price is masked and locked, but it is still
            // loaded from the record.
            if (!PowerCls.CheckPower(Data.PowerType.其他功能_查看成本))
            {
                edtInprice.Properties.ReadOnly = true;
                edtInprice.Properties.PasswordChar = '*';
            }

            // Profit is masked the same way for users without the right to see it.
            if (!PowerCls.CheckPower(Data.PowerType.其他功能_查看利润))
            {
                edtProfit.Properties.ReadOnly = true;
                edtProfit.Properties.PasswordChar = '*';
            }

            if (m_bIsEdit)
            {
                _Info = (Data.Model.GoodsInInfo)GoodsInProxy.Instance.GetItemByuID(m_nEditID);
                edtInDate.EditValue = _Info.日期;
                edtGoodsID.Text = _Info.编号;
                edtGoodsName.Text = _Info.品名;
                edtGoodsName.Tag = _Info.GoodsID;
                edtGoodsIndex.Text = _Info.货号;
                edtInprice.Value = (decimal)(double)_Info.进价;
                edtRetailPrice.Value = (decimal)(double)_Info.零售价;
                // Holds the stock level without this receipt's quantity, so a changed quantity can
                // be added back to it. For example, 50 in stock with 20 received here stores 30.
                lblCurrentCount.Tag = _Info.库存数量 - _Info.数量;
                edtGoodsPurchaseCount.Value = (decimal)(double)_Info.数量;
                cbUnit.Text = _Info.单位;
                cbGoodsType.Text = _Info.类别;
                cbGoodsStyle.Text = _Info.规格;
                edMemberPrice.Value = (decimal)(double)_Info.会员价;
                cbSupplier.Text = _Info.供应商;
                cbBrand.Text = _Info.品牌;

                // Any positive flag value counts as using a shelf life.
                chkUseDate.Checked = (_Info.使用保质期 > 0);
                edProdDate.EditValue = _Info.生产日期;
                edtUseShelfLife.Value = (decimal)_Info.保质期;
                edtDateExpiration.EditValue = _Info.到期日期;
                edGoodsBatch.Text = _Info.生产批号;
                edtAlertCount.Value = (decimal)(double)_Info.库存报警;

                // Exactly one of the three options is checked when the stored type is one of these
                // three.
                chkNoneIntegral.Checked = (_Info.GetIntegralType() == Data.IntegralType.itNone);
                chkPriceIntegral.Checked = (_Info.GetIntegralType() == Data.IntegralType.itPrice);
                chkCountIntegral.Checked = (_Info.GetIntegralType() == Data.IntegralType.itCount);

                edtIntegralPrice.Value = (decimal)(double)_Info.积分价格;
                edtIntegral.Value = (decimal)(double)_Info.积分数量;

                // Any positive value means the item takes part in discount.
                chkCalcProfit.Checked = (_Info.参与打折 > 0);

                edtMemo.Text = _Info.备注;
                // The ID is fixed once the record exists, so only the other fields can be changed.
                edtGoodsID.Properties.ReadOnly = true;
                SetInputEnabled(false);
                RecalcCount();
                btnSave.Text = "修改";
            }

            // Set only after the edit values are filled in, and before the prepared number is
            // looked up below.
            _DoSelected = true;
            if (!string.IsNullOrEmpty(_PrepareNo))
            {
                edtGoodsID.Text = _PrepareNo;
                // Calls the leave handler directly to load the prepared receipt as if the user had
                // left the field. The sender is null, so that handler must not rely on it.
                edtGoodsID_Leave(null, EventArgs.Empty);
            }
            // Selecting the ID lets the user type over it straight away.
            edtGoodsID.SelectAll();
        }

        /// <summary>
        /// Enter moves focus along a fixed order of fields. A focused control not listed here gets
        /// no move, so Enter is left to that control.
        /// </summary>
        private void dlgGoodsIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            if (edtGoodsID.Focused)
                edtGoodsName.Focus();
            else if (edtGoodsName.Focused)
                cbUnit.Focus();
            else if (cbUnit.Focused)
                edtGoodsIndex.Focus();
            else if (edtGoodsIndex.Focused)
                cbGoodsStyle.Focus();
            else if (cbGoodsStyle.Focused)
                cbGoodsType.Focus();
            else if (cbGoodsType.Focused)
                edtInprice.Focus();
            else if (edtInprice.Focused)
                edtRetailPrice.Focus();
            else if (edtRetailPrice.Focused)
                edMemberPrice.Focus();
            else if (edMemberPrice.Focused)
                edtGoodsPurchaseCount.Focus();
            else if (cbSupplier.Focused)
                cbBrand.Focus();
            else if (cbBrand.Focused)
            {
                // For these controls the next stop is left to the tab order. Marking the key
                // handled keeps the control from acting on the Enter itself.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (chkUseDate.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (edProdDate.Focused)
                edtUseShelfLife.Focus();
            else if (edtUseShelfLife.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (edtDateExpiration.Focused)
                edGoodsBatch.Focus();
            else if (edGoodsBatch.Focused)
                edtAlertCount.Focus();
            else if (chkCalcProfit.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (chkNoneIntegral.Focused)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (edtIntegralPrice.Focused)
                edtMemo.Focus();
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpHelper.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.商品入库);
            ZalneNex.Utility.HelpHelper.Instance.ShowHelpControlWindow(lblShowOutofStore, ZalneNex.Utility.HelpType.商品入库);
        }
    }
}

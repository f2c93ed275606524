/*
 * Shows a modal dialog that loads one goods record by its number and displays it for editing
 * across two tab pages. The static Show method stores that number and opens the dialog, and the
 * Load handler then fills the option lists, applies permission masking and copies every field of
 * the loaded record into the editors. While the dialog is open, Enter moves focus along fixed
 * chains of editors, and PageUp or PageDown switches between the two tab pages. The loaded record,
 * the goods number and a ready flag are kept in instance fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;
namespace obriTro.Basic
{
    public partial class dlgGoods : obriTro.Temp.dlgBaseAddEdit
    {
        //--------------
        GoodsInfo mFromData = null;//判断用的内部数据

        /// <summary>
        /// Set to true only at the end of dlgGoods_Load, after every editor has been filled and
        /// access rules applied.
        /// </summary>
        bool mIsOK = false; //是否可以保存数据

        /// <summary>
        /// The goods number passed to DataCRUD.GetGoodsInfo during Load; it must be set before the
        /// dialog is shown.
        /// </summary>
        string sStartNo = null;// 启动前商品编号

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnOK;

        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private DevExpress.XtraEditors.LabelControl labPartTitle;

        private DevExpress.XtraTab.XtraTabControl tabPartEdit;

        private DevExpress.XtraTab.XtraTabPage tabEditJiChu;

        private DevExpress.XtraEditors.CalcEdit edtPriceHui;

        private DevExpress.XtraEditors.LabelControl labQuantity;

        private DevExpress.XtraEditors.LabelControl label1;

        private DevExpress.XtraEditors.LabelControl label4;

        private DevExpress.XtraEditors.LabelControl label5;

        private DevExpress.XtraEditors.LabelControl label7;

        private DevExpress.XtraEditors.ComboBoxEdit edtEditDW;

        private DevExpress.XtraEditors.TextEdit edtEditCode;

        private DevExpress.XtraEditors.LabelControl label8;

        private DevExpress.XtraEditors.LabelControl label6;

        private DevExpress.XtraEditors.TextEdit edtProfit;

        private DevExpress.XtraEditors.LabelControl label9;

        private DevExpress.XtraEditors.TextEdit edtWareNumber;

        private DevExpress.XtraEditors.TextEdit edtEditName;

        private DevExpress.XtraEditors.LabelControl label11;

        private DevExpress.XtraEditors.LabelControl label12;

        private DevExpress.XtraEditors.LabelControl label14;

        private DevExpress.XtraEditors.LabelControl label15;

        private DevExpress.XtraEditors.CalcEdit edtPriceOutput;

        private DevExpress.XtraEditors.LabelControl label16;

        private DevExpress.XtraEditors.CalcEdit edtPriceInput;

        private DevExpress.XtraEditors.LabelControl label10;

        private DevExpress.XtraEditors.LabelControl label17;

        private DevExpress.XtraEditors.ComboBoxEdit edtEditUnits1;

        private DevExpress.XtraEditors.LabelControl label13;

        private DevExpress.XtraEditors.ComboBoxEdit edtEditPart1;

        private DevExpress.XtraTab.XtraTabPage tabEditShuXing;

        private DevExpress.XtraEditors.CalcEdit edtSaleAlarmQuantity;

        private DevExpress.XtraEditors.LabelControl label18;

        private DevExpress.XtraEditors.LabelControl label19;

        private DevExpress.XtraEditors.TextEdit edtEditProduceCode;

        private DevExpress.XtraEditors.CheckEdit ckDiscount;

        private DevExpress.XtraEditors.CheckEdit ckNoJiFen;

        private DevExpress.XtraEditors.CalcEdit edtIntegralPrice;

        private DevExpress.XtraEditors.LabelControl label20;

        private DevExpress.XtraEditors.LabelControl label21;

        private DevExpress.XtraEditors.LabelControl label22;

        private DevExpress.XtraEditors.CheckEdit ckUseDataLimit;

        private DevExpress.XtraEditors.DateEdit dtPackGoodsTime2;

        private DevExpress.XtraEditors.DateEdit dtPackGoodsTime;

        private DevExpress.XtraEditors.CalcEdit edtDataLimit;

        private DevExpress.XtraEditors.LabelControl label23;

        private DevExpress.XtraEditors.LabelControl label24;

        private DevExpress.XtraEditors.LabelControl label26;

        private DevExpress.XtraEditors.ComboBoxEdit edtEditPart2;

        private DevExpress.XtraEditors.LabelControl label27;

        private DevExpress.XtraEditors.ComboBoxEdit edtEditSupplier;

        private DevExpress.XtraEditors.LabelControl label28;

        private DevExpress.XtraEditors.LabelControl label29;

        private DevExpress.XtraEditors.MemoEdit edtEditComment;

        private DevExpress.XtraEditors.CheckEdit ckSingleJiFen2;

        private DevExpress.XtraEditors.CheckEdit ckInputJiFen2;

        private DevExpress.XtraEditors.CalcEdit edtIntegralCount;

        private DevExpress.XtraEditors.LabelControl label30;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Show(string strNo)
        {
            dlgGoods dlg = new dlgGoods();

            // The number must be stored before ShowDialog, because Load runs inside ShowDialog and
            // reads sStartNo to fetch the record. Set afterwards, the lookup would run with null.
            dlg.sStartNo = strNo;
            dlg.Tag = 5L;
            dlg.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoods_Load(object sender, EventArgs e)
        {
            // These defaults are overwritten further down by the record's production and expiry
            // dates.
            this.dtPackGoodsTime.EditValue = DateTime.Now;
            this.dtPackGoodsTime2.EditValue = DateTime.Now;

            // KeyPreview lets the form's KeyDown handler see keys before the focused editor does,
            // which the Enter and PageUp/PageDown navigation depends on.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgGoods_KeyDown);

            // Both price handlers are attached before the record's prices are assigned below,
            // while mIsOK is still false.
            this.edtPriceInput.TextChanged += new EventHandler(secalIn_ValueChanged);
            this.edtPriceOutput.TextChanged += new EventHandler(seRetailPrice_ValueChanged);

            GetHelp();

            //===下载得到一个此大项
            ThisPublic.InitGoodsPartInfo(edtEditUnits1, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(edtEditSupplier, GoodsPartInfo.供应商);
            ThisPublic.InitGoodsPartInfo(edtEditPart1, GoodsPartInfo.类别);
            ThisPublic.InitGoodsPartInfo(edtEditDW, GoodsPartInfo.单位);
            ThisPublic.InitGoodsPartInfo(edtEditPart2, GoodsPartInfo.品牌);

            // Runs the date handler once by hand, with the production date editor as sender.
            dot_dateEdit(this.dtPackGoodsTime, EventArgs.Empty);

            //--------
            if (!DataUser.HasPower(obriTro.Data.PowerType.其他功能_查看成本))
            {
                this.edtPriceInput.Properties.ReadOnly = true;
                this.edtPriceInput.Properties.PasswordChar = '*';
            }
            if (!DataUser.HasPower(obriTro.Data.PowerType.其他功能_查看利润))
            {
                this.edtProfit.Properties.ReadOnly = true;
                this.edtProfit.Properties.PasswordChar = '*';
            }

            // EditID comes from the fetched record, so the record id, not the number typed later,
            // is what the base dialog edits.
            mFromData = DataCRUD.GetGoodsInfo(sStartNo);
            EditID = mFromData.GoodsID;

            //----------基本数据
            {
                GoodsInfo m = mFromData;
                //开始赋值
                edtEditCode.Text = m.编号;
                edtEditName.Text = m.品名;
                edtWareNumber.Text = m.货号;
                edtEditDW.Text = m.单位;
                //================
                edtPriceInput.Value = Convert.ToDecimal((double)m.进价);
                edtPriceOutput.Value = Convert.ToDecimal((double)m.零售价);
                edtPriceHui.Value = Convert.ToDecimal((double)m.会员价);//会员价格
                //===其他
                edtEditPart1.Text = m.类别;// 大类
                edtEditUnits1.Text = m.规格;
                edtEditSupplier.Text = m.供应商;
                edtEditPart2.Text = m.品牌;
                edtEditComment.Text = m.备注;

                // 积分类型
                this.ckNoJiFen.Checked = (m.UsingIntegralType == IntegralType.itNone);
                this.ckSingleJiFen2.Checked = (m.UsingIntegralType == IntegralType.itPrice);
                this.ckInputJiFen2.Checked = (m.UsingIntegralType == IntegralType.itCount);

                edtIntegralPrice.Value = Convert.ToDecimal((double)m.积分价格);
                edtIntegralCount.Value = Convert.ToDecimal((double)m.积分数量);

                // Flags stored as numbers count as on when above zero, so 1 checks the box and 0
                // clears it. The shelf-life flag below uses the same test.
                ckDiscount.Checked = (m.参与打折 > 0);//参与打折

                ckUseDataLimit.Checked = (m.使用保质期 > 0);
                this.dtPackGoodsTime.EditValue = m.生产日期;
                edtDataLimit.Value = Convert.ToDecimal(m.保质期);
                this.dtPackGoodsTime2.EditValue = m.到期日期;
                edtEditProduceCode.Text = m.生产批号;

                edtSaleAlarmQuantity.Value = Convert.ToDecimal((double)m.库存报警);// 销售报警

                // Stock quantity goes into a label, not an editor, so it is shown but cannot be
                // edited here.
                labQuantity.Text = Convert.ToDecimal(m.库存数量).ToString("");

                // For goods already in use, the code field becomes read-only and the discount box
                // is cleared and disabled, overriding the value just loaded from the record.
                if (DataCRUD.IsGoodsUsed(m.品名))
                {
                    edtEditCode.Properties.ReadOnly = DataCRUD.IsGoodsUsed(m.品名);
                    ckDiscount.Checked = false;
                    ckDiscount.Enabled = false;
                }
            }

            mIsOK = true;
            // Starts the cursor in the code field, the first link of the Enter chain.
            this.edtEditCode.Select();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetHelp()
        {
            // Registers the dialog and a click on its title label with the help manager under the
            // goods-browse topic.
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品浏览);
            HelpManager.Instance.AddClick(this.labPartTitle, ZalneNex.Utility.HelpType.商品浏览);
        }

        //键盘处理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along fixed chains. On the first page: code, name, unit, ware
            // number, spec, type, purchase price, retail price, member price. On the second:
            // supplier to brand, production date to shelf life, expiry date to batch code to alarm
            // quantity, integral price to comment. Only the branch for the focused control runs.
            if (e.KeyCode == Keys.Enter)
            {
                if (edtEditCode.Focused)
                {
                    edtEditName.Focus();
                }
                else if (edtEditName.Focused)
                {
                    edtEditDW.Focus();
                }
                else if (edtEditDW.Focused)
                {
                    edtWareNumber.Focus();
                }
                else if (edtWareNumber.Focused)
                {
                    edtEditUnits1.Focus();
                }
                else if (edtEditUnits1.Focused)
                {
                    edtEditPart1.Focus();
                }
                else if (edtEditPart1.Focused)
                {
                    edtPriceInput.Focus();
                }
                else if (edtPriceInput.Focused)
                {
                    edtPriceOutput.Focus();
                }
                else if (edtPriceOutput.Focused)
                {
                    edtPriceHui.Focus();
                }
                else if (edtEditSupplier.Focused)
                {
                    edtEditPart2.Focus();
                }
                else if (edtEditPart2.Focused)
                {
                    // For these controls Enter is marked handled and a key sequence is sent,
                    // instead of focus moving to a named control.
                    e.Handled = true;
                    SendKeys.Send("");
                }
                else if (ckUseDataLimit.Focused)
                {
                    e.Handled = true;
                    SendKeys.Send("");
                }
                else if (dtPackGoodsTime.Focused)
                {
                    edtDataLimit.Focus();
                }
                else if (edtDataLimit.Focused)
                {
                    e.Handled = true;
                    SendKeys.Send("");
                }
                else if (dtPackGoodsTime2.Focused)
                {
                    edtEditProduceCode.Focus();
                }
                else if (edtEditProduceCode.Focused)
                {
                    edtSaleAlarmQuantity.Focus();
                }
                else if (ckDiscount.Focused)
                {
                    e.Handled = true;
                    SendKeys.Send("");
                }
                else if (ckNoJiFen.Focused)
                {
                    e.Handled = true;
                    SendKeys.Send("");
                }
                else if (edtIntegralPrice.Focused)
                {
                    edtEditComment.Focus();
                }
            }

            // Both keys toggle the page index with 1 minus the current value, so 0 becomes 1 and 1
            // becomes 0; this relies on the control having exactly two pages.
            if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
            {
                tabPartEdit.SelectedTabPageIndex = 1 - tabPartEdit.SelectedTabPageIndex;

                // After the switch, focus goes to the first editor of the new page, with its text
                // selected so typing replaces it.
                if (tabPartEdit.SelectedTabPageIndex == 0)
                {
                    edtEditCode.SelectAll();
                    edtEditCode.Focus();
                }
                else
                {
                    edtEditSupplier.SelectAll();
                    edtEditSupplier.Focus();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Setenabled(bool flag)
        {
            // Passing true makes these six fields editable and false makes them read-only. The
            // code field and the price fields are not changed here.
            edtEditName.Properties.ReadOnly = !flag;
            edtWareNumber.Properties.ReadOnly = !flag;
            edtEditSupplier.Properties.ReadOnly = !flag;
            edtEditUnits1.Properties.ReadOnly = !flag;
            edtEditPart1.Properties.ReadOnly = !flag;
            edtEditDW.Properties.ReadOnly = !flag;
        }
    }
}

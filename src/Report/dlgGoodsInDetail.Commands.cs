/*
 * Drives a goods-in detail report form: a preset date range combo and two date editors, filter
 * fields, and a popup menu whose commands refresh, copy the code, open, delete, print, export or
 * drop grid rows. Date and filter changes all lead to RefreshTheData. The m_bInit flag is cleared
 * while several controls are changed together and then restored before one explicit refresh.
 * InitDateRange must run before any range is chosen, and InitPopMenu connects the menu items to
 * their handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Interface;

using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        private void InitDateRange()
        {
            // Both editors are set before their change handlers are attached, so these assignments
            // cause no refresh.
            dateStart.DateTime = DateTime.Now;
            dateEnd.DateTime = DateTime.Now;

            dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

            comboDate.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            comboDate.Properties.Items.Add("今天");
            comboDate.Properties.Items.Add("近30天");
            comboDate.Properties.Items.Add("本月");
            comboDate.Properties.Items.Add("下月");
            comboDate.Properties.Items.Add("本季度");
            comboDate.Properties.Items.Add("今年");
            comboDate.Properties.Items.Add("自定义");

            comboDate.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);

            // Index 1 is the 近30天 entry; selecting it runs DateRange_SelectedIndexChanged, which
            // fills the last-30-days range and refreshes.
            comboDate.SelectedIndex = 1;
        }

        private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
        {
            // A given period is shown as the custom choice; with no beginning every date is taken.
            if (dtBegin.Date != DateTime.MinValue.Date)
                comboDate.SelectedIndex = 6;
            else
                comboDate.SelectedIndex = 0;

            // The dates are assigned after the index change, because the combo handler has already
            // written its preset range and these values must replace it.
            dateStart.EditValue = dtBegin;

            dateEnd.EditValue = dtEnd;
        }

        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag's value is kept and the flag is cleared while the presets are written, so
            // each editor's EditValueChanged call to RefreshTheData runs with m_bInit false; it is
            // restored only if it was true.
            bool bRefresh = m_bInit;

            if (bRefresh)
                m_bInit = false;

            string strRange = comboDate.Text;

            switch (strRange)
            {
                case "今天":
                    dateStart.EditValue = DateTime.Now.Date;
                    // The end is one second before the next midnight, so the whole current day is
                    // included up to 23:59:59.
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "近30天":
                    // The start is midnight 30 days ago, while the end is the last second of
                    // today.
                    dateStart.EditValue = DateTime.Now.AddDays(-30).Date;
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    {
                        DateTime tmp = DateTime.Now;

                        dateStart.EditValue = new DateTime(tmp.Year, tmp.Month, 1);

                        dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddSeconds(-1);
                    }
                    break;
                case "下月":
                    {
                        DateTime tmp = DateTime.Now.AddMonths(1);

                        dateStart.EditValue = new DateTime(tmp.Year, tmp.Month, 1);

                        dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddSeconds(-1);
                    }
                    break;
                case "本季度":
                    {
                        DateTime tmp = DateTime.Now;

                        // Rounds down to the first month of the quarter. For May: (5 - 1) / 3 * 3
                        // + 1 = 4, so the range is 1 April to 30 June 23:59:59.
                        int iMonth = (tmp.Month - 1) / 3 * 3 + 1;

                        dateStart.EditValue = new DateTime(tmp.Year, iMonth, 1);

                        dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddSeconds(-1);
                    }
                    break;
                case "今年":
                    {
                        DateTime tmp = DateTime.Now;

                        dateStart.EditValue = new DateTime(tmp.Year, 1, 1);

                        dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddSeconds(-1);
                    }
                    break;
                case "自定义":
                    break;
                default:
                    break;
            }

            // The editors can be edited only for 自定义; for every preset they show the computed
            // range as read-only.
            dateStart.Enabled = (comboDate.Text == "自定义");
            dateEnd.Enabled = (comboDate.Text == "自定义");

            if (bRefresh)
                m_bInit = true;

            // Runs after m_bInit is restored. For 自定义 it also runs, with the dates left unchanged.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void ClearFilter_Click(object sender, EventArgs e)
        {
            m_bInit = false;

            comboClass.Text = "";
            comboKind.Text = "";
            comboGys.Text = "";

            txtBrand.Text = "";
            txtPosition.Text = "";

            txtGoodsName.EditValue = null;

            comboDate.SelectedItem = "自定义";

            m_bInit = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void Filter_KeyUp(object sender, EventArgs e)
        {
            // Filters again on every key release.
            Filter();
        }

        private void CopyId_Click(object sender, EventArgs e)
        {
            String str = "";

            var row = (DataRow)gridView1.GetFocusedDataRow();

            if (row != null)
                str = row["编号"].ToString();
            else
                str = "";

            // Clipboard.SetText throws for an empty string, so nothing is copied when there is no
            // focused row or the 编号 value is empty.
            if (!string.IsNullOrEmpty(str))
                Clipboard.SetText(str);
        }

        private void ShowDetail_Click(object sender, EventArgs e)
        {
            var row = (DataRow)gridView1.GetFocusedDataRow();

            if (row == null)
                return;

            if (!Main.Instance.CanUse())
                return;

            // Unboxing requires the ID column to hold Int64 values; any other type throws
            // InvalidCastException.
            long DataId = (long)row["ID"];

            Main.Instance.修改入库(DataId);
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Checks run in order: delete permission, a non-empty selection, CanUse, and then user
            // confirmation.
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_删除))
                return;

            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("请选择要删除的数据");
                return;
            }

            if (!Main.Instance.CanUse())
                return;

            if (MessageBox.Show("确定要删除选定的记录吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            bool bOk = true;

            int[] SelectedRows = gridView1.GetSelectedRows();

            // The first selected handle is read before deletion, because row handles change once
            // rows are removed.
            int iFirst = SelectedRows[0];

            // All deletions share one transaction. The first failed DeleteGoodsIn stops the loop
            // and rolls back the rows already deleted, so either every selected record goes or
            // none does.
            DataMgr.Instance.BeginTrans();

            foreach (var index in SelectedRows)
            {
                var tmpRow = (DataRow)gridView1.GetDataRow(index);

                long DataId = (long)tmpRow["ID"];

                if (!DataCRUD.DeleteGoodsIn(DataId))
                {
                    bOk = false;

                    break;
                }
            }

            if (bOk)
            {
                DataMgr.Instance.Commit();

                Main.Instance.RefreshAllForm();

                // Focus moves to the row just above the first deleted one.
                gridView1.FocusedRowHandle = iFirst - 1;

                ZalneNex.Dev.PublicFunc.MsgSuccess("已删除");
            }
            else
            {
                DataMgr.Instance.Rollback();

                MessageBox.Show("数据已经被使用，不可以直接删除！请检查是否使用");
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void Export_Click(object sender, EventArgs e)
        {
            Export();
        }

        #region Members of IPrint
        public void Print(bool bPreview)
        {
            // Prints the grid with the form caption as its title; bPreview is passed on nowhere.
            ThisPublic.Print(this.gridControl1, this.Text);
        }
        #endregion

        #region Members of IExport
        public void Export()
        {
            ThisPublic.Export(this.gridControl1, this.Text);
        }
        #endregion

        public void InitPopMenu()
        {
            // Each call adds another subscription, so calling this twice would run every command
            // twice per click.
            menuItem1.Click += new EventHandler(Refresh_Click);
            menuItem2.Click += new EventHandler(CopyId_Click);
            menuItem3.Click += new EventHandler(ShowDetail_Click);
            menuItem4.Click += new EventHandler(Delete_Click);
            menuItem5.Click += new EventHandler(Print_Click);
            menuItem6.Click += new EventHandler(Export_Click);
            menuItem7.Click += new EventHandler(RemoveRows_Click);
        }

        private void RemoveRows_Click(object sender, EventArgs e)
        {
            // Rows are taken out of the grid's data source only, without DataCRUD or a
            // transaction.
            gridView1.DeleteSelectedRows();
        }

        private void Query_Click(object sender, EventArgs e)
        {
            // Raises simpleButton1's Click so that its handler runs.
            simpleButton1.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container, which holds designer-created components, is released only
            // on explicit disposal and not when called with disposing false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);

        }
    }
}

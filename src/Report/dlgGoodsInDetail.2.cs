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
            InG9CKSWHg.DateTime = DateTime.Now;
            XPG9VJnATB.DateTime = DateTime.Now;

            InG9CKSWHg.EditValueChanged += new EventHandler(RefreshTheData);
            XPG9VJnATB.EditValueChanged += new EventHandler(RefreshTheData);

            zZf9bNhpjp.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            zZf9bNhpjp.Properties.Items.Add("今天");
            zZf9bNhpjp.Properties.Items.Add("近30天");
            zZf9bNhpjp.Properties.Items.Add("本月");
            zZf9bNhpjp.Properties.Items.Add("下月");
            zZf9bNhpjp.Properties.Items.Add("本季度");
            zZf9bNhpjp.Properties.Items.Add("今年");
            zZf9bNhpjp.Properties.Items.Add("自定义");

            // The handler is attached before the index is set, so setting index 1 fills both dates
            // from that preset and loads the data.
            zZf9bNhpjp.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);

            zZf9bNhpjp.SelectedIndex = 1;
        }

        private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
        {
            if (dtBegin.Date != DateTime.MinValue.Date)
            {
                zZf9bNhpjp.SelectedIndex = 6;
                return;
            }

            zZf9bNhpjp.SelectedIndex = 0;

            InG9CKSWHg.EditValue = dtBegin;

            XPG9VJnATB.EditValue = dtEnd;
        }

        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared while both date editors are rewritten and restored afterwards
            // only if it was set on entry, so a caller that cleared it beforehand keeps it
            // cleared.
            bool bRefresh = PpljKjZQko;

            if (bRefresh)
                PpljKjZQko = false;

            string strRange = zZf9bNhpjp.Text;

            switch (strRange)
            {
                case "今天":
                    InG9CKSWHg.EditValue = DateTime.Now.Date;
                    // Midnight of the next day minus one second gives today at 23:59:59 as an
                    // inclusive upper bound.
                    XPG9VJnATB.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "近30天":
                    // Begins at midnight 30 days back, e.g. on March 31 the range starts March 1
                    // 00:00:00.
                    InG9CKSWHg.EditValue = DateTime.Now.AddDays(-30).Date;
                    XPG9VJnATB.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    {
                        DateTime tmp = DateTime.Now;

                        InG9CKSWHg.EditValue = new DateTime(tmp.Year, tmp.Month, 1);

                        XPG9VJnATB.EditValue = ((DateTime)InG9CKSWHg.EditValue).AddMonths(1).AddSeconds(-1);
                    }
                    break;
                case "下月":
                    {
                        DateTime tmp = DateTime.Now.AddMonths(-1);

                        InG9CKSWHg.EditValue = new DateTime(tmp.Year, tmp.Month, 1);

                        XPG9VJnATB.EditValue = ((DateTime)InG9CKSWHg.EditValue).AddMonths(1).AddSeconds(-1);
                    }
                    break;
                case "本季度":
                    {
                        DateTime tmp = DateTime.Now;

                        // Rounds down to the first month of the quarter, e.g. August (8): (8 - 1)
                        // / 3 * 3 + 1 = 7, giving July 1 00:00:00 to September 30 23:59:59.
                        int iMonth = (tmp.Month - 1) / 3 * 3 + 1;

                        InG9CKSWHg.EditValue = new DateTime(tmp.Year, iMonth, 1);

                        XPG9VJnATB.EditValue = ((DateTime)InG9CKSWHg.EditValue).AddMonths(3).AddSeconds(-1);
                    }
                    break;
                case "今年":
                    {
                        DateTime tmp = DateTime.Now;

                        InG9CKSWHg.EditValue = new DateTime(tmp.Year, 1, 1);

                        XPG9VJnATB.EditValue = ((DateTime)InG9CKSWHg.EditValue).AddYears(1).AddSeconds(-1);
                    }
                    break;
                case "自定义":
                    break;
                default:
                    break;
            }

            // The date editors can be typed into only under the custom choice; every preset
            // overwrites both values.
            InG9CKSWHg.Enabled = (zZf9bNhpjp.Text == "自定义");
            XPG9VJnATB.Enabled = (zZf9bNhpjp.Text == "自定义");

            if (bRefresh)
                PpljKjZQko = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void ClearFilter_Click(object sender, EventArgs e)
        {
            PpljKjZQko = false;

            xlm97NJcNc.Text = "";
            zvl9koAN7H.Text = "";
            OfWjgJIEOh.Text = "";

            e969NkUyhZ.Text = "";
            MW29JF6cYd.Text = "";

            q0U9ONuooI.EditValue = null;

            // Choosing the custom item keeps the current dates and enables both editors.
            zZf9bNhpjp.SelectedItem = "自定义";

            PpljKjZQko = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void Filter_KeyUp(object sender, EventArgs e)
        {
            Filter();
        }

        private void CopyId_Click(object sender, EventArgs e)
        {
            String str = "";

            var row = (DataRow)DAjjswJf7K.GetFocusedDataRow();

            if (row != null)
                str = row[Constants.PI_ID].ToString();
            else
                str = "";

            // Clipboard.SetText throws on an empty string, so nothing is copied when no row is
            // focused.
            if (!string.IsNullOrEmpty(str))
                Clipboard.SetText(str);
        }

        private void ShowDetail_Click(object sender, EventArgs e)
        {
            var row = (DataRow)DAjjswJf7K.GetFocusedDataRow();

            if (row == null)
                return;

            if (!PILocal.MainForm.CanEdit())
                return;

            // The ID column must hold a long; the unboxing cast throws otherwise.
            long DataId = (long)row[Constants.ID];

            PILocal.MainForm.ShowInHouse(DataId);
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            PILocal.MainForm.RefreshCurrent();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (!PILocal.HasPower(PowerType.商品入库_删除))
                return;

            // This check guarantees SelectedRows[0] exists further down.
            if (DAjjswJf7K.SelectedRowsCount == 0)
            {
                MessageBox.Show("请选择要删除的数据");
                return;
            }

            if (!PILocal.MainForm.CanEdit())
                return;

            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(Constants.CONFIRM_OP, "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            bool bOk = true;

            int[] SelectedRows = DAjjswJf7K.GetSelectedRows();

            int iFirst = SelectedRows[0];

            // All selected receipts are deleted in one transaction: the first failing Delete stops
            // the loop and rolls back every earlier deletion, so none or all are removed.
            PILocal.Db.BeginTransaction();

            foreach (var index in SelectedRows)
            {
                var tmpRow = (DataRow)DAjjswJf7K.GetDataRow(index);

                long DataId = (long)tmpRow[Constants.ID];

                if (!PIInHouse.Delete(DataId))
                {
                    bOk = false;

                    break;
                }
            }

            if (bOk)
            {
                // The grid is refreshed only after the commit, so it reflects the stored state.
                PILocal.Db.Commit();

                PILocal.MainForm.RefreshInHouse();

                // Moves focus to the row above the first one that was selected.
                DAjjswJf7K.FocusedRowHandle = iFirst - 1;

                Toast.DoPost(this, "已删除");
            }
            else
            {
                PILocal.Db.Rollback();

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
            this.LDFjmayRXG.Print(this.Text);
        }
        #endregion

        #region Members of IExport
        public void Export()
        {
            this.LDFjmayRXG.ExportToXls(this.Text);
        }
        #endregion

        public void InitPopMenu()
        {
            PcX99Z8R1X.Click += new EventHandler(Refresh_Click);
            NGK9RVksFS.Click += new EventHandler(CopyId_Click);
            NNu94YhM40.Click += new EventHandler(ShowDetail_Click);
            a6E9HjIkQ2.Click += new EventHandler(Delete_Click);
            j2K93BVy9W.Click += new EventHandler(Print_Click);
            Awr9MPsbxk.Click += new EventHandler(Export_Click);
            QZk9atRdkb.Click += new EventHandler(RemoveRows_Click);
        }

        private void RemoveRows_Click(object sender, EventArgs e)
        {
            DAjjswJf7K.DeleteSelectedRows();
        }

        private void Query_Click(object sender, EventArgs e)
        {
            Qq69UpLcO0.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (i6TjxvZP0H != null)
                {
                    i6TjxvZP0H.Dispose();
                }
            }

            base.Dispose(disposing);

        }
    }
}

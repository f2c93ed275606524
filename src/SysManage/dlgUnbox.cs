/*
 * Edits the unbox relations, where each row links a finished product barcode to a part barcode and
 * to how many parts one product yields. On load, every F_Unbox row is read into a DataTable bound
 * to the grid. Adding, overwriting and deleting change only that in-memory table. btnOK_Click then
 * replaces the stored relations inside one transaction by clearing them and saving the table. The
 * filter box narrows the grid through the table's default view and leaves the rows unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.Data.Model;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    public partial class dlgUnbox : DevExpress.XtraEditors.XtraForm
    {
        public dlgUnbox()
        {
            InitializeComponent();
        }

        private void dlgUnbox_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // KeyPreview, set just above, lets the form see keys before the focused editor does,
            // so arrow keys typed in a text box can still move focus to the grid.
            this.KeyDown += new KeyEventHandler(dlgUnbox_KeyDown);
            calcQuantity.KeyDown += new KeyEventHandler(calcQuantity_KeyDown);

            DevFunc.InitGrid(viewUnbox, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            viewUnbox.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewUnbox_FocusedRowChanged);
            menuDelete.Click += new EventHandler(menuDelete_Click);

            string sql = "select * from F_Unbox";
            DataTable dt;
            // Later steps reach this table by casting DataSource back with as DataTable, so
            // binding any other kind of source would make those casts yield null.
            dt = (DataTable)DataMgr.Instance.ExecuteForTable(sql);
            gridUnbox.DataSource = dt;

            SetHelp();
        }

        private void dlgUnbox_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                // Up and Down return early and never reach the Delete check. They only move focus
                // to the grid when focus is somewhere else.
                case Keys.Up:
                case Keys.Down:
                    if (!gridUnbox.Focused)
                        gridUnbox.Select();
                    return;
            }
            if (key == Keys.Delete)
            {
                // Delete removes a row only while the grid has focus, so pressing Delete in a text
                // box still edits its text.
                if (gridUnbox.Focused)
                    DeleteCurrentRow();
            }
        }

        private void calcQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps Enter from reaching the editor. Enter here acts as
                // the add button, so typing the product code, then the part code, then the
                // quantity ends by adding to the table.
                e.Handled = true;
                btnAdd.PerformClick();
            }
        }

        private void viewUnbox_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = DevFunc.GetCurrentDataRow(viewUnbox);
            if (row == null)
                return;
            txtProductCode.Text = row["成品条码"].ToString();
            txtPartCode.Text = row["半品条码"].ToString();
            // The 拆装 value is unboxed as a double and then converted to decimal for the editor, so
            // this cast expects a non-null double in that column.
            calcQuantity.Value = (decimal)(double)row["拆装"];
        }

        private void SetHelp()
        {
            HelpManager.Instance.Add(this, HelpType.商品拆装);
            HelpManager.Instance.AddClick(btnHelp, HelpType.商品拆装);
        }

        private void DeleteCurrentRow()
        {
            DataRow row = DevFunc.GetCurrentDataRow(viewUnbox);
            if (row == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            DataTable dt;
            dt = gridUnbox.DataSource as DataTable;
            // The row leaves only the in-memory table; the database changes only when OK saves.
            dt.Rows.Remove(row);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strPartCode, strProductCode;
            double dbQuantity;
            GoodsInfo productInfo, partInfo;
            DataTable dt;
            DataRow drNew;

            if (DevFunc.TextEditMsgEmpty(txtProductCode, "请输入成品条码"))
                return;
            if (DevFunc.TextEditMsgEmpty(txtPartCode, "请输入半品条码"))
                return;
            strProductCode = txtProductCode.Text.Trim();
            strPartCode = txtPartCode.Text.Trim();
            // Rounding to three places matches the editor's Precision of 3; for example, 12.34567
            // becomes 12.346.
            dbQuantity = (double)DlMath.Round(calcQuantity.Value, 3);
            if (strProductCode == strPartCode)
            {
                DevFunc.TextEditMsgError(txtPartCode, "成品与半品条码不能相同");
                return;
            }
            productInfo = DataCRUD.GetGoodsInfo(strProductCode);
            if (productInfo == null)
            {
                DevFunc.TextEditMsgError(txtProductCode, "成品条码不存在");
                return;
            }
            partInfo = DataCRUD.GetGoodsInfo(strPartCode);
            if (partInfo == null)
            {
                DevFunc.TextEditMsgError(txtPartCode, "半品条码不存在");
                return;
            }
            // The quantity must be greater than one, so 1 or less is rejected while 1.5 is
            // accepted.
            if (dbQuantity <= 1d)
            {
                DevFunc.TextEditMsgError(calcQuantity, "请正确输入拆装数量");
                return;
            }

            dt = gridUnbox.DataSource as DataTable;
            // The part barcode acts as the key, so a part maps to at most one product. A matching
            // row is overwritten after the user confirms instead of being duplicated. An overwrite
            // keeps the text boxes filled, while a new row clears them.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["半品条码"].ToString() != strPartCode)
                    continue;
                ZalneNex.PublicFunc.PlayOKSound();
                if (!ZalneNex.Dev.PublicFunc.MsgQuestion(string.Format("半品条码{0}已存在，是否覆盖？", strPartCode)))
                    return;
                dr["成品ID"] = productInfo.GoodsID;
                dr["成品条码"] = strProductCode;
                dr["成品品名"] = productInfo.品名;
                dr["成品规格"] = productInfo.规格;
                dr["拆装"] = dbQuantity;
                dr["半品ID"] = partInfo.GoodsID;
                dr["半品品名"] = partInfo.品名;
                dr["半品规格"] = partInfo.规格;
                DevFunc.SelectGridRow(viewUnbox, new string[] { "半品ID", partInfo.GoodsID.ToString() });
                ZalneNex.PublicFunc.PlayOKSound();
                txtProductCode.Select();
                return;
            }

            drNew = dt.NewRow();
            drNew["成品ID"] = productInfo.GoodsID;
            drNew["成品条码"] = strProductCode;
            drNew["成品品名"] = productInfo.品名;
            drNew["成品规格"] = productInfo.规格;
            drNew["拆装"] = dbQuantity;
            drNew["半品ID"] = partInfo.GoodsID;
            drNew["半品条码"] = strPartCode;
            drNew["半品品名"] = partInfo.品名;
            drNew["半品规格"] = partInfo.规格;
            dt.Rows.Add(drNew);
            txtPartCode.Text = "";
            txtProductCode.Text = "";
            DevFunc.SelectGridRow(viewUnbox, new string[] { "半品ID", partInfo.GoodsID.ToString() });
            ZalneNex.PublicFunc.PlayOKSound();
            txtProductCode.Select();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            string strPartCode, strProductCode;
            DataTable dt;
            strProductCode = txtProductCode.Text.Trim();
            strPartCode = txtPartCode.Text.Trim();
            // Both codes must be non-empty. The boxes are cleared before the search, even when no
            // row matches.
            if (strProductCode == "")
                return;
            if (strPartCode == "")
                return;
            txtProductCode.Text = "";
            txtPartCode.Text = "";
            dt = gridUnbox.DataSource as DataTable;
            // Only the first row matching both codes is removed. Returning at once means
            // enumeration never continues over the changed collection.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["成品条码"].ToString() == strProductCode && dr["半品条码"].ToString() == strPartCode)
                {
                    dt.Rows.Remove(dr);
                    ZalneNex.PublicFunc.PlayOKSound();
                    return;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dt;
            dt = gridUnbox.DataSource as DataTable;
            // Clearing and saving share one transaction, so a failed save rolls back and the
            // earlier relations stay stored. On failure the dialog result becomes No rather than
            // OK.
            DataMgr.Instance.BeginTrans();
            DataCRUD.ClearUnbox();
            if (!DataCRUD.SaveUnbox(dt))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("数据保存失败");
                this.DialogResult = DialogResult.No;
                return;
            }
            DataMgr.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess("数据保存成功");
        }

        private void txtFilter_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        protected void Filter()
        {
            string strFilter, strText;
            strFilter = "";
            strText = txtFilter.Text.Trim();
            // Single quotes are doubled so the text stays inside the filter's string literal; for
            // example, ab'c becomes like '%ab''c%'. Empty text leaves the filter empty, which
            // shows all rows.
            if (strText != "")
                strFilter = string.Format("成品条码 like '%{0}%' or 半品条码 like '%{0}%'", strText.Replace("'", "''"));

            // Text that still forms an invalid filter expression throws here. The exception is
            // logged together with the filter string instead of reaching the user.
            try
            {
                (gridUnbox.DataSource as DataTable).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { strFilter });
            }
        }
    }
}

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

        private void dlgUnbox_Load(object e, EventArgs f)
        {
            // KeyPreview lets the form see arrow and Delete keys before the focused editor does.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgUnbox_KeyDown);
            calcQuantity.KeyDown += new KeyEventHandler(calcQuantity_KeyDown);

            DevFunc.InitGrid(viewUnbox, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            viewUnbox.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewUnbox_FocusedRowChanged);
            menuDelete.Click += new EventHandler(menuDelete_Click);

            string sql = "select * from F_Unbox";
            DataTable o;
            o = (DataTable)DataMgr.Instance.ExecuteForTable(sql);
            gridUnbox.DataSource = o;

            SetHelp();
        }

        private void dlgUnbox_KeyDown(object e, KeyEventArgs f)
        {
            Keys o = f.KeyCode;
            switch (o)
            {
                case Keys.Up:
                case Keys.Down:
                    if (!gridUnbox.Focused)
                        gridUnbox.Select();
                    return;
            }
            if (o == Keys.Delete)
            {
                if (gridUnbox.Focused)
                    DeleteCurrentRow();
            }
        }

        private void calcQuantity_KeyDown(object e, KeyEventArgs f)
        {
            if (f.KeyCode == Keys.Return)
            {
                // Marking Enter handled keeps the editor from processing it, so Enter only
                // triggers Add.
                f.Handled = true;
                btnAdd.PerformClick();
            }
        }

        private void viewUnbox_FocusedRowChanged(object e, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs f)
        {
            DataRow o = DevFunc.GetCurrentDataRow(viewUnbox);
            if (o == null)
                return;
            txtProductCode.Text = o["成品条码"].ToString();
            txtPartCode.Text = o["半品条码"].ToString();
            // The column holds a boxed double, so it must be unboxed as double first; unboxing
            // straight to decimal would throw InvalidCastException.
            calcQuantity.Value = (decimal)(double)o["拆装"];
        }

        private void SetHelp()
        {
            HelpManager.Instance.Add(this, HelpType.商品拆装);
            HelpManager.Instance.AddClick(btnHelp, HelpType.商品拆装);
        }

        private void DeleteCurrentRow()
        {
            DataRow o = DevFunc.GetCurrentDataRow(viewUnbox);
            if (o == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            DataTable e;
            e = gridUnbox.DataSource as DataTable;
            e.Rows.Remove(o);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void menuDelete_Click(object e, EventArgs f)
        {
            DeleteCurrentRow();
        }

        private void btnAdd_Click(object e, EventArgs f)
        {
            string o, g;
            double i;
            GoodsInfo h, j;
            DataTable k;
            DataRow l;

            if (DevFunc.TextEditMsgEmpty(txtProductCode, "请输入成品条码"))
                return;
            if (DevFunc.TextEditMsgEmpty(txtPartCode, "请输入半品条码"))
                return;
            g = txtProductCode.Text.Trim();
            o = txtPartCode.Text.Trim();
            // Rounds to three places to match the editor's Precision of 3, e.g. 12.3456 becomes
            // 12.346.
            i = (double)DlMath.Round(calcQuantity.Value, 3);
            if (g == o)
            {
                DevFunc.TextEditMsgError(txtPartCode, "成品与半品条码不能相同");
                return;
            }
            h = DataCRUD.GetGoodsInfo(g);
            if (h == null)
            {
                DevFunc.TextEditMsgError(txtProductCode, "成品条码不存在");
                return;
            }
            j = DataCRUD.GetGoodsInfo(o);
            if (j == null)
            {
                DevFunc.TextEditMsgError(txtPartCode, "半品条码不存在");
                return;
            }
            // Checked after both barcode lookups, so a bad barcode is reported first. The quantity
            // must be greater than 1: 1 is rejected, 1.5 is accepted.
            if (i <= 1d)
            {
                DevFunc.TextEditMsgError(calcQuantity, "请正确输入拆装数量");
                return;
            }

            k = gridUnbox.DataSource as DataTable;
            // The part barcode is the match key, so a part maps to at most one row. On a match the
            // user may overwrite that row's product and quantity instead of adding a duplicate.
            foreach (DataRow n in k.Rows)
            {
                if (n["半品条码"].ToString() != o)
                    continue;
                ZalneNex.PublicFunc.PlayOKSound();
                if (!ZalneNex.Dev.PublicFunc.MsgQuestion(string.Format("半品条码{0}已存在，是否覆盖？", o)))
                    return;
                n["成品ID"] = h.GoodsID;
                n["成品条码"] = g;
                n["成品品名"] = h.品名;
                n["成品规格"] = h.规格;
                n["拆装"] = i;
                n["半品ID"] = j.GoodsID;
                n["半品品名"] = j.品名;
                n["半品规格"] = j.规格;
                DevFunc.SelectGridRow(viewUnbox, new string[] { "半品ID", j.GoodsID.ToString() });
                ZalneNex.PublicFunc.PlayOKSound();
                txtProductCode.Select();
                return;
            }

            l = k.NewRow();
            l["成品ID"] = h.GoodsID;
            l["成品条码"] = g;
            l["成品品名"] = h.品名;
            l["成品规格"] = h.规格;
            l["拆装"] = i;
            l["半品ID"] = j.GoodsID;
            l["半品条码"] = o;
            l["半品品名"] = j.品名;
            l["半品规格"] = j.规格;
            k.Rows.Add(l);
            txtPartCode.Text = "";
            txtProductCode.Text = "";
            DevFunc.SelectGridRow(viewUnbox, new string[] { "半品ID", j.GoodsID.ToString() });
            ZalneNex.PublicFunc.PlayOKSound();
            txtProductCode.Select();
        }

        private void btnRemove_Click(object e, EventArgs f)
        {
            string o, g;
            DataTable i;
            g = txtProductCode.Text.Trim();
            o = txtPartCode.Text.Trim();
            if (g == "")
                return;
            if (o == "")
                return;
            txtProductCode.Text = "";
            txtPartCode.Text = "";
            i = gridUnbox.DataSource as DataTable;
            foreach (DataRow m in i.Rows)
            {
                if (m["成品条码"].ToString() == g && m["半品条码"].ToString() == o)
                {
                    // Returning right after Remove keeps the foreach from continuing over the
                    // changed collection. Only the first matching row is removed.
                    i.Rows.Remove(m);
                    ZalneNex.PublicFunc.PlayOKSound();
                    return;
                }
            }
        }

        private void btnOK_Click(object e, EventArgs f)
        {
            DataTable o;
            o = gridUnbox.DataSource as DataTable;
            // ClearUnbox and SaveUnbox share one transaction, so a failed save rolls back the
            // clear as well and the stored pairs stay as they were.
            DataMgr.Instance.BeginTrans();
            DataCRUD.ClearUnbox();
            if (!DataCRUD.SaveUnbox(o))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("数据保存失败");
                // The OK button already set DialogResult.OK before this handler ran. Setting No
                // lets the caller see that the save failed.
                this.DialogResult = DialogResult.No;
                return;
            }
            DataMgr.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess("数据保存成功");
        }

        private void txtFilter_EditValueChanged(object e, EventArgs f)
        {
            Filter();
        }

        protected void Filter()
        {
            string o, e;
            o = "";
            e = txtFilter.Text.Trim();
            // Doubling single quotes keeps the text inside the RowFilter string literal. An empty
            // filter string shows every row.
            if (e != "")
                o = string.Format("成品条码 like '%{0}%' or 半品条码 like '%{0}%'", e.Replace("'", "''"));

            // Input such as "a%b" puts a wildcard mid-pattern, which the LIKE operator rejects.
            // The error is logged and the previous filter stays in place.
            try
            {
                (gridUnbox.DataSource as DataTable).DefaultView.RowFilter = o;
            }
            catch (Exception f)
            {
                DlLog.Log(f, new string[] { o });
            }
        }
    }
}

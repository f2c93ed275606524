/*
 * Seller maintenance on top of dlgNameList, keyed by the seller name column rather than by an ID.
 * Adding saves the typed name, renaming passes the focused row's old name together with the new
 * one, and deleting removes by name. Each action reloads the list afterwards, even after a
 * failure.
 */
using System;
using System.Data;
using obriTro.Data;

namespace obriTro.Basic
{
    /// <summary>
    /// 导购员管理：T_Seller 表的增加、修改、删除
    /// </summary>
    public class dlgSeller : dlgNameList
    {
        public static void ShowList()
        {
            new dlgSeller().ShowDialog();
        }

        public dlgSeller()
            : base("dlgSeller", "导购员管理", "销售员", "导购员", "导购员")
        {
        }

        public override void RefreshTheData(object sender, EventArgs e)
        {
            gridList.DataSource = DataCRUD.GetSeller();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入导购员"))
                return;
            // Unlike the category window, no duplicate check runs here, so only the result of
            // SaveSeller decides whether the error message appears.
            if (!DataCRUD.SaveSeller(txtName.Text.Trim()))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null || ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入导购员"))
                return;
            if (!DataCRUD.SaveSeller(dr["销售员"].ToString(), txtName.Text.Trim()))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            // The confirmation is asked only after a row is found, so an empty list asks nothing.
            if (dr == null || !ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的导购员吗？"))
                return;
            if (!DataCRUD.DeleteSeller(dr["销售员"].ToString()))
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}

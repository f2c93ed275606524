/*
 * Category maintenance on top of dlgNameList: the grid lists the category rows and the text box
 * holds the name the user types. Add and rename both validate through GetInputName, which rejects
 * an empty name or one already in the grid. A rename updates the category row and moves the goods
 * from the old name to the new one inside one DataMgr transaction, and rolls back if the category
 * save fails.
 */
using System;
using System.Data;
using obriTro.Data;

namespace obriTro.Basic
{
    /// <summary>
    /// 商品类别管理：GoodsCategory 表的增加、修改、删除
    /// </summary>
    public class dlgGoodsCategory : dlgNameList
    {
        public static void ShowList()
        {
            new dlgGoodsCategory().ShowDialog();
        }

        public dlgGoodsCategory()
            : base("dlgGoodsCategory", "商品类别管理", "CategoryName", "类别", "类别名称")
        {
        }

        public override void RefreshTheData(object sender, EventArgs e)
        {
            gridList.DataSource = DataCRUD.GetGoodsTypeInfo();
        }

        /// <summary>
        /// 输入的类别名称；为空或已存在时提示并返回 null
        /// </summary>
        private string GetInputName()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "请输入类别名称"))
                return null;
            string strName = txtName.Text.Trim();
            // Duplicates are looked for only among the rows already loaded, comparing the trimmed
            // input exactly with the stored text: input " Food " becomes "Food" and clashes with a
            // row "Food", but not with "food".
            foreach (DataRow dr in ((DataTable)gridList.DataSource).Rows)
            {
                if (dr["CategoryName"].ToString() == strName)
                {
                    ZalneNex.Dev.DevFunc.TextEditMsgError(txtName, "类别名称已经存在");
                    return null;
                }
            }
            return strName;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            string strName = GetInputName();
            if (strName == null)
                return;
            // ID 0 stores a new category.
            if (!DataCRUD.SaveGoodsCategory(0L, strName))
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            RefreshTheData(null, EventArgs.Empty);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            // Keeping the old name is refused as a duplicate, because the focused row itself is in
            // the grid.
            if (dr == null)
                return;
            string strName = GetInputName();
            if (strName == null)
                return;
            // The goods of the old category are moved to the new name in the same transaction.
            DataMgr.Instance.BeginTrans();
            if (!DataCRUD.SaveGoodsCategory(Convert.ToInt64(dr["ID"]), strName))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
                return;
            }
            // The old name comes from the row read before the refresh, so this call must run
            // before RefreshTheData replaces the data source.
            DataCRUD.SaveGoodsType(dr["CategoryName"].ToString(), strName);
            DataMgr.Instance.Commit();
            RefreshTheData(null, EventArgs.Empty);
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = viewList.GetFocusedDataRow();
            if (dr == null || !ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的类别吗？"))
                return;
            if (!DataCRUD.DeleteGoodsCategory(Convert.ToInt64(dr["ID"])))
                ZalneNex.Dev.PublicFunc.MsgError("删除失败");
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}

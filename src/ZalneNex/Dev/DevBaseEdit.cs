/*
 * Adds a double-click handler to each given editor that clears it by setting EditValue to null.
 */
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    public static class DevBaseEdit
    {
        /// <summary>
        /// 双击编辑框清空其内容(查询条件)
        /// </summary>
        public static void DobleClickClear(BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                // The copy gives each delegate its own editor even before C# 5, where the foreach
                // variable was shared.
                BaseEdit target = edit;
                target.DoubleClick += delegate { target.EditValue = null; };
            }
        }
    }
}

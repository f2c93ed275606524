/*
 * Lets the Enter key move focus to the next control from each of the given DevExpress editors.
 */
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    public static class DevTextEdit
    {
        /// <summary>
        /// 在这些编辑框中按回车移到下一个控件
        /// </summary>
        public static void SetEnterNext(BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                edit.EnterMoveNextControl = true;
            }
        }
    }
}

/*
 * Makes a DevExpress combo box refuse typing, so its value can only come from choosing a list
 * item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZalneNex.Dev
{
    public static class DevComboBoxEdit
    {
        /// <summary>
        /// 只能从列表中选择
        /// </summary>
        public static void InitComboBox(ComboBoxEdit combo)
        {
            combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
    }
}

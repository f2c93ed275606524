/*
 * Restores and saves a grid view's column visibility, order and width in an ini file, and adds a
 * context-menu item that opens a checklist of columns. InitGridColumnConfig is the entry point. It
 * builds the section name and applies any saved layout at once. It then wires the menu item, whose
 * click runs ShowColumnChooser and, after OK and when saving is allowed, SaveLayout. LoadLayout
 * and SaveLayout share one "visible,index,width" value per column, keyed by GetColumnKey, so the
 * two must change together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Utility;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 表格列配置：右键菜单“列设置”选择显示哪些列；列的显示、顺序和宽度按窗体保存在
    /// 程序目录的 GridLayout.ini 中，下次打开时恢复
    /// </summary>
    public class DevColumnConfig
    {
        const string LAYOUT_FILE = "GridLayout.ini";

        /// <summary>
        /// Created on the first read of Instance. The class keeps no per-grid state, so one
        /// instance serves every form.
        /// </summary>
        static DevColumnConfig ms_instance;

        public static DevColumnConfig Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new DevColumnConfig();
                }
                return ms_instance;
            }
        }

        /// <summary>
        /// 恢复保存的列布局；bAllowConfig 时在菜单上加“列设置”，bAllowSave 时保存设置
        /// </summary>
        public void InitGridColumnConfig(BaseView view, ContextMenuStrip menu, string strKey, bool bAllowConfig, bool bAllowSave)
        {
            ColumnView columnView = view as ColumnView;
            if (columnView == null)
            {
                return;
            }
            // For example, key "Order" and view "gridView1" give section "Order.gridView1", so two
            // views on one form keep separate layouts.
            string strSection = strKey + "." + view.Name;
            // The saved layout is applied even when configuration is turned off, so a layout saved
            // earlier still shows.
            LoadLayout(columnView, strSection);
            if (!bAllowConfig || menu == null)
            {
                return;
            }
            ToolStripItem item = menu.Items.Add("列设置...");
            item.Click += delegate
            {
                // The layout is written only after the user confirms the dialog; cancelling leaves
                // both the grid and the file unchanged.
                if (ShowColumnChooser(columnView) && bAllowSave)
                {
                    SaveLayout(columnView, strSection);
                }
            };
        }

        static void LoadLayout(ColumnView view, string strSection)
        {
            // The whole file is read once here, before the column loop.
            MemIni ini = new Ini(Ini.IniAppPath() + LAYOUT_FILE).ReadAll();
            foreach (GridColumn column in view.Columns)
            {
                // A value such as "1,3,120" shows the column at position 3 with width 120. A
                // missing key gives an empty string, which splits into one part and is skipped
                // below.
                string[] values = ini.ReadValue(strSection, GetColumnKey(column), "").Split(',');
                int nIndex, nWidth;
                // Missing or malformed entries leave the column as designed, so a column with no
                // saved entry keeps its defaults.
                if (values.Length != 3 || !int.TryParse(values[1], out nIndex) || !int.TryParse(values[2], out nWidth))
                {
                    continue;
                }
                column.Visible = values[0] == "1";
                // The index is applied only to shown columns; a hidden column's saved index is not
                // used.
                if (column.Visible)
                {
                    column.VisibleIndex = nIndex;
                }
                column.Width = nWidth;
            }
        }

        static void SaveLayout(ColumnView view, string strSection)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (GridColumn column in view.Columns)
            {
                values.Add(new KeyValuePair<string, string>(GetColumnKey(column),
                    string.Format("{0},{1},{2}", column.Visible ? 1 : 0, column.VisibleIndex, column.Width)));
            }
            new Ini(Ini.IniAppPath() + LAYOUT_FILE).IniWriteValues(strSection, values);
        }

        static string GetColumnKey(GridColumn column)
        {
            // Bound columns are keyed by field name; a column with an empty field name is keyed by
            // its column name.
            return column.FieldName != "" ? column.FieldName : column.Name;
        }

        /// <summary>
        /// 勾选要显示的列，确定后返回 true
        /// </summary>
        static bool ShowColumnChooser(ColumnView view)
        {
            using (XtraForm dlg = new XtraForm())
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                SimpleButton btnOK = new SimpleButton { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dlg.Text = "列设置";
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.Controls.Add(list);
                dlg.Controls.Add(btnOK);
                dlg.AcceptButton = btnOK;
                foreach (GridColumn column in view.Columns)
                {
                    // Columns excluded from customization are not listed, so their visibility is
                    // never changed here.
                    if (column.OptionsColumn.ShowInCustomizationForm)
                    {
                        list.Items.Add(column, column.Visible);
                    }
                }
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Each list item is the GridColumn object itself, so index i maps straight back to
                // its column.
                for (int i = 0; i < list.Items.Count; i++)
                {
                    ((GridColumn)list.Items[i]).Visible = list.GetItemChecked(i);
                }
                return true;
            }
        }
    }
}

/*
 * Static pass-through helpers, each forwarding to a single member of a scale, a WinForms control,
 * a DevExpress TextEdit or an ADO.NET DataTable. They keep no state and need no call order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.POS {
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm {

        // 关闭电子秤
        internal static bool CloseScale(obriTro.POS.Print.SerialControlScale scale) {
            return scale.Close();
        }

        internal static void AddSizeChangedHandler(Control control, EventHandler handler) {
            // Handlers accumulate, so calling this twice with the same handler makes it run twice
            // per resize.
            control.SizeChanged += handler;
        }

        internal static int GetControlHeight(Control control) {
            return control.Height;
        }

        internal static void SetControlHeight(Control control, int height) {
            control.Height = height;
        }

        internal static void SelectText(TextEdit edit, int start, int length) {
            edit.Select(start, length);
        }

        internal static DataColumnCollection GetColumns(DataTable table) {
            return table.Columns;
        }

        internal static DataColumn AddColumn(DataColumnCollection columns, string columnName, Type type) {
            // ADO.NET rejects a name already in the collection with an exception.
            return columns.Add(columnName, type);
        }
    }
}

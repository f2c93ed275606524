/*
 * Static helpers that take their arguments as object, cast each one to a single concrete WinForms,
 * DevExpress editor or grid, or DataRow type, and perform one read, write, event subscription or
 * forwarding call. Because the parameters are untyped, an argument of the wrong type fails here
 * with an InvalidCastException rather than at compile time. The helpers keep no state, so each
 * call stands alone.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// The collection returned here is the kind AddComboItem casts its first argument to.
        /// </summary>
        internal static object GetComboItems(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)item).Items;
        }

        /// <summary>
        /// Returns the index that the collection's Add assigned to the new value.
        /// </summary>
        internal static int AddComboItem(object items, object value)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(value);
        }

        /// <summary>
        /// The handler is added alongside any existing ones, so subscribing the same handler twice
        /// makes it run twice.
        /// </summary>
        internal static void AddSelectedIndexChanged(object combo, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetSelectedIndex(object combo, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndex = index;
        }

        /// <summary>
        /// Uses DateTime ==, which compares ticks, so two values on the same day with different
        /// times of day are not equal.
        /// </summary>
        internal static bool DatesEqual(DateTime first, DateTime second)
        {
            return first == second;
        }

        /// <summary>
        /// Parses with the current culture. Null text throws ArgumentNullException, and
        /// unrecognized text throws FormatException.
        /// </summary>
        internal static DateTime ParseDate(object text)
        {
            return DateTime.Parse((string)text);
        }

        /// <summary>
        /// Replaces every occurrence. A null or empty oldValue makes string.Replace throw.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static void SetSelectedItem(object combo, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedItem = item;
        }

        internal static void SetChecked(object check, bool value)
        {
            ((DevExpress.XtraEditors.CheckEdit)check).Checked = value;
        }

        /// <summary>
        /// A null result passed on to GetRowValue throws when the row is indexed.
        /// </summary>
        internal static object GetFocusedRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// The column is looked up by name, and a name the row's table lacks throws
        /// ArgumentException.
        /// </summary>
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        internal static void OpenInStore(object mainForm, object value)
        {
            ((Main)mainForm).商品入库((string)value);
        }

        internal static void OpenCashier(object mainForm)
        {
            ((Main)mainForm).收银台();
        }

        internal static void PrintGrid(object grid, object title)
        {
            obriTro.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        internal static void ExportGrid(object grid, object title)
        {
            obriTro.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        internal static void AddItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static void CopyGrid(object view)
        {
            obriTro.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }

        /// <summary>
        /// In a cell custom-draw handler, GetRowHandle, GetDataRow, GetAppearance and SetForeColor
        /// chain to read the row behind a cell and recolor that cell.
        /// </summary>
        internal static int GetRowHandle(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)args).RowHandle;
        }

        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetAppearance(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)args).Appearance;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static void SetForeColor(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).ForeColor = color;
        }
    }
}

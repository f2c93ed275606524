/*
 * Static pass-through helpers for the member discount dialog: each one takes its targets as
 * object, casts them to the concrete DevExpress, Windows Forms, ADO.NET or application type, and
 * performs a single property access, event subscription, conversion or call. Because the
 * parameters are untyped, a mismatched argument fails only at run time with an
 * InvalidCastException, not at compile time. The helpers keep no state of their own. Any order of
 * calls the work needs belongs to the caller, such as BeginTrans before Commit or Rollback, or
 * MoveNext before Current.
 */
namespace obriTro.Member
{
    public partial class dlgMemberDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the first panel of the split container as object, so the caller must cast it
        /// back before using panel-specific members.
        /// </summary>
        internal static object GetPanel1(object split)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)split).Panel1;
        }

        internal static object GetPanel2(object split)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)split).Panel2;
        }

        /// <summary>
        /// The position is in pixels and is applied to whichever panel the split container treats
        /// as fixed.
        /// </summary>
        internal static void SetSplitterPosition(object split, int position)
        {
            ((DevExpress.XtraEditors.SplitContainerControl)split).SplitterPosition = position;
        }

        /// <summary>
        /// When true, pressing Enter in the text editor moves focus to the next control in tab
        /// order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)edit).EnterMoveNextControl = value;
        }

        /// <summary>
        /// Reads the button collection from the button-edit repository item. Pair it with
        /// AddButtons to append new buttons.
        /// </summary>
        internal static object GetButtons(object edit)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)edit).Buttons;
        }

        /// <summary>
        /// The items argument must be an actual EditorButton array. A list or an object[] holding
        /// buttons fails the cast.
        /// </summary>
        internal static void AddButtons(object buttons, object items)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])items);
        }

        /// <summary>
        /// Sets how many rows the combo box dropdown shows before it needs a scroll bar.
        /// </summary>
        internal static void SetDropDownRows(object combo, int rows)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)combo).DropDownRows = rows;
        }

        /// <summary>
        /// The handler must already be an EventHandler delegate. Subscribing the same handler twice
        /// makes it run twice for each change.
        /// </summary>
        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// The text is shown when the editor's value is null or DBNull. A null text argument casts
        /// to a null string.
        /// </summary>
        internal static void SetNullText(object item, object text)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)item).NullText = (string)text;
        }

        internal static void AddDoubleClick(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).DoubleClick += (System.EventHandler)handler;
        }

        internal static void SetCheckCaption(object item, object caption)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)item).Caption = (string)caption;
        }

        internal static void SetEditTabStop(object edit, bool value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).TabStop = value;
        }

        /// <summary>
        /// CheckedChanged fires whenever the checked state changes, whether the user or code
        /// changed it.
        /// </summary>
        internal static void AddCheckedChanged(object edit, object handler)
        {
            ((DevExpress.XtraEditors.CheckEdit)edit).CheckedChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// The handler must be a CellValueChangedEventHandler. A plain EventHandler fails the
        /// delegate cast.
        /// </summary>
        internal static void AddCellValueChanged(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).CellValueChanged += (DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler)handler;
        }

        internal static void SetSummaryFieldName(object item, object fieldName)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)item).FieldName = (string)fieldName;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        /// <summary>
        /// Controls how an input method editor behaves while this control has focus.
        /// </summary>
        internal static void SetImeMode(object control, System.Windows.Forms.ImeMode mode)
        {
            ((System.Windows.Forms.Control)control).ImeMode = mode;
        }

        /// <summary>
        /// Precision is the number of decimal places the calculator editor keeps and displays.
        /// </summary>
        internal static void SetPrecision(object item, int precision)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)item).Precision = precision;
        }

        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        /// <summary>
        /// Alpha is always 255, so the color is opaque. Each component must lie between 0 and 255,
        /// or FromArgb throws ArgumentException. For example, MakeColor(255, 0, 0) yields opaque
        /// red.
        /// </summary>
        internal static System.Drawing.Color MakeColor(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// The appearance argument is usually the object returned by GetLabelAppearance.
        /// </summary>
        internal static void SetForeColor(object appearance, System.Drawing.Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).ForeColor = color;
        }

        /// <summary>
        /// UseForeColor decides whether the appearance's own ForeColor is applied instead of the
        /// inherited one, so set it together with SetForeColor.
        /// </summary>
        internal static void SetUseForeColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseForeColor = value;
        }

        internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Returns the image produced by the resource accessor F2PGAiFJKL, boxed as object for
        /// SetAppearanceImage.
        /// </summary>
        internal static object GetCancelImage()
        {
            return obriTro.Properties.Resources.F2PGAiFJKL();
        }

        /// <summary>
        /// The image argument must be a System.Drawing.Image or null. A null image clears the
        /// appearance image.
        /// </summary>
        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Image = (System.Drawing.Image)image;
        }

        internal static void SetUseImage(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(object label, DevExpress.XtraEditors.LabelAutoSizeMode mode)
        {
            ((DevExpress.XtraEditors.LabelControl)label).AutoSizeMode = mode;
        }

        /// <summary>
        /// Cursors.Hand is a shared system cursor, so there is no per-control instance to dispose.
        /// </summary>
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;
        }

        internal static void SetCursor(object control, object cursor)
        {
            ((System.Windows.Forms.Control)control).Cursor = (System.Windows.Forms.Cursor)cursor;
        }

        /// <summary>
        /// Returns the image produced by the resource accessor iEFGvGV37s.
        /// </summary>
        internal static object GetOkImage()
        {
            return obriTro.Properties.Resources.iEFGvGV37s();
        }

        /// <summary>
        /// AutoScaleDimensions records the font or DPI size the layout was designed at. Scaling
        /// against it follows AutoScaleMode.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF dimensions)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode mode)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the live child collection, so adding to it places controls on the parent at
        /// once.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        internal static void SetName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, System.Windows.Forms.FormStartPosition position)
        {
            ((System.Windows.Forms.Form)form).StartPosition = position;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Ends an initialization that ISupportInitialize requires to be opened first with
        /// BeginInit on the same component.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Passing false resumes layout without applying pending layout requests.
        /// PerformControlLayout can then apply them explicitly.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// The cast requires an XtraForm, even though ResumeLayout itself is defined on Control.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forwards the grid view and its column array to DevFunc.InitGrid. The columns must be a
        /// GridColumn[].
        /// </summary>
        internal static void InitGrid(object view, object columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view, (DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }

        internal static object GetOptionsBehavior(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsBehavior;
        }

        /// <summary>
        /// When Editable is false, grid cells cannot be edited in place.
        /// </summary>
        internal static void SetEditable(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)options).Editable = value;
        }

        /// <summary>
        /// Fills the combo box through ThisPublic.InitMemberTypeInfo. The argument must be a
        /// ComboBoxEdit, not its repository item.
        /// </summary>
        internal static void InitMemberType(object combo)
        {
            obriTro.Data.ThisPublic.InitMemberTypeInfo((DevExpress.XtraEditors.ComboBoxEdit)combo);
        }

        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        /// <summary>
        /// Registers the target with the shared help manager for the given help type. AddHelpClick
        /// registers it through AddClick instead.
        /// </summary>
        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(target, htType);
        }

        internal static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(target, htType);
        }

        /// <summary>
        /// The args argument must be an object[] whose items fill the numbered placeholders. A null
        /// array makes string.Format throw ArgumentNullException.
        /// </summary>
        internal static object FormatArgs(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        internal static object GetDataManager()
        {
            return obriTro.Data.DataMgr.Instance;
        }

        /// <summary>
        /// Runs the SQL text on the Sqlite object and returns its result as object. The caller
        /// casts it to whatever ExecuteForTable produces.
        /// </summary>
        internal static object ExecuteForTable(object db, object sql)
        {
            return ((ZalneNex.Db.Sqlite)db).ExecuteForTable((string)sql);
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// DataTable.Clone copies only the schema, with its columns and constraints, so the new
        /// table starts with zero rows.
        /// </summary>
        internal static object CloneTable(object table)
        {
            return ((System.Data.DataTable)table).Clone();
        }

        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        internal static object GetText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// A null text throws NullReferenceException. Trim removes leading and trailing white
        /// space, so "  12 " becomes "12".
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// This uses string value equality, so two null strings are equal and case differences
        /// count as unequal.
        /// </summary>
        internal static bool TextNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Because arg is typed object, the single-argument Format overload is chosen. An array
        /// argument fills {0} as one value and is not spread across placeholders.
        /// </summary>
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        internal static object ConcatText(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// For example, RemoveText("a,b,", 3, 1) gives "a,b". A startIndex plus count beyond the
        /// length throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object RemoveText(object text, int startIndex, int count)
        {
            return ((string)text).Remove(startIndex, count);
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        internal static object GetDefaultView(object table)
        {
            return ((System.Data.DataTable)table).DefaultView;
        }

        /// <summary>
        /// The filter uses DataView expression syntax. An empty string shows all rows of the
        /// table's default view.
        /// </summary>
        internal static void SetRowFilter(object view, object filter)
        {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// Passes the exception and an array of message strings to DlLog.Log and returns its result
        /// boxed.
        /// </summary>
        internal static object LogError(object exception, object messages)
        {
            return ZalneNex.Utility.DlLog.Log((System.Exception)exception, (string[])messages);
        }

        internal static bool IsChecked(object edit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)edit).Checked;
        }

        internal static decimal GetCalcValue(object edit)
        {
            // Value is the calculator editor's numeric value as a decimal.
            return ((DevExpress.XtraEditors.CalcEdit)edit).Value;
        }

        /// <summary>
        /// Calls the decimal overload of DlMath.Round. RoundDouble calls the double overload.
        /// </summary>
        internal static decimal RoundDecimal(decimal value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        /// <summary>
        /// The decimal-to-double conversion can lose digits beyond double precision, for example in
        /// very long fractional values.
        /// </summary>
        internal static double ToDouble(decimal value)
        {
            return (double)value;
        }

        internal static void ShowEditError(object edit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)edit, (string)message);
        }

        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }

        internal static object GetRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }

        /// <summary>
        /// DataRowCollection derives from InternalDataCollectionBase, so this accepts the value
        /// returned by GetRows.
        /// </summary>
        internal static int GetCount(object collection)
        {
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Index runs from 0 to Count minus 1. Any other index throws IndexOutOfRangeException.
        /// </summary>
        internal static object GetRow(object rows, int index)
        {
            return ((System.Data.DataRowCollection)rows)[index];
        }

        /// <summary>
        /// The column is looked up by name. A missing column throws ArgumentException, and empty
        /// cells come back as DBNull.Value.
        /// </summary>
        internal static object GetField(object row, object columnName)
        {
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        internal static void SetField(object row, object columnName, object value)
        {
            ((System.Data.DataRow)row)[(string)columnName] = value;
        }

        /// <summary>
        /// ImportRow copies values and row state into the target table, matching columns by name.
        /// The source row stays in its own table.
        /// </summary>
        internal static void ImportRow(object table, object row)
        {
            ((System.Data.DataTable)table).ImportRow((System.Data.DataRow)row);
        }

        /// <summary>
        /// Remove detaches the row at once and does not mark it Deleted, so the row is no longer
        /// pending for an update.
        /// </summary>
        internal static void RemoveRow(object rows, object row)
        {
            ((System.Data.DataRowCollection)rows).Remove((System.Data.DataRow)row);
        }

        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// Returns the control that opened the context menu. This can be null if the menu was shown
        /// without a source control.
        /// </summary>
        internal static object GetSourceControl(object menu)
        {
            return ((System.Windows.Forms.ContextMenuStrip)menu).SourceControl;
        }

        /// <summary>
        /// Returns an int array of row handles, boxed as object. Each handle can be resolved with
        /// GetDataRow.
        /// </summary>
        internal static object GetSelectedRows(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// GetDataRow returns null when the handle is not a data row, such as a group row or an
        /// invalid handle.
        /// </summary>
        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetFocusedDataRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// Enumerating a DataView yields DataRowView items. Call MoveNext before GetCurrent,
        /// because Current is undefined before the first move.
        /// </summary>
        internal static object GetViewEnumerator(object view)
        {
            return ((System.Data.DataView)view).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Writes through the row view to its underlying DataRow, which opens an edit on that row.
        /// </summary>
        internal static void SetViewField(object rowView, object columnName, object value)
        {
            ((System.Data.DataRowView)rowView)[(string)columnName] = value;
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// The next three helpers read the row handle, column and new value from a CellValueChanged
        /// event's arguments.
        /// </summary>
        internal static int GetRowHandle(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).RowHandle;
        }

        internal static object GetColumn(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).Column;
        }

        internal static object GetFieldName(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName;
        }

        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static object GetCellValue(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).Value;
        }

        internal static double RoundDouble(double value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        /// <summary>
        /// Posts pending edits of the focused grid row to its data source. It returns false if
        /// validation rejects the row.
        /// </summary>
        internal static bool UpdateCurrentRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)view).UpdateCurrentRow();
        }

        /// <summary>
        /// Opens a transaction on the Sqlite object. Commit or Rollback on the same object must
        /// close it.
        /// </summary>
        internal static void BeginTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            return ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// The customer argument is cast to string and forwarded with the discount and both flags
        /// to DataCRUD.SaveMemberDiscount. Its boolean result is returned unchanged.
        /// </summary>
        internal static bool SaveMemberDiscount(object customer, double dbDiscount, bool bUseDiscount, bool bUseMemberPrice)
        {
            return obriTro.Data.DataCRUD.SaveMemberDiscount((string)customer, dbDiscount, bUseDiscount, bUseMemberPrice);
        }

        internal static void Rollback(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        internal static void Commit(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        /// <summary>
        /// A disabled control ignores input, and with standard Windows Forms containers its
        /// children are disabled too.
        /// </summary>
        internal static void SetEnabled(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Enabled = value;
        }
    }
}

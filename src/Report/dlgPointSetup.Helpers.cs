/*
 * Wraps single WinForms, DevExpress, ADO.NET and string operations for the dlgPointSetup form as
 * static methods that take and return object and cast to the concrete type inside. Each wrapper
 * does one property read or write, event subscription, collection call or library call. A wrong
 * argument type therefore surfaces as an InvalidCastException at run time rather than as a compile
 * error. The methods share no state, so any required order comes from the wrapped APIs, such as
 * ending initialization before resuming layout, or calling MoveNext before reading Current. Every
 * method is marked NoInlining, so the JIT keeps each as its own call frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.CompilerServices;
using obriTro.Data;


namespace obriTro.Report
{
	public partial class dlgPointSetup : XtraForm
	{
		/// <summary>
		/// Assigns the aggregate that a grid summary item computes; e must be a GridSummaryItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType f)
		{
			((GridSummaryItem)e).SummaryType = f;
		}

		/// <summary>
		/// Returns the column's FormatInfo object itself, so SetFormatString and SetFormatType
		/// applied to the result change how the column displays.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDisplayFormat(object e)
		{
			return ((GridColumn)e).DisplayFormat;
		}

		/// <summary>
		/// Pairs with SetFormatType on the same FormatInfo; the format string is read according to
		/// the format type, such as numeric or date-time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormatString(object e, object f)
		{
			((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
		{
			((DevExpress.Utils.FormatInfo)e).FormatType = f;
		}

		/// <summary>
		/// Returns the live child collection, not a copy, so AddControl on the result changes the
		/// control's children directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}

		/// <summary>
		/// Adds f as a child of the collection's owner; a control that already has a parent moves
		/// to the new one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object e, object f)
		{
			((Control.ControlCollection)e).Add((Control)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object e, object f)
		{
			((Control)e).Text = (string)f;
		}

		/// <summary>
		/// Reads a resource through a generated accessor on the project's Resources class and
		/// passes it on as an object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceItem1()
		{
			return obriTro.Properties.Resources.M4uGkmSqaK();
		}

		/// <summary>
		/// f must be an Image or null; null clears the button image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImage(object e, object f)
		{
			((SimpleButton)e).Image = (Image)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipItemText(object e, object f)
		{
			((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
		}

		/// <summary>
		/// Returns the SuperToolTip's item collection; AddToolTipItem then appends to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSuperToolTipItems(object e)
		{
			return ((DevExpress.Utils.SuperToolTip)e).Items;
		}

		/// <summary>
		/// Returns the index at which the item was added, for example 0 for the first item in an
		/// empty collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToolTipItem(object e, object f)
		{
			return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
		}

		/// <summary>
		/// Attaches a fully built SuperToolTip to a DevExpress control, so the tooltip's items
		/// should be added before it is shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSuperTip(object e, object f)
		{
			((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
		}

		/// <summary>
		/// When a button with a DialogResult other than None is clicked on a modal form, the form
		/// takes that result and closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(object e, DialogResult f)
		{
			((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;
		}

		/// <summary>
		/// Subscribes f as a Click handler; each call adds another subscription, so calling twice
		/// makes the handler run twice per click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object e, object f)
		{
			((Control)e).Click += (System.EventHandler)f;
		}

		/// <summary>
		/// Panel1 and Panel2 return the two sides of a split container, the targets for the child
		/// controls added to each side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanel1(object e)
		{
			return ((SplitContainerControl)e).Panel1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanel2(object e)
		{
			return ((SplitContainerControl)e).Panel2;
		}

		/// <summary>
		/// Sets the splitter's position in pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitterPosition(object e, int f)
		{
			((SplitContainerControl)e).SplitterPosition = f;
		}

		/// <summary>
		/// With this on, pressing Enter in the text editor moves focus to the next control in tab
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnterMoveNextControl(object e, bool f)
		{
			((TextEdit)e).EnterMoveNextControl = f;
		}

		/// <summary>
		/// Returns the repository item's button collection; AddEditorButtons appends an array of
		/// buttons to it in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEditorButtons(object e)
		{
			return ((RepositoryItemButtonEdit)e).Buttons;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditorButtons(object e, object f)
		{
			((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
		}

		/// <summary>
		/// Sets how many items the combo box drop-down shows before it scrolls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownRows(object e, int f)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = f;
		}

		/// <summary>
		/// Raised whenever the editor's EditValue changes, both from the user and from code such as
		/// SetEditValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddEditValueChangedHandler(object e, object f)
		{
			((BaseEdit)e).EditValueChanged += (System.EventHandler)f;
		}

		/// <summary>
		/// Text the editor shows when its value is null or DBNull.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNullText(object e, object f)
		{
			((RepositoryItem)e).NullText = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDoubleClickHandler(object e, object f)
		{
			((Control)e).DoubleClick += (System.EventHandler)f;
		}

		/// <summary>
		/// Sets the caption text of the check editor repository item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckEditCaption(object e, object f)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStop(object e, bool f)
		{
			((BaseEdit)e).TabStop = f;
		}

		/// <summary>
		/// Subscribes f to CheckedChanged; IsChecked reads the state afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object e, object f)
		{
			((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f;
		}

		/// <summary>
		/// Subscribes a handler to grid cell edits; the event arguments are read through
		/// GetChangedRowHandle, GetChangedColumn and GetChangedValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellValueChangedHandler(object e, object f)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)e).CellValueChanged += (DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler)f;
		}

		/// <summary>
		/// Sets which parent edges the control keeps a fixed distance to when the parent resizes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object e, AnchorStyles f)
		{
			((Control)e).Anchor = f;
		}

		/// <summary>
		/// Returns the label's appearance object, on which SetAppearanceImage sets the image and
		/// SetUseImage controls whether it is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLabelAppearance(object e)
		{
			return ((LabelControl)e).Appearance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceItem2()
		{
			return obriTro.Properties.Resources.iEFGvGV37s();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceImage(object e, object f)
		{
			((DevExpress.Utils.AppearanceObject)e).Image = (Image)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseImage(object e, bool f)
		{
			((DevExpress.Utils.AppearanceOptions)e).UseImage = f;
		}

		/// <summary>
		/// Sets how the label sizes itself to its content.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
		{
			((LabelControl)e).AutoSizeMode = f;
		}

		/// <summary>
		/// Returns the shared hand cursor instance, not a new one, for use with SetCursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHandCursor()
		{
			return Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCursor(object e, object f)
		{
			((Control)e).Cursor = (Cursor)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceItem3()
		{
			return obriTro.Properties.Resources.F2PGAiFJKL();
		}

		/// <summary>
		/// Setting EditValue raises EditValueChanged on the editor, so handlers added with
		/// AddEditValueChangedHandler run here too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEditValue(object e, object f)
		{
			((BaseEdit)e).EditValue = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImeMode(object e, ImeMode f)
		{
			((Control)e).ImeMode = f;
		}

		/// <summary>
		/// Sets how many decimal digits the calculator editor keeps.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCalcPrecision(object e, int f)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;
		}

		/// <summary>
		/// Together with SetAutoScaleMode, the form scales by the ratio of current to design
		/// dimensions; with design width 6 and current width 7, widths grow by about 1.17.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object e, SizeF f)
		{
			((ContainerControl)e).AutoScaleDimensions = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object e, AutoScaleMode f)
		{
			((ContainerControl)e).AutoScaleMode = f;
		}

		/// <summary>
		/// Sets the inner area size, excluding border and title bar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object e, Size f)
		{
			((Form)e).ClientSize = f;
		}

		/// <summary>
		/// Returns the same live collection as GetControls, taken from a form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFormControls(object e)
		{
			return ((Control)e).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object e, object f)
		{
			((Control)e).Name = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object e, FormStartPosition f)
		{
			((Form)e).StartPosition = f;
		}

		/// <summary>
		/// Subscribes f to the form's Load event, which fires once before the form is first shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object e, object f)
		{
			((Form)e).Load += (System.EventHandler)f;
		}

		/// <summary>
		/// Ends a batched initialization started with BeginInit, applying the deferred property
		/// values; it must follow all property assignments for that component.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInit(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		/// <summary>
		/// ResumeLayout(false) lifts a layout suspension without laying out; a following
		/// PerformControlLayout then forces one pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool f)
		{
			((Control)e).ResumeLayout(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// Same as ResumeControlLayout but taking the form as an XtraForm.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool f)
		{
			((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RuntimeInitialize()
		{
			// Runs a static routine of another class and returns nothing.
			pgRiG4LbW8VDZKE3Xj.wISB4duN2ZdnRwv79n.lB6ZVhczR6msm();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitGoodsPartInfo(object e, GoodsPartInfo infoType)
		{
			// Hands the combo box and the info type to ThisPublic.InitGoodsPartInfo, which sets up
			// the combo box.
			ThisPublic.InitGoodsPartInfo((ComboBoxEdit)e, infoType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitGrid(object e, object f)
		{
			// Passes the grid view and its column array to DevFunc.InitGrid together.
			ZalneNex.Dev.DevFunc.InitGrid((GridView)e, (GridColumn[])f);
		}

		/// <summary>
		/// Returns the view's behavior options; SetEditable on them turns in-place cell editing on
		/// or off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOptionsBehavior(object e)
		{
			return ((GridView)e).OptionsBehavior;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEditable(object e, bool f)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)e).Editable = f;
		}

		/// <summary>
		/// Returns the HelpManager singleton, which AddHelp and AddHelpClick then register controls
		/// with for a given help type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHelpManager()
		{
			return ZalneNex.Utility.HelpManager.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddHelp(object e, object f, ZalneNex.Utility.HelpType htType)
		{
			((ZalneNex.Utility.HelpManager)e).Add(f, htType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddHelpClick(object e, object f, ZalneNex.Utility.HelpType htType)
		{
			((ZalneNex.Utility.HelpManager)e).AddClick(f, htType);
		}

		/// <summary>
		/// Formats with two arguments; for example "{0}-{1}" with 3 and 5 gives "3-5". A
		/// placeholder beyond {1} throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatWithTwoArgs(object e, object f, object m)
		{
			return string.Format((string)e, f, m);
		}

		/// <summary>
		/// Returns the DataMgr singleton.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataMgr()
		{
			return DataMgr.Instance;
		}

		/// <summary>
		/// Runs the SQL text in f on a ZalneNex.Db.Sqlite connection and returns its result as an
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExecuteForTable(object e, object f)
		{
			return ((ZalneNex.Db.Sqlite)e).ExecuteForTable((string)f);
		}

		/// <summary>
		/// Binds the grid to f; setting a new source replaces the one read back by GetDataSource.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object e, object f)
		{
			((GridControl)e).DataSource = f;
		}

		/// <summary>
		/// Copies only the table's schema and constraints, giving an empty table with the same
		/// columns, ready for ImportRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CloneTable(object e)
		{
			return ((DataTable)e).Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object e)
		{
			return ((Control)e).Text;
		}

		/// <summary>
		/// Throws NullReferenceException when e is null, unlike StringNotEquals and StringEquals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object e)
		{
			return ((string)e).Trim();
		}

		/// <summary>
		/// String inequality by ordinal value; two nulls compare equal, so this returns false for
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object e, object f)
		{
			return (string)e != (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatWithOneArg(object e, object f)
		{
			return string.Format((string)e, f);
		}

		/// <summary>
		/// A null argument is treated as empty, so concatenating with null returns the other
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object e, object f)
		{
			return string.Concat((string)e, (string)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEditValue(object e)
		{
			return ((BaseEdit)e).EditValue;
		}

		/// <summary>
		/// Throws NullReferenceException when e is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object e)
		{
			return ((string)e).Length;
		}

		/// <summary>
		/// Removes m characters starting at index f; "abcde" with 1 and 2 gives "ade". A range past
		/// the end throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveFromString(object e, int f, int m)
		{
			return ((string)e).Remove(f, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataSource(object e)
		{
			return ((GridControl)e).DataSource;
		}

		/// <summary>
		/// Returns the table's single default view; filters set on it through SetRowFilter affect
		/// every binding that uses that view.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultView(object e)
		{
			return ((DataTable)e).DefaultView;
		}

		/// <summary>
		/// The filter uses DataColumn expression syntax; an invalid expression throws when
		/// assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowFilter(object e, object f)
		{
			((DataView)e).RowFilter = (string)f;
		}

		/// <summary>
		/// Passes the exception and an array of extra strings to DlLog.Log and returns its result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LogException(object e, object f)
		{
			return ZalneNex.Utility.DlLog.Log((Exception)e, (string[])f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsChecked(object e)
		{
			return ((DevExpress.XtraEditors.CheckEdit)e).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetCalcValue(object e)
		{
			return ((DevExpress.XtraEditors.CalcEdit)e).Value;
		}

		/// <summary>
		/// Delegates to DlMath.Round; RoundDouble does the same for double.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal RoundDecimal(decimal e)
		{
			return ZalneNex.Utility.DlMath.Round(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ToDouble(decimal e)
		{
			return (double)e;
		}

		/// <summary>
		/// Shows message f on the given text editor through DevFunc.TextEditMsgError.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTextEditError(object e, object f)
		{
			ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)e, (string)f);
		}

		/// <summary>
		/// Takes a grid row handle, not an index into the data source, so it follows the view's
		/// current sort and grouping.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusedRowHandle(object e, int f)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object e)
		{
			return ((DataTable)e).Rows;
		}

		/// <summary>
		/// Works for any ADO.NET collection deriving from InternalDataCollectionBase, such as the
		/// DataRowCollection returned by GetRows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object e)
		{
			return ((InternalDataCollectionBase)e).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object e, int f)
		{
			return ((DataRowCollection)e)[f];
		}

		/// <summary>
		/// Looks up the column by name; a name not in the table throws ArgumentException, both here
		/// and in SetRowField.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowField(object e, object f)
		{
			return ((DataRow)e)[(string)f];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowField(object e, object f, object m)
		{
			((DataRow)e)[(string)f] = m;
		}

		/// <summary>
		/// Copies the row, with its values and row state, into table e; the source row stays in its
		/// own table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ImportRow(object e, object f)
		{
			((DataTable)e).ImportRow((DataRow)f);
		}

		/// <summary>
		/// Detaches the row from its table; removing a row that is not in the collection throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveRow(object e, object f)
		{
			((DataRowCollection)e).Remove((DataRow)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowError(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)e);
		}

		/// <summary>
		/// Returns the control that opened the context menu, which lets one menu serve several
		/// grids.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSourceControl(object e)
		{
			return ((ContextMenuStrip)e).SourceControl;
		}

		/// <summary>
		/// Returns row handles of the selected rows; each handle can be passed to GetDataRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRows(object e)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetSelectedRows();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRow(object e, int f)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetDataRow(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFocusedDataRow(object e)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetFocusedDataRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object e, bool f)
		{
			((Control)e).Enabled = f;
		}

		/// <summary>
		/// Enumerates the view's DataRowView items; MoveNext must return true before GetCurrent is
		/// read, and the loop ends when it returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewEnumerator(object e)
		{
			return ((DataView)e).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrent(object e)
		{
			return ((System.Collections.IEnumerator)e).Current;
		}

		/// <summary>
		/// Writes through the row view to the underlying row, by column name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowViewField(object e, object f, object m)
		{
			((DataRowView)e)[(string)f] = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNext(object e)
		{
			return ((System.Collections.IEnumerator)e).MoveNext();
		}

		/// <summary>
		/// The next three read the row handle, column and new value of a cell edit from
		/// CellValueChangedEventArgs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetChangedRowHandle(object e)
		{
			return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).RowHandle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChangedColumn(object e)
		{
			return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Column;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFieldName(object e)
		{
			return ((GridColumn)e).FieldName;
		}

		/// <summary>
		/// Compares by ordinal value with null-safe operator semantics; null equals only null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object e, object f)
		{
			return (string)e == (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChangedValue(object e)
		{
			return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundDouble(double e)
		{
			return ZalneNex.Utility.DlMath.Round(e);
		}
	}
}

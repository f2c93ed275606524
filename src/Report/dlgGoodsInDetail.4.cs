/*
 * Static accessors that take each target as object, cast it to a concrete WinForms or DevExpress
 * type, and then read one property, assign one property, append items to a collection or attach an
 * event handler. Getters hand back sub-objects such as appearances, text options, format info,
 * masks, editor buttons and tooltip items as object, so that a getter can feed a setter, for
 * example GetAppearanceHeader into GetTextOptions into SetHAlignment. The helpers keep no state. A
 * wrong argument type throws InvalidCastException, and a null target throws NullReferenceException
 * when its member is used.
 */
namespace obriTro.Report
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using ZalneNex.Interface;
	using obriTro.Properties;
	public partial class dlgGoodsInDetail : XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Expects an AppearanceObject. The returned TextOptions is the only kind of object
		/// SetHAlignment accepts.
		/// </summary>
		internal static object GetTextOptions(object e)
		{
			return ((AppearanceObject)e).TextOptions;
		}
		internal static void SetHAlignment(object e, HorzAlignment f)
		{
			((TextOptions)e).HAlignment = f;
		}
		/// <summary>
		/// Returns the column's header AppearanceObject, which can be passed to GetTextOptions or
		/// GetAppearanceOptions.
		/// </summary>
		internal static object GetAppearanceHeader(object e)
		{
			return ((GridColumn)e).AppearanceHeader;
		}
		internal static object GetAppearanceOptions(object e)
		{
			return ((AppearanceObject)e).Options;
		}
		/// <summary>
		/// Returns the column's FormatInfo, the object that SetFormatString and SetFormatType cast
		/// back and modify.
		/// </summary>
		internal static object GetColumnDisplayFormat(object e)
		{
			return ((GridColumn)e).DisplayFormat;
		}
		/// <summary>
		/// The string cast lets a null value through as null, but any non-string value throws
		/// before the assignment happens.
		/// </summary>
		internal static void SetFormatString(object e, object f)
		{
			((FormatInfo)e).FormatString = (string)f;
		}
		internal static void SetFormatType(object e, FormatType f)
		{
			((FormatInfo)e).FormatType = f;
		}
		internal static void SetSummaryDisplayFormat(object e, object f)
		{
			((GridSummaryItem)e).DisplayFormat = (string)f;
		}
		/// <summary>
		/// Has the same body as GetFormControls; both return the ControlCollection that AddControl
		/// expects.
		/// </summary>
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}
		internal static void AddControl(object e, object f)
		{
			((Control.ControlCollection)e).Add((Control)f);
		}
		internal static void SetDock(object e, DockStyle f)
		{
			((Control)e).Dock = f;
		}
		internal static void SetLocation(object e, Point f)
		{
			((Control)e).Location = f;
		}
		internal static void SetControlName(object e, object f)
		{
			((Control)e).Name = (string)f;
		}
		internal static void SetControlSize(object e, Size f)
		{
			((Control)e).Size = f;
		}
		internal static void SetTabIndex(object e, int f)
		{
			((Control)e).TabIndex = f;
		}
		internal static void SetEnterMoveNextControl(object e, bool f)
		{
			((TextEdit)e).EnterMoveNextControl = f;
		}
		/// <summary>
		/// Needs a RepositoryItemButtonEdit or a subclass; the collection it returns is the one
		/// AddEditorButtons casts.
		/// </summary>
		internal static object GetEditorButtons(object e)
		{
			return ((RepositoryItemButtonEdit)e).Buttons;
		}
		/// <summary>
		/// The argument must be an actual EditorButton array; a list or other sequence fails the
		/// cast.
		/// </summary>
		internal static void AddEditorButtons(object e, object f)
		{
			((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
		}
		internal static void SetAllowHtmlText(object e, DefaultBoolean f)
		{
			((SuperToolTip)e).AllowHtmlText = f;
		}
		internal static void SetToolTipItemText(object e, object f)
		{
			((ToolTipItem)e).Text = (string)f;
		}
		internal static object GetToolTipItems(object e)
		{
			return ((SuperToolTip)e).Items;
		}
		/// <summary>
		/// Returns the index that the collection's Add reports for the new item.
		/// </summary>
		internal static int AddToolTipItem(object e, object f)
		{
			return ((ToolTipItemCollection)e).Add((BaseToolTipItem)f);
		}
		internal static void SetSuperTip(object e, object f)
		{
			((BaseControl)e).SuperTip = (SuperToolTip)f;
		}
		internal static void SetAllowNullInput(object e, DefaultBoolean f)
		{
			((RepositoryItemTextEdit)e).AllowNullInput = f;
		}
		/// <summary>
		/// Works on any RepositoryItem, while GetMask below needs a RepositoryItemTextEdit and
		/// yields the MaskProperties that SetEditMask modifies.
		/// </summary>
		internal static object GetRepositoryDisplayFormat(object e)
		{
			return ((RepositoryItem)e).DisplayFormat;
		}
		internal static object GetMask(object e)
		{
			return ((RepositoryItemTextEdit)e).Mask;
		}
		internal static void SetEditMask(object e, object f)
		{
			((MaskProperties)e).EditMask = (string)f;
		}
		/// <summary>
		/// Uses +=, so each call adds one more subscription; registering the same delegate twice
		/// runs it twice per click.
		/// </summary>
		internal static void AddClickHandler(object e, object f)
		{
			((Control)e).Click += (EventHandler)f;
		}
		/// <summary>
		/// Returns the resource image without a cast; SetButtonImage casts it to Image when
		/// assigning it.
		/// </summary>
		internal static object GetButtonImage()
		{
			return Resources.M4uGkmSqaK();
		}
		internal static void SetButtonImage(object e, object f)
		{
			((SimpleButton)e).Image = (Image)f;
		}
		internal static void SetDropDownRows(object e, int f)
		{
			((RepositoryItemComboBox)e).DropDownRows = f;
		}
		internal static void SetNullText(object e, object f)
		{
			((RepositoryItem)e).NullText = (string)f;
		}
		internal static void SetContextMenuStrip(object e, object f)
		{
			((Control)e).ContextMenuStrip = (ContextMenuStrip)f;
		}
		/// <summary>
		/// The view set as MainView is the one the grid displays.
		/// </summary>
		internal static void SetMainView(object e, object f)
		{
			((GridControl)e).MainView = (BaseView)f;
		}
		internal static object GetViewCollection(object e)
		{
			return ((GridControl)e).ViewCollection;
		}
		/// <summary>
		/// The argument must be a BaseView array.
		/// </summary>
		internal static void AddViews(object e, object f)
		{
			((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((BaseView[])f);
		}
		internal static object GetToolStripItems(object e)
		{
			return ((ToolStrip)e).Items;
		}
		/// <summary>
		/// The argument must be a ToolStripItem array.
		/// </summary>
		internal static void AddToolStripItems(object e, object f)
		{
			((ToolStripItemCollection)e).AddRange((ToolStripItem[])f);
		}
		internal static void SetToolStripItemName(object e, object f)
		{
			((ToolStripItem)e).Name = (string)f;
		}
		internal static void SetToolStripItemSize(object e, Size f)
		{
			((ToolStripItem)e).Size = f;
		}
		internal static void SetToolStripItemText(object e, object f)
		{
			((ToolStripItem)e).Text = (string)f;
		}
		/// <summary>
		/// Only ToolStripMenuItem has ShortcutKeys, so other ToolStripItem types fail the cast.
		/// </summary>
		internal static void SetShortcutKeys(object e, Keys f)
		{
			((ToolStripMenuItem)e).ShortcutKeys = f;
		}
		internal static void AddGridColumns(object e, object f)
		{
			((GridColumnCollection)e).AddRange((GridColumn[])f);
		}
		/// <summary>
		/// Assigning GridControl attaches the view to that grid.
		/// </summary>
		internal static void SetViewGridControl(object e, object f)
		{
			((BaseView)e).GridControl = (GridControl)f;
		}
		internal static void SetViewName(object e, object f)
		{
			((BaseView)e).Name = (string)f;
		}
		internal static object GetOptionsSelection(object e)
		{
			return ((GridView)e).OptionsSelection;
		}
		/// <summary>
		/// The argument must be the ColumnViewOptionsSelection returned by GetOptionsSelection.
		/// </summary>
		internal static void SetMultiSelect(object e, bool f)
		{
			((ColumnViewOptionsSelection)e).MultiSelect = f;
		}
		internal static object GetOptionsView(object e)
		{
			return ((GridView)e).OptionsView;
		}
		/// <summary>
		/// This setter and the two after it take the GridOptionsView returned by GetOptionsView.
		/// </summary>
		internal static void SetColumnAutoWidth(object e, bool f)
		{
			((GridOptionsView)e).ColumnAutoWidth = f;
		}
		internal static void SetShowFooter(object e, bool f)
		{
			((GridOptionsView)e).ShowFooter = f;
		}
		internal static void SetShowGroupPanel(object e, bool f)
		{
			((GridOptionsView)e).ShowGroupPanel = f;
		}
		/// <summary>
		/// Like AddClickHandler, each call adds another subscription to the view's DoubleClick
		/// event.
		/// </summary>
		internal static void AddViewDoubleClickHandler(object e, object f)
		{
			((BaseView)e).DoubleClick += (EventHandler)f;
		}
		internal static void SetAppearanceFont(object e, object f)
		{
			((AppearanceObject)e).Font = (Font)f;
		}
		/// <summary>
		/// Turns on use of the Font that SetAppearanceFont stores; this takes the AppearanceOptions
		/// returned by GetAppearanceOptions.
		/// </summary>
		internal static void SetUseFont(object e, bool f)
		{
			((AppearanceOptions)e).UseFont = f;
		}
		/// <summary>
		/// AutoScaleDimensions is paired with AutoScaleMode below to scale the form from its
		/// design-time size.
		/// </summary>
		internal static void SetAutoScaleDimensions(object e, SizeF f)
		{
			((ContainerControl)e).AutoScaleDimensions = f;
		}
		internal static void SetAutoScaleMode(object e, AutoScaleMode f)
		{
			((ContainerControl)e).AutoScaleMode = f;
		}
		internal static void SetClientSize(object e, Size f)
		{
			((Form)e).ClientSize = f;
		}
		internal static object GetFormControls(object e)
		{
			return ((Control)e).Controls;
		}
		internal static void SetFormName(object e, object f)
		{
			((Control)e).Name = (string)f;
		}
		internal static void SetStartPosition(object e, FormStartPosition f)
		{
			((Form)e).StartPosition = f;
		}
		internal static void AddLoadHandler(object e, object f)
		{
			((Form)e).Load += (EventHandler)f;
		}
		/// <summary>
		/// Completes an ISupportInitialize batch; objects that do not implement that interface
		/// throw here.
		/// </summary>
		internal static void EndInit(object e)
		{
			((System.ComponentModel.ISupportInitialize)e).EndInit();
		}
		/// <summary>
		/// With false, layout is re-enabled but pending layout is not run; PerformControlLayout
		/// then forces a layout pass.
		/// </summary>
		internal static void ResumeControlLayout(object e, bool f)
		{
			((Control)e).ResumeLayout(f);
		}
		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}
		/// <summary>
		/// Does the same as ResumeControlLayout, but the cast requires an XtraForm instead of any
		/// Control.
		/// </summary>
		internal static void ResumeFormLayout(object e, bool f)
		{
			((XtraForm)e).ResumeLayout(f);
		}
	}
}

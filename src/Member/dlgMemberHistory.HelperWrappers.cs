/*
 * Static helpers that each take an untyped target, cast it to one WinForms or DevExpress type, and
 * then read one property, set one property, attach one event handler or call one method on it. The
 * getters return sub-objects as object: Properties, Mask, DisplayFormat, OptionsView, Appearance
 * and collections. Those results are fed to the matching setters or AddRange helpers, so one
 * editor, column or view is set up through a chain of calls. The helpers come in matching pairs
 * (BeginInit/EndInit and Suspend/Resume layout), and changes made between a pair are applied
 * together when the second call runs. A target of the wrong type throws InvalidCastException, and
 * a null target throws NullReferenceException when its member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Interface;

namespace obriTro.Member
{
    public partial class dlgMemberHistory : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Calls the protected Dispose(bool) on another instance, which is allowed because this
        /// static method belongs to the same class. The target must be a dlgMemberHistory; true
        /// takes the managed-and-unmanaged path of the standard dispose pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object target, bool disposing)
        {
            ((dlgMemberHistory)target).Dispose(disposing);
        }

        /// <summary>
        /// Works on any Control; each call should be matched by ResumeControlLayout or
        /// ResumeFormLayout on the same target, or layout stays suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        /// <summary>
        /// Editors and grids that implement ISupportInitialize hold back property-change processing
        /// until EndInitComponent is called on the same object, so several properties can be set
        /// without each one being applied at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// Returns the editor's repository item, which is a RepositoryItemDateEdit; pass it to
        /// GetVistaTimeProperties, or to the text-edit and button-edit helpers, since that type
        /// derives from both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object target)
        {
            return ((DateEdit)target).Properties;
        }

        /// <summary>
        /// Only a RepositoryItemDateEdit works here, usually the result of GetDateEditProperties; a
        /// plain text-edit repository item throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)target).VistaTimeProperties;
        }

        /// <summary>
        /// The returned RepositoryItemTextEdit is what SetAllowNullInput, GetTextEditMask,
        /// SetNullText and GetRepositoryItemDisplayFormat expect as their target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object target)
        {
            return ((TextEdit)target).Properties;
        }

        /// <summary>
        /// The result is meant for SetCheckEditCaption, which casts it back to
        /// RepositoryItemCheckEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object target)
        {
            return ((CheckEdit)target).Properties;
        }

        /// <summary>
        /// Has the same effect as SuspendControlLayout, but the cast to XtraForm means a child
        /// control passed here throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object target)
        {
            ((XtraForm)target).SuspendLayout();
        }

        /// <summary>
        /// Gives the ToolStripItemCollection that AddToolStripItems appends to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }

        /// <summary>
        /// AddRange appends the items in array order, and that order sets their order on the strip
        /// or menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        /// <summary>
        /// A null name is passed through unchanged, because casting null to string does not fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object name)
        {
            ((Control)target).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size size)
        {
            ((Control)target).Size = size;
        }

        /// <summary>
        /// ToolStripItem is not a Control, so menu items need this helper and SetToolStripItemSize
        /// instead of the Control ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object name)
        {
            ((ToolStripItem)target).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size size)
        {
            ((ToolStripItem)target).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object text)
        {
            ((ToolStripItem)target).Text = (string)text;
        }

        /// <summary>
        /// Target must be a ToolStripMenuItem; other tool strip items have no ShortcutKeys
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemShortcutKeys(object target, Keys keys)
        {
            ((ToolStripMenuItem)target).ShortcutKeys = keys;
        }

        /// <summary>
        /// Returns the same collection as GetFormControls; both cast only to Control, so either
        /// works for the form or for a child container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it to this collection. For docked
        /// controls, the order in which they are added affects how the docking space is shared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object control)
        {
            ((Control.ControlCollection)target).Add((Control)control);
        }

        /// <summary>
        /// Docking overrides Location and, along the docked edges, Size. So a later
        /// SetControlLocation has no visible effect on a control docked Fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle dock)
        {
            ((Control)target).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, Point location)
        {
            ((Control)target).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object target, int tabIndex)
        {
            ((Control)target).TabIndex = tabIndex;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order, as
        /// set through SetControlTabIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object target, bool value)
        {
            ((TextEdit)target).EnterMoveNextControl = value;
        }

        /// <summary>
        /// Accepts any repository item derived from RepositoryItemButtonEdit, including the
        /// date-edit properties, and returns the collection that AddEditorButtons extends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonEditButtons(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).Buttons;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object target, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)target).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }

        /// <summary>
        /// DefaultBoolean.Default leaves the choice to the global DevExpress setting, while True or
        /// False fixes it for this tooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperToolTipAllowHtmlText(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.Utils.SuperToolTip)target).AllowHtmlText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object target, object text)
        {
            ((DevExpress.Utils.ToolTipItem)target).Text = (string)text;
        }

        /// <summary>
        /// Pair with AddToolTipItem; the items are shown in the order they are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object target)
        {
            return ((DevExpress.Utils.SuperToolTip)target).Items;
        }

        /// <summary>
        /// Returns the index that the collection gives the new item, for example 0 for the first
        /// item added to an empty tooltip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object target, object item)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)target).Add((DevExpress.Utils.BaseToolTipItem)item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object target, object superTip)
        {
            ((BaseControl)target).SuperTip = (DevExpress.Utils.SuperToolTip)superTip;
        }

        /// <summary>
        /// Target is a RepositoryItemTextEdit, such as the result of GetTextEditProperties;
        /// DefaultBoolean.Default leaves the decision to the editor's own default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNullInput(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).AllowNullInput = value;
        }

        /// <summary>
        /// Returns the FormatInfo that SetFormatString and SetFormatType change in place;
        /// GetColumnDisplayFormat returns the same type for grid columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemDisplayFormat(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).DisplayFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object target, object formatString)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatString = (string)formatString;
        }

        /// <summary>
        /// The format string is applied only when the format type is not None, so this call usually
        /// goes with SetFormatString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object target, DevExpress.Utils.FormatType formatType)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatType = formatType;
        }

        /// <summary>
        /// Returns MaskProperties for SetEditMask; the edit mask limits typing, while DisplayFormat
        /// controls how the value looks when not being edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditMask(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)target).Mask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMask(object target, object editMask)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)target).EditMask = (string)editMask;
        }

        /// <summary>
        /// The null text is shown in place of a null value; it is not stored as the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullText(object target, object nullText)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).NullText = (string)nullText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditCaption(object target, object caption)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)target).Caption = (string)caption;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same delegate makes the handler run twice for
        /// each change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object handler)
        {
            ((CheckEdit)target).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditTabStop(object target, bool tabStop)
        {
            ((BaseEdit)target).TabStop = tabStop;
        }

        /// <summary>
        /// Target is any Control, so buttons and other controls share this helper; repeated calls
        /// add the handler again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Unlike the other helpers it takes no target; it reads a member of the project's
        /// Resources class, and its result is meant for SetSimpleButtonImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonImage()
        {
            return obriTro.Properties.Resources.M4uGkmSqaK();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSimpleButtonImage(object target, object image)
        {
            ((SimpleButton)target).Image = (Image)image;
        }

        /// <summary>
        /// AddRange appends the columns in array order; what is shown on screen follows their
        /// Visible and VisibleIndex values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object columns)
        {
            ((GridColumnCollection)target).AddRange((GridColumn[])columns);
        }

        /// <summary>
        /// Links the view to its grid control; SetMainView and AddViews set up the link from the
        /// control's side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object target, object gridControl)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (GridControl)gridControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(object target, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)name;
        }

        /// <summary>
        /// Returns the selection options object that SetMultiSelect casts to
        /// ColumnViewOptionsSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object target)
        {
            return ((GridView)target).OptionsSelection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool multiSelect)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)target).MultiSelect = multiSelect;
        }

        /// <summary>
        /// The GridOptionsView returned here is the target for SetColumnAutoWidth, SetShowFooter
        /// and SetShowGroupPanel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object target)
        {
            return ((GridView)target).OptionsView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((GridOptionsView)target).ColumnAutoWidth = value;
        }

        /// <summary>
        /// Column summaries set up through GetSummaryItem appear only in the footer, so they stay
        /// hidden unless this is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowFooter(object target, bool value)
        {
            ((GridOptionsView)target).ShowFooter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView)target).ShowGroupPanel = value;
        }

        /// <summary>
        /// DoubleClick is raised by the view, not by the grid control, so the handler goes on the
        /// view object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewDoubleClickHandler(object target, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Returns an AppearanceObjectEx; its Options, from GetAppearanceExOptions, derive from
        /// AppearanceOptions and so work with SetUseTextOptions and SetUseFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceCell(object target)
        {
            return ((GridColumn)target).AppearanceCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)target).Options;
        }

        /// <summary>
        /// The HAlignment set through GetTextOptions and SetHAlignment is used only while this flag
        /// is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object target, DevExpress.Utils.HorzAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)target).HAlignment = alignment;
        }

        /// <summary>
        /// The header appearance is an AppearanceObject subtype, so GetAppearanceOptions,
        /// GetTextOptions and SetAppearanceFont all accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceHeader(object target)
        {
            return ((GridColumn)target).AppearanceHeader;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object target, object fieldName)
        {
            ((GridColumn)target).FieldName = (string)fieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object name)
        {
            ((GridColumn)target).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object target, bool visible)
        {
            ((GridColumn)target).Visible = visible;
        }

        /// <summary>
        /// A visible index of -1 hides the column; indexes 0 and up set its position among the
        /// visible columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object target, int visibleIndex)
        {
            ((GridColumn)target).VisibleIndex = visibleIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int width)
        {
            ((GridColumn)target).Width = width;
        }

        /// <summary>
        /// Example: with SummaryType Sum and display format "{0:n0}", values 1200 and 300 show as
        /// 1,500 in the footer, with the digit grouping depending on the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSummaryItem(object target)
        {
            return ((GridColumn)target).SummaryItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object target, object displayFormat)
        {
            ((GridSummaryItem)target).DisplayFormat = (string)displayFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType summaryType)
        {
            ((GridSummaryItem)target).SummaryType = summaryType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object target)
        {
            return ((GridColumn)target).DisplayFormat;
        }

        /// <summary>
        /// The font is used only when the matching options have UseFont set to true through
        /// SetUseFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object target, object font)
        {
            ((DevExpress.Utils.AppearanceObject)target).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseFont = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object target, object menu)
        {
            ((Control)target).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        /// <summary>
        /// The view given here should also be registered through GetViewCollection and AddViews so
        /// the grid control owns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainView(object target, object view)
        {
            ((GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewCollection(object target)
        {
            return ((GridControl)target).ViewCollection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViews(object target, object views)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])views);
        }

        /// <summary>
        /// Scaling compares the runtime dimensions with these design ones; for example, design (6,
        /// 13) against runtime (7, 15) in font mode multiplies widths by 7/6 and heights by 15/13.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF dimensions)
        {
            ((ContainerControl)target).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode mode)
        {
            ((ContainerControl)target).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize leaves out the border and title bar, so the outer window ends up larger than
        /// this size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size size)
        {
            ((Form)target).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object name)
        {
            ((Control)target).Name = (string)name;
        }

        /// <summary>
        /// Load is raised once, before the form is first shown, so everything set up in this class
        /// is done by the time the handler runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Passing false leaves pending layout for later, for example for PerformControlLayout;
        /// passing true applies it now.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the batch started by BeginInitComponent on the same object; property changes made
        /// in between are applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitComponent(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// The target must be an XtraForm; it closes the suspension begun by SuspendFormLayout,
        /// usually as the last step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((XtraForm)target).ResumeLayout(performLayout);
        }
    }
}

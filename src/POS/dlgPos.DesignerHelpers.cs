/*
 * Wraps single WinForms and DevExpress steps as static methods on the dialog class: property
 * writes, reads of sub-objects, range additions to collections and event subscriptions. Each
 * method takes its target as object and casts it to the concrete type first. Layout code chains
 * them: a getter such as GetLabelAppearance returns an appearance, GetAppearanceOptions returns
 * its options, and a setter such as SetUseBackColor writes to those, so each result must go to a
 * helper whose cast matches its type. No state is kept between calls, and every effect lands on
 * the objects passed in. A wrong target type throws InvalidCastException at the cast, and a null
 * target throws NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using obriTro.Properties;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Writes Width on a DevExpress BarItem or subclass; any other target fails the cast before
        /// anything is changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarItemWidth(object target, int value)
        {
            ((DevExpress.XtraBars.BarItem)target).Width = value;
        }
        /// <summary>
        /// Subscribes handler to the bar item's ItemClick event, and handler must be an
        /// ItemClickEventHandler. Each call adds another subscription, so attaching the same
        /// handler twice makes it run twice per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBarItemClick(object target, object handler)
        {
            ((DevExpress.XtraBars.BarItem)target).ItemClick += (DevExpress.XtraBars.ItemClickEventHandler)handler;
        }
        /// <summary>
        /// value is cast to string, so null is stored as a null hint and any non-string value
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarItemHint(object target, object value)
        {
            ((DevExpress.XtraBars.BarItem)target).Hint = (string)value;
        }
        /// <summary>
        /// Sets only the shortcut text shown beside the item; no key combination is bound by this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarItemShortcutDisplay(object target, object value)
        {
            ((DevExpress.XtraBars.BarItem)target).ShortcutKeyDisplayString = (string)value;
        }
        /// <summary>
        /// When true, editors built from this repository item derive their height from the font
        /// rather than keeping an explicit height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemAutoHeight(object target, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).AutoHeight = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object target, object value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).Name = (string)value;
        }
        /// <summary>
        /// Returns the scrollable control's Appearance typed as object; its consumers
        /// (SetAppearanceBackColor, GetAppearanceOptions) cast it back to AppearanceObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScrollableAppearance(object target)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl)target).Appearance;
        }
        /// <summary>
        /// Builds an opaque color with alpha 255: ColorFromRgb(255, 128, 0) yields A=255, R=255,
        /// G=128, B=0. A component outside 0 to 255 makes Color.FromArgb throw ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }
        /// <summary>
        /// In a DevExpress appearance the stored color takes effect when the matching Use flag is
        /// on, so pair this with SetUseBackColor(GetAppearanceOptions(sameAppearance), true).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor(object target, System.Drawing.Color value)
        {
            ((DevExpress.Utils.AppearanceObject)target).BackColor = value;
        }
        /// <summary>
        /// Returns the Options of an AppearanceObject; the Use* setters below expect this result as
        /// their target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).Options;
        }
        /// <summary>
        /// Turns on or off whether the appearance's BackColor overrides the default look.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseBackColor(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseBackColor = value;
        }
        /// <summary>
        /// Returns the child collection of any Control typed as object; AddControl expects exactly
        /// this ControlCollection as its target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        /// <summary>
        /// Adds control as a child of the collection's owner. A control that already has a parent
        /// is moved to the new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)control);
        }
        /// <summary>
        /// Dock and Anchor exclude each other in WinForms, and whichever of SetDock or SetAnchor
        /// runs last decides the layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }
        /// <summary>
        /// Coordinates are relative to the parent's client area; for a docked control layout
        /// recomputes the position, so the value mainly matters when undocked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)target).Location = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).Size = value;
        }
        /// <summary>
        /// Sets the Tab key order among controls that share the same parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }
        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges on resize; calling
        /// this after SetDock cancels the docking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }
        /// <summary>
        /// When true, pressing Enter in this text editor moves focus to the next control in tab
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object target, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)target).EnterMoveNextControl = value;
        }
        /// <summary>
        /// Returns a repository item's Appearance; it feeds SetAppearanceFont,
        /// SetAppearanceBackColor and GetAppearanceOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemAppearance(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).Appearance;
        }
        /// <summary>
        /// value must be a Font, and the font is applied together with SetUseFont(options, true) on
        /// the same appearance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object target, object value)
        {
            ((DevExpress.Utils.AppearanceObject)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseFont = value;
        }
        /// <summary>
        /// Returns the button collection of a RepositoryItemButtonEdit; AddEditorButtons takes this
        /// result as its target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).Buttons;
        }
        /// <summary>
        /// buttons must be a real EditorButton array or an array of a subclass; an object array
        /// holding buttons fails the cast even when every element is a button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object target, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)target).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }
        /// <summary>
        /// value must be a SuperToolTip; the target must derive from BaseControl, not merely from
        /// Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object target, object value)
        {
            ((DevExpress.XtraEditors.BaseControl)target).SuperTip = (DevExpress.Utils.SuperToolTip)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object target)
        {
            return ((DevExpress.XtraEditors.LabelControl)target).Appearance;
        }
        /// <summary>
        /// Sets Text on any Control, including the form itself; value is cast to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Text = (string)value;
        }
        /// <summary>
        /// DefaultBoolean has True, False and Default, and Default leaves the choice to the
        /// control's wider setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowHtmlTextInToolTip(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraEditors.BaseControl)target).AllowHtmlTextInToolTip = value;
        }
        /// <summary>
        /// Returns the result of Resources.M4uGkmSqaK() as object without a cast; TopIconImage is
        /// the typed route to the same value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceImage()
        {
            return obriTro.Properties.Resources.M4uGkmSqaK();
        }
        /// <summary>
        /// value must be an Image; it is shown with SetUseImage(options, true) on the same
        /// appearance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceImage(object target, object value)
        {
            ((DevExpress.Utils.AppearanceObject)target).Image = (System.Drawing.Image)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseImage(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseImage = value;
        }
        /// <summary>
        /// Places the label's appearance image relative to its text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelImageAlignToText(object target, DevExpress.XtraEditors.ImageAlignToText value)
        {
            ((DevExpress.XtraEditors.LabelControl)target).ImageAlignToText = value;
        }
        /// <summary>
        /// value must implement IDXMenuManager; the target must be a BaseEdit editor control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditMenuManager(object target, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)target).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }
        /// <summary>
        /// Returns an appearance's TextOptions for SetHAlignment; the alignment applies with
        /// SetUseTextOptions(options, true) on that appearance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).TextOptions;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object target, DevExpress.Utils.HorzAlignment value)
        {
            ((DevExpress.Utils.TextOptions)target).HAlignment = value;
        }
        /// <summary>
        /// Same three-state switch as the control-level setting, but it is stored on one
        /// SuperToolTip, so every control using that tip shares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuperToolTipAllowHtmlText(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.Utils.SuperToolTip)target).AllowHtmlText = value;
        }
        /// <summary>
        /// When the form has SetKeyPreview(form, true), form-level KeyDown handlers run before the
        /// focused control's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)handler;
        }
        /// <summary>
        /// Second background color on the appearance, stored next to the one written by
        /// SetAppearanceBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor2(object target, System.Drawing.Color value)
        {
            ((DevExpress.Utils.AppearanceObject)target).BackColor2 = value;
        }
        /// <summary>
        /// Fixed named color, returned through a call that NoteBackColor wraps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetSilver()
        {
            return System.Drawing.Color.Silver;
        }
        /// <summary>
        /// Fixed named color that NoteForeColor wraps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetNavy()
        {
            return System.Drawing.Color.Navy;
        }
        /// <summary>
        /// Text color; it applies with SetUseForeColor(options, true) on the same appearance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceForeColor(object target, System.Drawing.Color value)
        {
            ((DevExpress.Utils.AppearanceObject)target).ForeColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseForeColor = value;
        }
        /// <summary>
        /// Chooses how the label sizes itself around its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object target, DevExpress.XtraEditors.LabelAutoSizeMode value)
        {
            ((DevExpress.XtraEditors.LabelControl)target).AutoSizeMode = value;
        }
        /// <summary>
        /// Assigns the editor's value; when AddEditValueChanged has already attached a handler,
        /// this assignment can raise it, so call order during setup matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object target, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)target).EditValue = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)target).ImeMode = value;
        }
        /// <summary>
        /// Returns the repository item's DisplayFormat, a FormatInfo that SetFormatString and
        /// SetFormatType configure together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemDisplayFormat(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)target).DisplayFormat;
        }
        /// <summary>
        /// The string is read according to the FormatType: with a numeric type, "n2" shows 1234.5
        /// as 1,234.50 under an en-US culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object target, object value)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatString = (string)value;
        }
        /// <summary>
        /// Set together with SetFormatString on the same FormatInfo, since the type decides how the
        /// string is applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object target, DevExpress.Utils.FormatType value)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatType = value;
        }
        /// <summary>
        /// Read-only editors built from this repository item still show values but refuse edits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemReadOnly(object target, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).ReadOnly = value;
        }
        /// <summary>
        /// Returns Appearance for BaseStyleControl subclasses, which follow the same
        /// AppearanceObject chain as the other getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleControlAppearance(object target)
        {
            return ((DevExpress.XtraEditors.BaseStyleControl)target).Appearance;
        }
        /// <summary>
        /// Adds a Click handler; handler must be a plain EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClick(object target, object handler)
        {
            ((System.Windows.Forms.Control)target).Click += (System.EventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenuStrip(object target, object value)
        {
            ((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }
        /// <summary>
        /// value must be a BaseView; it becomes the grid's top-level view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMainView(object target, object value)
        {
            ((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
        }
        /// <summary>
        /// Accepts any EditorContainer, which GridControl derives from; value must implement
        /// IDXMenuManager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMenuManager(object target, object value)
        {
            ((DevExpress.XtraEditors.Container.EditorContainer)target).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)value;
        }
        /// <summary>
        /// Returns the grid's view collection for AddGridViews.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridViewCollection(object target)
        {
            return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
        }
        /// <summary>
        /// views must be a BaseView array or an array of a subclass such as GridView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridViews(object target, object views)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])views);
        }
        /// <summary>
        /// Returns a ToolStrip's items; a ContextMenuStrip is a ToolStrip, so its menu items come
        /// from here as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }
        /// <summary>
        /// items must be a ToolStripItem array or an array of a subclass; the items are appended in
        /// array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object items)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])items);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
        /// <summary>
        /// Each call adds a subscription, so attaching the same handler twice runs it twice per
        /// click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)handler;
        }
        /// <summary>
        /// Returns the GridViewAppearances set; GetHeaderPanelAppearance and GetRowAppearance pick
        /// single appearances from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridViewAppearance(object target)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).Appearance;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHeaderPanelAppearance(object target)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)target).HeaderPanel;
        }
        /// <summary>
        /// Row appearance of the whole view; a column's AppearanceCell can set cell looks for one
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAppearance(object target)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)target).Row;
        }
        /// <summary>
        /// Returns the view's column collection for AddGridColumns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).Columns;
        }
        /// <summary>
        /// columns must be a GridColumn array; the columns join the view in array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object columns)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)target).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }
        /// <summary>
        /// Links the view to the grid control that hosts it; value must be a GridControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewName(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }
        /// <summary>
        /// Returns GridOptionsView for SetColumnAutoWidth and SetShowGroupPanel; the target must be
        /// a GridView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridOptionsView(object target)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsView;
        }
        /// <summary>
        /// When true, columns are stretched or shrunk to fill the view's width, so values from
        /// SetColumnWidth act as proportions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
        }
        /// <summary>
        /// False hides the panel above the grid where column headers are dragged for grouping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowGroupPanel = value;
        }
        /// <summary>
        /// Caption is the header text; the data binding comes only from FieldName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Caption = (string)value;
        }
        /// <summary>
        /// FieldName names the data source field whose values fill this column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).FieldName = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object target, bool value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Visible = value;
        }
        /// <summary>
        /// Position among the shown columns, counting from zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object target, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).VisibleIndex = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Width = value;
        }
        /// <summary>
        /// Returns an AppearanceObjectEx; use GetAppearanceExOptions, not GetAppearanceOptions, for
        /// its Options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceCell(object target)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceCell;
        }
        /// <summary>
        /// Options of an AppearanceObjectEx; the result goes to the same SetUse* helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)target).Options;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceHeader;
        }
        /// <summary>
        /// Returns the column's FormatInfo for SetFormatString and SetFormatType, in the same way
        /// as the repository item version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object target)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).DisplayFormat;
        }
        /// <summary>
        /// Attaches handler to EditValueChanged; value writes made afterwards, including
        /// SetEditValue, can raise it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object target, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)target).EditValueChanged += (System.EventHandler)handler;
        }
        /// <summary>
        /// Looks up a named resource; ResourceManager.GetObject returns null when no resource has
        /// that name and throws ArgumentNullException for a null name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }
        /// <summary>
        /// Text the editors show when their value is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemNullText(object target, object value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).NullText = (string)value;
        }
        /// <summary>
        /// Subscribes to ButtonClick on a ButtonEdit control, not on a repository item; handler
        /// must be a ButtonPressedEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddButtonClick(object target, object handler)
        {
            ((DevExpress.XtraEditors.ButtonEdit)target).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)handler;
        }
        /// <summary>
        /// When true, the label reads tags in its text as formatting rather than showing them
        /// literally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelAllowHtmlString(object target, bool value)
        {
            ((DevExpress.XtraEditors.LabelControl)target).AllowHtmlString = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlack()
        {
            return System.Drawing.Color.Black;
        }
        /// <summary>
        /// Silver, taken from GetSilver, so changing GetSilver also changes this color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color NoteBackColor()
        {
            return GetSilver();
        }
        /// <summary>
        /// Navy, taken from GetNavy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color NoteForeColor()
        {
            return GetNavy();
        }
        /// <summary>
        /// Black, taken from GetBlack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color HintForeColor()
        {
            return GetBlack();
        }
        /// <summary>
        /// Casts GetResourceImage's result to Image: a null result passes through as null, and any
        /// other non-Image value throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Image TopIconImage()
        {
            return (System.Drawing.Image)GetResourceImage();
        }
        /// <summary>
        /// Icon shown in the balloon tip; together with the title it applies when the notify icon
        /// shows a balloon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipIcon(object target, System.Windows.Forms.ToolTipIcon value)
        {
            ((System.Windows.Forms.NotifyIcon)target).BalloonTipIcon = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipTitle(object target, object value)
        {
            ((System.Windows.Forms.NotifyIcon)target).BalloonTipTitle = (string)value;
        }
        /// <summary>
        /// Menu shown when the tray icon is right-clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconContextMenuStrip(object target, object value)
        {
            ((System.Windows.Forms.NotifyIcon)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconIcon(object target, object value)
        {
            ((System.Windows.Forms.NotifyIcon)target).Icon = (System.Drawing.Icon)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconText(object target, object value)
        {
            ((System.Windows.Forms.NotifyIcon)target).Text = (string)value;
        }
        /// <summary>
        /// Attaches handler to MouseDoubleClick on the tray icon; handler must be a
        /// MouseEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddNotifyIconMouseDoubleClick(object target, object handler)
        {
            ((System.Windows.Forms.NotifyIcon)target).MouseDoubleClick += (System.Windows.Forms.MouseEventHandler)handler;
        }
        /// <summary>
        /// Target must be a ContainerControl, such as a form; the mode decides how child controls
        /// scale to font or DPI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
        }
        /// <summary>
        /// ClientSize excludes borders and title bar, so the outer form ends up larger than this
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }
        /// <summary>
        /// Same cast and result as GetControls; pass the form itself to reach its top-level
        /// children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormIcon(object target, object value)
        {
            ((System.Windows.Forms.Form)target).Icon = (System.Drawing.Icon)value;
        }
        /// <summary>
        /// True routes key events to the form before the focused control, which form-level KeyDown
        /// handlers rely on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object target, bool value)
        {
            ((System.Windows.Forms.Form)target).KeyPreview = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        /// <summary>
        /// Read when the form is first shown; with Manual the form's Location is used as it stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition value)
        {
            ((System.Windows.Forms.Form)target).StartPosition = value;
        }
    }
}

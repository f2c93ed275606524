/*
 * Static wrappers, each doing a single read, assignment, event subscription or call on a WinForms
 * or DevExpress object, a project service, a Sqlite database or a string. The getters return the
 * options, appearance or collection objects a control owns, not copies, and the matching setters
 * change them in place, so calls come in get-then-set pairs such as GetOptionsView followed by
 * SetShowFooter. The class has no fields, so nothing carries over between calls; the layout
 * wrappers near the end close the SuspendLayout and BeginInit brackets of control setup.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Data;

#endregion

namespace obriTro.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        internal static ColumnViewOptionsSelection GetOptionsSelection(GridView view)
        {
            // Returns the view's own selection options object, so SetMultiSelect on the result
            // changes this grid directly.
            return view.OptionsSelection;
        }

        internal static void SetMultiSelect(ColumnViewOptionsSelection options, bool value)
        {
            options.MultiSelect = value;
        }

        /// <summary>
        /// Returns the live OptionsView of the grid; the three setters below that take a
        /// GridOptionsView act on it.
        /// </summary>
        internal static GridOptionsView GetOptionsView(GridView view)
        {
            return view.OptionsView;
        }

        internal static void SetColumnAutoWidth(GridOptionsView options, bool value)
        {
            options.ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(GridOptionsView options, bool value)
        {
            options.ShowFooter = value;
        }

        internal static void SetShowGroupPanel(GridOptionsView options, bool value)
        {
            options.ShowGroupPanel = value;
        }

        /// <summary>
        /// Adds to the view's event without removing anything, so calling this twice for the same
        /// handler makes it run twice per double-click.
        /// </summary>
        internal static void AddViewDoubleClick(BaseView view, EventHandler handler)
        {
            view.DoubleClick += handler;
        }

        internal static AppearanceObjectEx GetAppearanceCell(GridColumn column)
        {
            // AppearanceObjectEx derives from AppearanceObject, so the result can go straight into
            // GetTextOptions, SetAppearanceFont or GetAppearanceOptions.
            return column.AppearanceCell;
        }

        internal static AppearanceOptions GetCellAppearanceOptions(AppearanceObjectEx appearance)
        {
            return appearance.Options;
        }

        /// <summary>
        /// DevExpress applies TextOptions such as HAlignment only while UseTextOptions is true, so
        /// SetHAlignment has no visible effect unless this is also set.
        /// </summary>
        internal static void SetUseTextOptions(AppearanceOptions options, bool value)
        {
            options.UseTextOptions = value;
        }

        internal static TextOptions GetTextOptions(AppearanceObject appearance)
        {
            return appearance.TextOptions;
        }

        internal static void SetHAlignment(TextOptions options, HorzAlignment alignment)
        {
            options.HAlignment = alignment;
        }

        internal static AppearanceObjectEx GetAppearanceHeader(GridColumn column)
        {
            return column.AppearanceHeader;
        }

        /// <summary>
        /// Accepts both plain and extended appearances; GetCellAppearanceOptions does the same for
        /// the Ex type only.
        /// </summary>
        internal static AppearanceOptions GetAppearanceOptions(AppearanceObject appearance)
        {
            return appearance.Options;
        }

        internal static void SetColumnCaption(GridColumn column, string caption)
        {
            column.Caption = caption;
        }

        internal static void SetColumnFieldName(GridColumn column, string fieldName)
        {
            column.FieldName = fieldName;
        }

        internal static void SetColumnFixed(GridColumn column, FixedStyle style)
        {
            // A Left or Right style keeps the column pinned while the rest of the grid scrolls
            // horizontally.
            column.Fixed = style;
        }

        internal static void SetColumnName(GridColumn column, string name)
        {
            column.Name = name;
        }

        internal static void SetColumnVisible(GridColumn column, bool visible)
        {
            column.Visible = visible;
        }

        internal static void SetColumnVisibleIndex(GridColumn column, int index)
        {
            column.VisibleIndex = index;
        }

        internal static void SetColumnWidth(GridColumn column, int width)
        {
            column.Width = width;
        }

        internal static OptionsColumn GetOptionsColumn(GridColumn column)
        {
            return column.OptionsColumn;
        }

        /// <summary>
        /// Only matters while the view itself is editable; SetEditable with false turns off editing
        /// for every column whatever this says.
        /// </summary>
        internal static void SetAllowEdit(OptionsColumn options, bool value)
        {
            options.AllowEdit = value;
        }

        internal static GridSummaryItem GetSummaryItem(GridColumn column)
        {
            return column.SummaryItem;
        }

        /// <summary>
        /// The format is applied to the summary value computed by the SummaryType set below, and
        /// the summary shows in the footer enabled by SetShowFooter.
        /// </summary>
        internal static void SetSummaryDisplayFormat(GridSummaryItem item, string format)
        {
            item.DisplayFormat = format;
        }

        internal static void SetSummaryType(GridSummaryItem item, SummaryItemType type)
        {
            item.SummaryType = type;
        }

        internal static FormatInfo GetColumnDisplayFormat(GridColumn column)
        {
            return column.DisplayFormat;
        }

        /// <summary>
        /// The format string is read together with the FormatType set by SetFormatType, for example
        /// a numeric type with "N2" shows 1234.5 as 1,234.50.
        /// </summary>
        internal static void SetFormatString(FormatInfo format, string formatString)
        {
            format.FormatString = formatString;
        }

        internal static void SetFormatType(FormatInfo format, FormatType type)
        {
            format.FormatType = type;
        }

        internal static void SetAppearanceFont(AppearanceObject appearance, Font font)
        {
            appearance.Font = font;
        }

        internal static void SetUseFont(AppearanceOptions options, bool value)
        {
            // Like UseTextOptions, the font from SetAppearanceFont is used only while UseFont is
            // true.
            options.UseFont = value;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        /// <summary>
        /// Calls the generated resource accessor on each request; callers pass the result to
        /// SetButtonImage.
        /// </summary>
        internal static Image GetOkImage()
        {
            return obriTro.Properties.Resources.M4uGkmSqaK();
        }

        internal static void SetButtonImage(SimpleButton button, Image image)
        {
            button.Image = image;
        }

        internal static void SetToolTipItemText(ToolTipItem item, string text)
        {
            item.Text = text;
        }

        internal static ToolTipItemCollection GetSuperTipItems(SuperToolTip tip)
        {
            return tip.Items;
        }

        /// <summary>
        /// Returns the index at which the item landed in the collection, for example 0 for the
        /// first item added to an empty tooltip.
        /// </summary>
        internal static int AddToolTipItem(ToolTipItemCollection items, BaseToolTipItem item)
        {
            return items.Add(item);
        }

        internal static void SetSuperTip(BaseControl control, SuperToolTip tip)
        {
            control.SuperTip = tip;
        }

        internal static void SetDialogResult(BaseButton button, DialogResult result)
        {
            // In WinForms, clicking a button whose DialogResult is not None on a modally shown
            // form sets the form's DialogResult and closes it, with no Click handler needed.
            button.DialogResult = result;
        }

        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static SplitGroupPanel GetPanel1(SplitContainerControl split)
        {
            return split.Panel1;
        }

        internal static SplitGroupPanel GetPanel2(SplitContainerControl split)
        {
            return split.Panel2;
        }

        internal static void SetSplitterPosition(SplitContainerControl split, int position)
        {
            split.SplitterPosition = position;
        }

        internal static void SetEnterMoveNextControl(TextEdit edit, bool value)
        {
            // When true, pressing Enter in the editor moves focus to the next control in tab
            // order.
            edit.EnterMoveNextControl = value;
        }

        internal static EditorButtonCollection GetEditorButtons(RepositoryItemButtonEdit item)
        {
            return item.Buttons;
        }

        internal static void AddEditorButtons(EditorButtonCollection buttons, EditorButton[] items)
        {
            buttons.AddRange(items);
        }

        /// <summary>
        /// Sets how many list rows the drop-down shows before it scrolls.
        /// </summary>
        internal static void SetDropDownRows(RepositoryItemComboBox item, int rows)
        {
            item.DropDownRows = rows;
        }

        internal static void AddEditValueChanged(BaseEdit edit, EventHandler handler)
        {
            // EditValueChanged also fires when EditValue is assigned from code, as SetEditValue
            // does, so handlers added here can run during setup.
            edit.EditValueChanged += handler;
        }

        /// <summary>
        /// The text is shown in place of the value when the edit value is empty.
        /// </summary>
        internal static void SetNullText(RepositoryItem item, string text)
        {
            item.NullText = text;
        }

        internal static void AddControlDoubleClick(Control control, EventHandler handler)
        {
            control.DoubleClick += handler;
        }

        internal static void SetCheckCaption(RepositoryItemCheckEdit item, string caption)
        {
            item.Caption = caption;
        }

        internal static void SetEditTabStop(BaseEdit edit, bool value)
        {
            edit.TabStop = value;
        }

        internal static void AddCheckedChanged(CheckEdit edit, EventHandler handler)
        {
            edit.CheckedChanged += handler;
        }

        internal static void AddCellValueChanged(ColumnView view, CellValueChangedEventHandler handler)
        {
            // Raised after a cell's new value has been posted to the view, not while the user is
            // still typing.
            view.CellValueChanged += handler;
        }

        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            // Anchoring keeps the given edges at a fixed distance from the parent's edges when the
            // parent resizes.
            control.Anchor = anchor;
        }

        internal static AppearanceObject GetLabelAppearance(LabelControl label)
        {
            return label.Appearance;
        }

        internal static Image GetQueryImage()
        {
            return obriTro.Properties.Resources.iEFGvGV37s();
        }

        internal static void SetAppearanceImage(AppearanceObject appearance, Image image)
        {
            appearance.Image = image;
        }

        /// <summary>
        /// Required alongside SetAppearanceImage for the image to be drawn.
        /// </summary>
        internal static void SetUseImage(AppearanceOptions options, bool value)
        {
            options.UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(LabelControl label, LabelAutoSizeMode mode)
        {
            label.AutoSizeMode = mode;
        }

        internal static Cursor GetHandCursor()
        {
            // Returns the single shared system hand cursor, so every control given it by SetCursor
            // uses the same object.
            return Cursors.Hand;
        }

        internal static void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
        }

        internal static Image GetIconImage()
        {
            return obriTro.Properties.Resources.F2PGAiFJKL();
        }

        internal static void SetEditValue(BaseEdit edit, object value)
        {
            edit.EditValue = value;
        }

        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        internal static void SetPrecision(RepositoryItemCalcEdit item, int precision)
        {
            // Precision is the number of decimal digits the calculator editor keeps and shows.
            item.Precision = precision;
        }

        internal static void SetReadOnly(RepositoryItem item, bool value)
        {
            item.ReadOnly = value;
        }

        internal static void SetRadioGroupIndex(RepositoryItemCheckEdit item, int index)
        {
            // Check editors that share the same non-negative RadioGroupIndex act as one radio
            // group, so checking one unchecks the others; -1 means no group.
            item.RadioGroupIndex = index;
        }

        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            // AutoScaleDimensions records the design-time font or DPI base that WinForms compares
            // with the current one to scale the form when AutoScaleMode is set.
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            // Client size excludes the border and title bar, so the outer form ends up larger than
            // this size.
            form.ClientSize = size;
        }

        internal static Control.ControlCollection GetFormControls(Control control)
        {
            return control.Controls;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetStartPosition(Form form, FormStartPosition position)
        {
            form.StartPosition = position;
        }

        internal static void AddLoad(Form form, EventHandler handler)
        {
            // Load fires once, before the form is shown for the first time.
            form.Load += handler;
        }

        internal static void EndInitialize(ISupportInitialize component)
        {
            // Ends a BeginInit bracket; grids and repository items only apply deferred settings
            // after this, so it must come after all their properties are set.
            component.EndInit();
        }

        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            // Ends a SuspendLayout bracket; true runs the pending layout at once, while false
            // leaves it for a later PerformControlLayout.
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeFormLayout(XtraForm form, bool performLayout)
        {
            form.ResumeLayout(performLayout);
        }

        internal static void InitGoodsPartInfo(ComboBoxEdit edit, GoodsPartInfo infoType)
        {
            // Forwards the combo box and info type unchanged to the shared project helper.
            ThisPublic.InitGoodsPartInfo(edit, infoType);
        }

        internal static void InitGrid(GridView view, GridColumn[] columns)
        {
            // Hands the view and its column array to the shared grid helper in one call.
            DevFunc.InitGrid(view, columns);
        }

        internal static ColumnViewOptionsBehavior GetOptionsBehavior(GridView view)
        {
            return view.OptionsBehavior;
        }

        internal static void SetEditable(ColumnViewOptionsBehavior options, bool value)
        {
            // False makes the whole view read-only, overriding per-column AllowEdit.
            options.Editable = value;
        }

        internal static bool HasPower(PowerType ptType)
        {
            // Returns the permission answer from DataUser for the given power type.
            return DataUser.HasPower(ptType);
        }

        internal static void RemoveColumn(GridColumnCollection columns, GridColumn column)
        {
            columns.Remove(column);
        }

        internal static HelpManager GetHelpManager()
        {
            // The result is the manager that AddHelp and AddHelpClick take as their first
            // argument.
            return HelpManager.Instance;
        }

        internal static void AddHelp(HelpManager manager, object target, HelpType htType)
        {
            manager.Add(target, htType);
        }

        internal static void AddHelpClick(HelpManager manager, object target, HelpType htType)
        {
            manager.AddClick(target, htType);
        }

        internal static string FormatText(string format, object arg0, object arg1, object arg2)
        {
            // Throws FormatException if the format refers past index 2; for example "{0} of {1}
            // ({2})" with 3, 10 and "x" gives "3 of 10 (x)".
            return string.Format(format, arg0, arg1, arg2);
        }

        internal static DataMgr GetDataMgr()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// The result is typed as object and can be passed straight to SetDataSource to bind it to
        /// a grid.
        /// </summary>
        internal static object ExecuteForTable(Sqlite db, string sql)
        {
            return db.ExecuteForTable(sql);
        }

        internal static void SetDataSource(GridControl grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static DataTable CloneTable(DataTable table)
        {
            // DataTable.Clone copies the columns and constraints but no rows, giving an empty
            // table with the same schema.
            return table.Clone();
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static string TrimText(string text)
        {
            // Throws NullReferenceException on null; "  ab " becomes "ab".
            return text.Trim();
        }

        internal static bool TextDiffers(string left, string right)
        {
            // Plain ordinal, case-sensitive comparison: "a" and "A" differ, and null differs from
            // the empty string.
            return left != right;
        }

        internal static string FormatText(string format, object arg0)
        {
            // Throws FormatException if the format refers to any index above 0.
            return string.Format(format, arg0);
        }

        internal static string ConcatText(string first, string second)
        {
            // string.Concat treats null as empty, so ("ab", null) gives "ab" without throwing.
            return string.Concat(first, second);
        }

        internal static object GetEditValue(BaseEdit edit)
        {
            // The value is returned as stored, with no conversion, so callers must check for null
            // before casting.
            return edit.EditValue;
        }

        internal static int GetTextLength(string text)
        {
            // Throws NullReferenceException on null rather than returning 0.
            return text.Length;
        }

        internal static string RemoveText(string text, int startIndex, int count)
        {
            // Throws ArgumentOutOfRangeException when startIndex plus count passes the end; for
            // example ("abc,", 3, 1) gives "abc".
            return text.Remove(startIndex, count);
        }
    }
}

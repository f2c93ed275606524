// Stands in for DevExpress: DevExpress.XtraGrid (GridControl, GridView, columns, summaries) on a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Shows its DataSource through its MainView, in a DataGridView with a footer for summaries.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        internal readonly GridPane Pane;
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        BaseView mainView; object dataSource;

        public GridControl()
        {
            Pane = new GridPane(this);
            Controls.Add(Pane);
            Controls.Add(Footer);
            Footer.Paint += (s, e) => (mainView as GridView)?.PaintFooter(e.Graphics, Footer.ClientRectangle);
            Pane.Scroll += (s, e) => Footer.Invalidate();
            Pane.ColumnWidthChanged += (s, e) => Footer.Invalidate();
            // A filtered DataView adds and removes the pane's rows without DataBindingComplete under Mono: the summaries follow them.
            Pane.RowsAdded += (s, e) => Footer.Invalidate();
            Pane.RowsRemoved += (s, e) => Footer.Invalidate();
            Pane.KeyDown += (s, e) => OnKeyDown(e);
            Pane.KeyPress += (s, e) => OnKeyPress(e);
            Pane.KeyUp += (s, e) => OnKeyUp(e);
            Pane.Click += (s, e) => OnClick(e);
            Pane.DoubleClick += (s, e) => OnDoubleClick(e);
            Pane.MouseDown += (s, e) => OnMouseDown(e);
            Pane.MouseUp += (s, e) => OnMouseUp(e);
            Pane.GotFocus += (s, e) => OnGotFocus(e);
            Size = new Size(400, 200);
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Attach(); }
            }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IDXMenuManager MenuManager { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.Attach(); }
        }
        public override bool Focused => base.Focused || Pane.ContainsFocus;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!Pane.ContainsFocus) Pane.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Pane.ContextMenuStrip = ContextMenuStrip; }
        public void BeginInit() { }
        public void EndInit() { mainView?.Attach(); }
        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ShowPrintPreview() { (mainView as ColumnView)?.ShowPrintPreview(); }
        public void Print() { (mainView as ColumnView)?.Print(); }
    }

    /// <summary>The DataGridView inside a GridControl.</summary>
    class GridPane : DataGridView
    {
        internal readonly GridControl Owner;
        internal GridPane(GridControl owner)
        {
            Owner = owner;
            Dock = DockStyle.Fill;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            EnableHeadersVisualStyles = false;
            RowHeadersWidth = 24;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowTemplate.Height = 20;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            DoubleBuffered = true;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            BindingContext = new BindingContext();
        }
        /// <summary>Enter (not while editing) goes to the KeyDown handlers first, as the suite's grid does.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
            {
                var e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (!e.Handled) base.ProcessDialogKey(keyData);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
    }


    public class GridSummaryItem
    {
        string fieldName = "";
        internal ColumnView View;
        internal GridColumn Column;
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public string FieldName { get { return fieldName.Length == 0 && Column != null ? Column.FieldName : fieldName; } set { fieldName = value ?? ""; } }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>The value over the rows the view shows (worked out when read).</summary>
        public object SummaryValue => View == null ? null : View.ComputeSummary(this);
        /// <summary>The summary value as text ("" for none; worked out when read).</summary>
        internal string DisplayText => GetDisplayText(SummaryValue);
        internal string GetDisplayText(object value)
        {
            if (value == null) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            if (!f.Contains("{")) f = "{0:" + f + "}";
            try { return string.Format(CultureInfo.CurrentCulture, f, value); } catch (FormatException) { return value.ToString(); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    /// <summary>A summary per group; the grid here does not group rows, so these are kept only.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The showInColumn argument is dropped here. In DevExpress this constructor keeps it as
        /// ShowInGroupColumnFooter, the column whose group footer shows the summary.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat, string tag)
            : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            var i = new GridGroupSummaryItem(summaryType, fieldName, showInColumn, displayFormat, null);
            Add(i);
            return i;
        }
    }

    /// <summary>Gives the cells of a column its Appearance where the cell value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        internal bool Matches(object value)
        {
            int c;
            try
            {
                if (value == null || value == DBNull.Value) c = Value1 == null || Value1 == DBNull.Value ? 0 : -1;
                else if (Value1 == null) c = 1;
                else if (value is IComparable cmp) c = cmp.CompareTo(Convert.ChangeType(Value1, value.GetType(), CultureInfo.CurrentCulture));
                else c = Equals(value, Value1) ? 0 : 1;
            }
            catch (Exception) { c = string.Compare(Convert.ToString(value), Convert.ToString(Value1), StringComparison.CurrentCulture); }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c == 0;
                case FormatConditionEnum.NotEqual: return c != 0;
                case FormatConditionEnum.Less: return c < 0;
                case FormatConditionEnum.Greater: return c > 0;
                case FormatConditionEnum.LessOrEqual: return c <= 0;
                case FormatConditionEnum.GreaterOrEqual: return c >= 0;
                // This stub never reads Value2. Between and NotBetween therefore never match, and
                // neither does Expression. In DevExpress, Between and NotBetween test the value
                // against the range from Value1 to Value2, and Expression conditions are
                // evaluated.
                default: return false;
            }
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    public class NavigatorButton { public bool Visible { get; set; } = true; }
    public class ControlNavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }
    /// <summary>The record navigator of a grid; it is not shown (the grid has its own scroll bars).</summary>
    public class ControlNavigator
    {
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool ShowInGroupColumns { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    /// <summary>A column of a view: which field it shows, how, and where.</summary>
    public class GridColumn
    {
        string fieldName = "", caption = "", name = ""; int visibleIndex = -1, width = 75; RepositoryItem columnEdit; FixedStyle fix;
        internal ColumnView View;
        internal DataGridViewColumn GridColumnCell;
        public GridColumn()
        {
            SummaryItem.Column = this;
            OptionsColumn.Changed = Changed;
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }
        void Changed() { View?.UpdateColumn(this); }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; View?.ReplaceColumn(this); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string CustomizationCaption => caption.Length > 0 ? caption : fieldName;
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.Visible)) : -1; }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; View?.UpdateOrder(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; View?.ReplaceColumn(this); } }
        public FixedStyle Fixed { get { return fix; } set { fix = value; View?.UpdateOrder(); } }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public object Tag { get; set; }
        public override string ToString() => CustomizationCaption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public int Count => List.Count;
        public GridColumn this[int index] => index >= 0 && index < List.Count ? List[index] : null;
        /// <summary>The column with this field name (or, failing that, this name).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => List.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => List.FirstOrDefault(c => c.Name == name);
        public void Add(GridColumn column) { if (column.View == view) return; List.Add(column); view.ColumnAdded(column); }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { if (column != null && List.Remove(column)) view.ColumnRemoved(column); }
        public void Clear() { foreach (var c in List.ToArray()) Remove(c); }
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public IEnumerator<GridColumn> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }

    /// <summary>Settings of a look-up editor whose drop-down is a grid of DataSource rows.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        GridView view = new GridView();
        public GridView View { get { return view; } set { view = value ?? new GridView(); } }
        public GridView PopupView { get { return View; } set { View = value; } }
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public bool AutoComplete { get; set; } = true;

        IList Rows() => DataSources.ListOf(DataSource) as IList;
        /// <summary>A field of a row; with no member, the row itself.</summary>
        internal object GetMember(object row, string member) => string.IsNullOrEmpty(member) ? row : DataSources.ValueOf(row, member);
        static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }
        internal int FindRowIndex(object value)
        {
            var rows = Rows();
            if (rows == null || value == null) return -1;
            for (int i = 0; i < rows.Count; i++) if (SameValue(GetMember(rows[i], ValueMember), value)) return i;
            return -1;
        }
        /// <summary>The DisplayMember of the row whose ValueMember is the value.</summary>
        public object GetDisplayValue(object value)
        {
            int i = FindRowIndex(value);
            return i < 0 ? null : GetMember(Rows()[i], DisplayMember);
        }
        internal object FindValueByText(string text)
        {
            var rows = Rows();
            if (rows == null || string.IsNullOrEmpty(text)) return null;
            foreach (var r in rows) if (string.Equals(Convert.ToString(GetMember(r, DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase)) return GetMember(r, ValueMember);
            if (AutoComplete)
                foreach (var r in rows) if (Convert.ToString(GetMember(r, DisplayMember)).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) return GetMember(r, ValueMember);
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        internal CustomDrawEventArgs(AppearanceObject appearance) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowCellCustomDrawEventArgs(AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>A view of a grid control.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
        }
        public string Name { get; set; }
        public virtual int RowCount => 0;
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        public virtual Control ActiveEditor => null;
        public virtual bool UpdateCurrentRow() => true;
        public virtual void RefreshData() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        internal bool IsAttached => grid != null && grid.MainView == this;
        internal abstract void Attach();
        internal abstract void Detach();
    }

    /// <summary>A view of rows and columns: binds the grid's data to the DataGridView and answers row, cell and selection questions.</summary>
    public abstract partial class ColumnView : BaseView
    {
        bool initializing; int lastFocused = GridControl.InvalidRowHandle; DataGridView attached;
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = ApplyOptions;
            OptionsSelection.Changed = ApplyOptions;
        }
        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ShownEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;

        internal DataGridView Pane => IsAttached ? GridControl.Pane : null;
        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; if (IsAttached) Attach(); }

        // ---- binding ----
        internal override void Attach()
        {
            var pane = Pane;
            if (pane == null || initializing) return;
            if (attached != pane)
            {
                if (attached != null) Unwire(attached);
                attached = pane;
                pane.CellFormatting += OnCellFormatting;
                pane.CurrentCellChanged += OnCurrentCellChanged;
                pane.DoubleClick += OnPaneDoubleClick;
                pane.CellValueChanged += OnPaneCellValueChanged;
                pane.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
                pane.EditingControlShowing += OnEditingControlShowing;
                pane.KeyDown += OnPaneKeyDown;
                pane.CellMouseDown += OnPaneCellMouseDown;
                pane.CellClick += OnPaneCellClick;
                pane.CellPainting += OnCellPainting;
                pane.DataBindingComplete += OnBindingComplete;
            }
            Bind();
        }
        internal override void Detach()
        {
            var pane = attached;
            if (pane == null) return;
            Unwire(pane);
            pane.DataSource = null;
            pane.Columns.Clear();
            foreach (var c in Columns) c.GridColumnCell = null;
        }
        void Unwire(DataGridView pane)
        {
            attached = null;
            pane.CellFormatting -= OnCellFormatting;
            pane.CurrentCellChanged -= OnCurrentCellChanged;
            pane.DoubleClick -= OnPaneDoubleClick;
            pane.CellValueChanged -= OnPaneCellValueChanged;
            pane.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
            pane.EditingControlShowing -= OnEditingControlShowing;
            pane.KeyDown -= OnPaneKeyDown;
            pane.CellMouseDown -= OnPaneCellMouseDown;
            pane.CellClick -= OnPaneCellClick;
            pane.CellPainting -= OnCellPainting;
            pane.DataBindingComplete -= OnBindingComplete;
        }
        void Bind()
        {
            var pane = Pane;
            object src = GridControl.DataSource;
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns(src);
            AddUnboundColumns(src);
            lastFocused = GridControl.InvalidRowHandle;
            pane.DataSource = null;
            foreach (var c in Columns) if (c.GridColumnCell == null || c.GridColumnCell.DataGridView != pane) MakeCell(c);
            UpdateOrder();
            ApplyOptions();
            pane.DataSource = src;
            OnDataChanged();
        }
        void OnBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) { OnDataChanged(); }
        internal virtual void OnDataChanged() { RaiseFocusedIfChanged(); }

        internal static PropertyDescriptorCollection FieldsOf(object src)
        {
            if (src is DataTable t) return ((ITypedList)t.DefaultView).GetItemProperties(null);
            if (src is DataView v) return ((ITypedList)v).GetItemProperties(null);
            src = DataSources.ListOf(src);
            if (src is ITypedList tl) return tl.GetItemProperties(null);
            if (src is IList list)
            {
                var itemType = list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
                if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            }
            return null;
        }
        void PopulateColumns(object src)
        {
            var props = FieldsOf(src);
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = i++ });
        }
        /// <summary>A column with an UnboundExpression becomes a computed DataColumn of the bound table.</summary>
        void AddUnboundColumns(object src)
        {
            // DevExpress computes unbound columns inside the grid and leaves the data source
            // alone. This stub instead adds a computed DataColumn to the bound DataTable itself,
            // and only for DataTable or DataView sources. Any UnboundType other than the four
            // listed becomes decimal. An expression that the DataColumn syntax rejects is dropped
            // without notice, so the column stays empty.
            var table = src as DataTable ?? (src as DataView)?.Table;
            if (table == null) return;
            foreach (var c in Columns)
            {
                if (string.IsNullOrEmpty(c.UnboundExpression) || c.FieldName.Length == 0 || table.Columns.Contains(c.FieldName)) continue;
                var type = c.UnboundType == UnboundColumnType.Integer ? typeof(int) : c.UnboundType == UnboundColumnType.DateTime ? typeof(DateTime)
                    : c.UnboundType == UnboundColumnType.String ? typeof(string) : c.UnboundType == UnboundColumnType.Boolean ? typeof(bool) : typeof(decimal);
                try { table.Columns.Add(c.FieldName, type, System.Text.RegularExpressions.Regex.Replace(c.UnboundExpression, @"\bIif\s*\(", "IIF(", System.Text.RegularExpressions.RegexOptions.IgnoreCase)); }
                catch (Exception) { }
            }
        }

        // ---- columns ----
        internal void ColumnAdded(GridColumn c)
        {
            c.View = this;
            c.SummaryItem.View = this;
            if (Pane != null) { MakeCell(c); UpdateOrder(); }
        }
        internal void ColumnRemoved(GridColumn c)
        {
            if (c.GridColumnCell != null && c.GridColumnCell.DataGridView != null) c.GridColumnCell.DataGridView.Columns.Remove(c.GridColumnCell);
            c.GridColumnCell = null; c.View = null; c.SummaryItem.View = null;
            GridControl?.Footer.Invalidate();
        }
        internal void ReplaceColumn(GridColumn c)
        {
            if (Pane == null || c.GridColumnCell == null) return;
            Pane.Columns.Remove(c.GridColumnCell);
            c.GridColumnCell = null;
            MakeCell(c);
            UpdateOrder();
        }
        void MakeCell(GridColumn c)
        {
            var pane = Pane;
            if (pane == null) return;
            DataGridViewColumn col;
            if (c.ColumnEdit is RepositoryItemCheckEdit ch)
                col = new DataGridViewCheckBoxColumn { TrueValue = ch.ValueChecked, FalseValue = ch.ValueUnchecked, ThreeState = false };
            else col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = c.FieldName;
            col.Name = c.Name.Length > 0 ? c.Name : c.FieldName;
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            col.Tag = c;
            c.GridColumnCell = col;
            pane.Columns.Add(col);
            UpdateColumn(c);
        }
        internal void UpdateColumn(GridColumn c)
        {
            var col = c.GridColumnCell;
            if (col == null || col.DataGridView == null) return;
            col.HeaderText = c.OptionsColumn.ShowCaption ? c.CustomizationCaption : "";
            col.Width = Math.Max(c.Width, 5);
            col.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly);
            col.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            c.AppearanceCell.ApplyTo(col.DefaultCellStyle);
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.NotSet;
            c.AppearanceHeader.ApplyTo(col.HeaderCell.Style);
            GridControl?.Footer.Invalidate();
        }
        /// <summary>Shows the visible columns in VisibleIndex order (fixed-left ones first) and hides the rest.</summary>
        internal void UpdateOrder()
        {
            var pane = Pane;
            if (pane == null) return;
            var shown = Columns.Where(c => c.Visible && c.GridColumnCell != null).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ThenBy(OrderOf).ToList();
            var hidden = Columns.Where(c => !c.Visible && c.GridColumnCell != null).ToList();
            int i = 0;
            foreach (var c in shown.Concat(hidden))
            {
                if (c.GridColumnCell.DataGridView != pane) continue;
                c.GridColumnCell.DisplayIndex = Math.Min(i++, pane.Columns.Count - 1);
                c.GridColumnCell.Visible = c.Visible;
                c.GridColumnCell.Frozen = false;
            }
            foreach (var c in shown.Where(c => c.Fixed == FixedStyle.Left)) c.GridColumnCell.Frozen = true;
            GridControl.Footer.Invalidate();
        }
        /// <summary>Where a visible column goes among the others.</summary>
        internal virtual int OrderOf(GridColumn c) => c.VisibleIndex;
        internal virtual void ApplyOptions()
        {
            var pane = Pane;
            if (pane == null) return;
            pane.ReadOnly = !OptionsBehavior.Editable;
            pane.MultiSelect = OptionsSelection.MultiSelect;
        }
        /// <summary>The visible columns in the order they are shown.</summary>
        internal List<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).OrderBy(c => c.GridColumnCell != null && c.GridColumnCell.DataGridView != null ? c.GridColumnCell.DisplayIndex : c.VisibleIndex).ToList();

        // ---- rows ----
        public override int RowCount => Pane?.RowCount ?? 0;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        internal object GetDataRowObject(int rowHandle) => IsValidRowHandle(rowHandle) ? Pane.Rows[rowHandle].DataBoundItem : null;
        public DataRow GetDataRow(int rowHandle) => (GetDataRowObject(rowHandle) as DataRowView)?.Row;
        public object GetRow(int rowHandle) => GetDataRowObject(rowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetFocusedRow() => GetDataRowObject(FocusedRowHandle);
        int rowFocusedWithoutCell = GridControl.InvalidRowHandle;
        public int FocusedRowHandle
        {
            get
            {
                var pane = Pane;
                if (pane == null || pane.RowCount == 0) return GridControl.InvalidRowHandle;
                if (pane.CurrentCell != null) return pane.CurrentCell.RowIndex;
                if (IsValidRowHandle(rowFocusedWithoutCell)) return rowFocusedWithoutCell;
                return pane.CurrentRow?.Index ?? GridControl.InvalidRowHandle;
            }
            set
            {
                var pane = Pane;
                if (pane == null || !IsValidRowHandle(value)) return;
                var col = pane.CurrentCell?.OwningColumn;
                if (col == null || !col.Visible) col = pane.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                // With no visible column there is no cell to make current: the view keeps the row itself.
                rowFocusedWithoutCell = col == null ? value : GridControl.InvalidRowHandle;
                if (col != null)
                    pane.CurrentCell = pane.Rows[value].Cells[col.Index];
                if (!OptionsSelection.MultiSelect) { pane.ClearSelection(); pane.Rows[value].Selected = true; }
                RaiseFocusedIfChanged();
            }
        }
        public GridColumn FocusedColumn
        {
            get { return Pane?.CurrentCell?.OwningColumn?.Tag as GridColumn; }
            set
            {
                var pane = Pane;
                if (pane == null || value?.GridColumnCell == null || !value.Visible || !IsValidRowHandle(FocusedRowHandle)) return;
                pane.CurrentCell = pane.Rows[FocusedRowHandle].Cells[value.GridColumnCell.Index];
            }
        }
        /// <summary>The row handle of the data source row at this index.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            var pane = Pane;
            if (pane == null) return GridControl.InvalidRowHandle;
            if (GridControl.DataSource is DataTable table)
            {
                if (dataSourceIndex < 0 || dataSourceIndex >= table.Rows.Count) return GridControl.InvalidRowHandle;
                var row = table.Rows[dataSourceIndex];
                for (int i = 0; i < pane.RowCount; i++) if ((pane.Rows[i].DataBoundItem as DataRowView)?.Row == row) return i;
                return GridControl.InvalidRowHandle;
            }
            return dataSourceIndex >= 0 && dataSourceIndex < pane.RowCount ? dataSourceIndex : GridControl.InvalidRowHandle;
        }
        public object GetRowCellValue(int rowHandle, string fieldName) => DataSources.ValueOf(GetDataRowObject(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var item = GetDataRowObject(rowHandle);
            if (item == null || string.IsNullOrEmpty(fieldName)) return;
            if (item is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(fieldName)) return;
                drv.Row[fieldName] = value ?? DBNull.Value;
            }
            else
            {
                var p = TypeDescriptor.GetProperties(item)[fieldName];
                if (p == null || p.IsReadOnly) return;
                p.SetValue(item, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType, CultureInfo.CurrentCulture));
                Pane.InvalidateRow(rowHandle);
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName), value));
            GridControl.Footer.Invalidate();
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void DeleteRow(int rowHandle)
        {
            var item = GetDataRowObject(rowHandle);
            if (item is DataRowView drv) drv.Delete();
            else if (item != null) (GridControl.DataSource as IList)?.Remove(item);
            if (item != null && !(GridControl.DataSource is IBindingList) && !(item is DataRowView)) { var s = GridControl.DataSource; GridControl.DataSource = s; }
            GridControl.Footer.Invalidate();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            var pane = Pane;
            if (pane == null) return new int[0];
            var rows = pane.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            if (!OptionsSelection.MultiSelect || rows.Count == 0)
            {
                int f = FocusedRowHandle;
                return IsValidRowHandle(f) ? new[] { f } : new int[0];
            }
            rows.Sort();
            return rows.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Pane.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Pane.Rows[rowHandle].Selected = false; }
        public void SelectAll() { Pane?.SelectAll(); }
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => RowCount > 0 && FocusedRowHandle == RowCount - 1;
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }

        // ---- editing ----
        public override Control ActiveEditor => Pane?.EditingControl;
        public void CloseEditor() { Pane?.EndEdit(); }
        public override bool UpdateCurrentRow()
        {
            var pane = Pane;
            if (pane == null) return true;
            bool ok = pane.EndEdit();
            if (pane.DataSource != null && pane.BindingContext != null) pane.BindingContext[pane.DataSource, pane.DataMember].EndCurrentEdit();
            return ok;
        }
        public override void RefreshData()
        {
            var pane = Pane;
            if (pane == null) return;
            if (pane.DataSource != null && pane.BindingContext != null && pane.BindingContext[pane.DataSource, pane.DataMember] is CurrencyManager cm) cm.Refresh();
            pane.Invalidate();
            GridControl.Footer.Invalidate();
        }
        public void ClearColumnsFilter()
        {
            object src = GridControl?.DataSource;
            var view = src as DataView ?? (src as DataTable)?.DefaultView;
            if (view != null) view.RowFilter = "";
        }

        // ---- display ----
        /// <summary>The text of a cell: the column editor's or the column's display format, or the plain value.</summary>
        internal string DisplayText(GridColumn c, object value)
        {
            if (value == null || value == DBNull.Value) return c.ColumnEdit?.NullText ?? "";
            if (c.ColumnEdit is RepositoryItemGridLookUpEdit lk) return Convert.ToString(lk.GetDisplayValue(value) ?? value, CultureInfo.CurrentCulture);
            if (c.ColumnEdit != null && c.ColumnEdit.DisplayFormat.IsSet) return c.ColumnEdit.DisplayFormat.GetDisplayText(value);
            if (c.DisplayFormat.IsSet) return c.DisplayFormat.GetDisplayText(value);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g");
            // A bool shows as a tick character or as nothing here, unless ColumnEdit is a
            // RepositoryItemCheckEdit. DevExpress gives boolean columns a check box editor by
            // default.
            if (value is bool b) return b ? "√" : "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        internal virtual AppearanceObject CellAppearance(int rowHandle, GridColumn c, object value)
        {
            var a = new AppearanceObject();
            c.AppearanceCell.MergeInto(a);
            foreach (var f in FormatConditions)
            {
                if (f.Column == null && !f.ApplyToRow) continue;
                var v = f.Column != null ? GetRowCellValue(rowHandle, f.Column) : value;
                if ((f.ApplyToRow || f.Column == c) && f.Matches(v)) f.Appearance.MergeInto(a);
            }
            return a;
        }
        internal virtual void RaiseCustomDraw(RowCellCustomDrawEventArgs e) { }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Pane.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            var raw = e.Value;
            var a = CellAppearance(e.RowIndex, c, raw);
            var args = new RowCellCustomDrawEventArgs(a, e.RowIndex, c, raw, Pane.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? null : DisplayText(c, raw));
            // This stub raises CustomDrawCell while the cell is formatted, not while it is
            // painted, and it never reads Handled. Only changes to Appearance and DisplayText take
            // effect. In DevExpress, setting Handled stops the grid from drawing the cell itself.
            RaiseCustomDraw(args);
            if (args.DisplayText != null) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            a.ApplyTo(e.CellStyle);
            if (!a.HasAlign && !c.AppearanceCell.HasAlign && IsNumber(raw))
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        internal static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short;
        internal virtual void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }

        // ---- events ----
        void RaiseFocusedIfChanged()
        {
            int now = FocusedRowHandle;
            if (now == lastFocused || now == GridControl.InvalidRowHandle && RowCount > 0) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }
        void OnCurrentCellChanged(object sender, EventArgs e) { RaiseFocusedIfChanged(); }
        /// <summary>Called with the row handle when a row is chosen by double click or Enter (used by look-up editors).</summary>
        internal Action<int> RowChosen;
        void OnPaneDoubleClick(object sender, EventArgs e)
        {
            var p = Pane.PointToClient(Control.MousePosition);
            var hit = Pane.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && RowChosen != null) { RowChosen(hit.RowIndex); return; }
            RaiseDoubleClick();
        }
        void OnPaneCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Pane.Columns[e.ColumnIndex].Tag as GridColumn;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, Pane.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            GridControl.Footer.Invalidate();
        }
        void OnDirtyStateChanged(object sender, EventArgs e)
        {
            if (Pane.IsCurrentCellDirty && Pane.CurrentCell is DataGridViewCheckBoxCell) Pane.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { ShownEditor?.Invoke(this, EventArgs.Empty); }
        void OnPaneKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        void OnPaneCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Pane.Rows[e.RowIndex].Selected)
            {
                Pane.CurrentCell = Pane.Rows[e.RowIndex].Cells[e.ColumnIndex];
                RaiseFocusedIfChanged();
            }
        }
        internal virtual void OnPaneCellClick(object sender, DataGridViewCellEventArgs e) { }

        // ---- summaries ----
        internal virtual object RaiseCustomSummary(GridColumnSummaryItem item) => null;
        /// <summary>Sum, count, min, max or average of a field over the rows shown; custom ones come from CustomSummaryCalculate.</summary>
        internal object ComputeSummary(GridSummaryItem item)
        {
            if (item.SummaryType == SummaryItemType.Custom) return item is GridColumnSummaryItem ci ? RaiseCustomSummary(ci) : null;
            if (item.SummaryType == SummaryItemType.None) return null;
            int n = RowCount;
            if (item.SummaryType == SummaryItemType.Count) return n;
            decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue; int count = 0;
            for (int i = 0; i < n; i++)
            {
                var v = GetRowCellValue(i, item.FieldName);
                if (v == null || v == DBNull.Value) continue;
                decimal d;
                try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { continue; }
                sum += d; count++; min = Math.Min(min, d); max = Math.Max(max, d);
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? 0m : sum / count;
                case SummaryItemType.Min: return count == 0 ? null : (object)min;
                case SummaryItemType.Max: return count == 0 ? null : (object)max;
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        internal Action Changed;
        bool autoWidth = true, footer, indicator = true, evenRow, groupPanel = true;
        public bool ColumnAutoWidth { get { return autoWidth; } set { autoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get { return footer; } set { footer = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get { return indicator; } set { indicator = value; Changed?.Invoke(); } }
        public bool EnableAppearanceEvenRow { get { return evenRow; } set { evenRow = value; Changed?.Invoke(); } }
        /// <summary>
        /// In this stub ShowGroupPanel and ShowAutoFilterRow change nothing on the pane, and no
        /// group panel or filter row is drawn. DevExpress shows a group panel above the column
        /// headers by default, and an auto filter row under them when ShowAutoFilterRow is set.
        /// </summary>
        public bool ShowGroupPanel { get { return groupPanel; } set { groupPanel = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
    }

    /// <summary>
    /// EnableMasterViewMode is only stored here, and no detail views are shown. DevExpress uses it
    /// to let master rows expand into detail views.
    /// </summary>
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }

    public class GridViewAppearances
    {
        internal Action Changed;
        public GridViewAppearances() { foreach (var a in new[] { Row, EvenRow, OddRow, HeaderPanel, FooterPanel, FocusedRow, SelectedRow }) a.Changed += (s, e) => Changed?.Invoke(); }
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        internal RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column) : base(button, clicks, x, y, 0)
        { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>The plain grid view: options, appearances, footer summaries and its events.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.Changed = ApplyOptions;
            Appearance.Changed = ApplyOptions;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string PaintStyleName { get; set; }
        public int IndicatorWidth { get { return Pane?.RowHeadersWidth ?? 24; } set { if (Pane != null && value > 3) Pane.RowHeadersWidth = value; } }
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowCellClickEventHandler RowCellClick;

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            var pane = Pane;
            if (pane == null) return;
            pane.RowHeadersVisible = OptionsView.ShowIndicator;
            // WinForms refuses Fill while a column is frozen (GridColumn.Fixed): such a view keeps its widths.
            pane.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth && !pane.Columns.Cast<DataGridViewColumn>().Any(c => c.Frozen) ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (OptionsView.ColumnAutoWidth) foreach (var c in Columns) if (c.GridColumnCell != null) c.GridColumnCell.FillWeight = Math.Max(1, c.Width);
            Appearance.Row.ApplyTo(pane.DefaultCellStyle);
            // When EvenRow sets no back color, the stub uses a fixed color. DevExpress takes the
            // even-row color from the current skin.
            pane.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow
                ? (Appearance.EvenRow.HasBack ? Appearance.EvenRow.BackColor : Color.FromArgb(242, 246, 252)) : Color.Empty;
            Appearance.HeaderPanel.ApplyTo(pane.ColumnHeadersDefaultCellStyle);
            pane.ColumnHeadersHeight = HeaderHeight;
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Height = TextRenderer.MeasureText("Ag", FooterFont).Height + 8;
            GridControl.Footer.Invalidate();
        }
        internal virtual int HeaderHeight => TextRenderer.MeasureText("Ag", Pane.ColumnHeadersDefaultCellStyle.Font ?? Pane.Font).Height + 8;
        Font FooterFont => Appearance.FooterPanel.HasFont ? Appearance.FooterPanel.Font : Pane?.Font ?? Control.DefaultFont;
        internal override void RaiseCustomDraw(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal override object RaiseCustomSummary(GridColumnSummaryItem item)
        {
            var e = new CustomSummaryEventArgs(item);
            CustomSummaryCalculate?.Invoke(this, e);
            return e.TotalValue;
        }
        internal override void OnPaneCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || RowCellClick == null) return;
            var p = Pane.PointToClient(Control.MousePosition);
            RowCellClick(this, new RowCellClickEventArgs(Control.MouseButtons == MouseButtons.None ? MouseButtons.Left : Control.MouseButtons, 1, p.X, p.Y,
                e.RowIndex, e.ColumnIndex >= 0 ? Pane.Columns[e.ColumnIndex].Tag as GridColumn : null));
        }
        internal override void OnDataChanged() { base.OnDataChanged(); GridControl?.Footer.Invalidate(); }

        /// <summary>Draws each column's summary under the column.</summary>
        internal void PaintFooter(Graphics g, Rectangle bounds)
        {
            var pane = Pane;
            if (pane == null) return;
            var fa = Appearance.FooterPanel;
            using (var b = new SolidBrush(fa.HasBack ? fa.BackColor : SystemColors.Control)) g.FillRectangle(b, bounds);
            g.DrawLine(SystemPens.ControlDark, 0, 0, bounds.Width, 0);
            foreach (var c in Columns)
            {
                if (!c.Visible || c.GridColumnCell == null || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                var r = pane.GetColumnDisplayRectangle(c.GridColumnCell.Index, false);
                if (r.Width <= 0) continue;
                var value = c.SummaryItem.SummaryValue;
                string text = c.SummaryItem.GetDisplayText(value);
                var cell = new Rectangle(r.X + 1, 2, r.Width - 2, bounds.Height - 4);
                g.DrawRectangle(SystemPens.ControlDark, cell);
                var flags = fa.HasAlign ? fa.TextFlags(0) : c.AppearanceCell.HasAlign ? c.AppearanceCell.TextFlags(0)
                    : (IsNumber(value) ? TextFormatFlags.Right : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                TextRenderer.DrawText(g, text, FooterFont, Rectangle.Inflate(cell, -2, 0), fa.HasFore ? fa.ForeColor : SystemColors.ControlText, flags);
            }
        }

        public void BestFitColumns()
        {
            var pane = Pane;
            if (pane == null) return;
            var mode = pane.AutoSizeColumnsMode;
            pane.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            pane.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (var c in Columns) if (c.GridColumnCell != null) c.Width = c.GridColumnCell.Width;
            if (mode == DataGridViewAutoSizeColumnsMode.Fill) pane.AutoSizeColumnsMode = mode;
        }
        public void CopyToClipboard()
        {
            var pane = Pane;
            if (pane == null || pane.GetClipboardContent() == null) return;
            Clipboard.SetDataObject(pane.GetClipboardContent(), true);
        }
        /// <summary>Lets the user show and hide columns.</summary>
        public void ShowCustomization()
        {
            // DevExpress shows a Customization Form that lists the hidden columns, to be dragged
            // back onto the header. This stub instead shows a check list of every column that
            // allows it, and ticking or unticking an entry sets Visible at once.
            var form = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, Size = new Size(220, 300), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            var cols = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
            foreach (var c in cols) list.Items.Add(c, c.Visible);
            list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
            form.Controls.Add(list);
            form.Show(GridControl?.FindForm());
        }
    }
}

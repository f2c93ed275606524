// Stands in for DevExpress: DevExpress.Utils, .Data, .LookAndFeel, .Skins and small shared pieces.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipIconType { None, Information }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; VertAlignment v; WordWrap w;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; Changed?.Invoke(); } }
    }

    /// <summary>Colours, font and text layout of a part; setting a value turns its Use flag on, as in the suite.</summary>
    public class AppearanceObject
    {
        Font font; Color fore = Color.Empty, back = Color.Empty, back2 = Color.Empty, border = Color.Empty; Image image;
        public AppearanceObject() { TextOptions.Changed = OnChanged; }
        public event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        /// <summary>
        /// Only stored: no Use flag is set and neither ApplyTo nor MergeInto copies it, so no
        /// gradient appears, whereas DevExpress can paint a gradient from BackColor to BackColor2.
        /// </summary>
        public Color BackColor2 { get { return back2; } set { back2 = value; OnChanged(); } }
        /// <summary>
        /// BorderColor and Image set their Use flags, but ApplyTo and MergeInto copy neither, so an
        /// appearance's border colour and image are not shown here, unlike in DevExpress.
        /// </summary>
        public Color BorderColor { get { return border; } set { border = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; }
        public Font GetFont() { return font ?? Control.DefaultFont; }

        internal bool HasFont => Options.UseFont && font != null;
        internal bool HasFore => Options.UseForeColor && !fore.IsEmpty;
        internal bool HasBack => Options.UseBackColor && !back.IsEmpty;
        internal bool HasAlign => Options.UseTextOptions && TextOptions.HAlignment != HorzAlignment.Default;

        /// <summary>Copies the set parts of this appearance onto a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (HasFont) c.Font = font;
            if (HasFore) c.ForeColor = fore;
            // Transparent is kept only by controls that support it; the others keep their colour.
            if (HasBack) { try { c.BackColor = back; } catch (ArgumentException) { } }
        }
        /// <summary>Copies the set parts of this appearance onto a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (HasFont) s.Font = font;
            if (HasFore) s.ForeColor = fore;
            if (HasBack) s.BackColor = back;
            if (HasAlign) s.Alignment = GridAlignment(s.Alignment);
        }

        /// <summary>Copies the set parts of this appearance over another one (used to combine layers).</summary>
        internal void MergeInto(AppearanceObject to)
        {
            if (HasFont) to.Font = font;
            if (HasFore) to.ForeColor = fore;
            if (HasBack) to.BackColor = back;
            if (HasAlign) { to.Options.UseTextOptions = true; to.TextOptions.HAlignment = TextOptions.HAlignment; }
        }

        internal DataGridViewContentAlignment GridAlignment(DataGridViewContentAlignment fallback)
        {
            if (!HasAlign) return fallback;
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        internal TextFormatFlags TextFlags(TextFormatFlags fallback)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (Options.UseTextOptions && TextOptions.WordWrap == WordWrap.Wrap) f = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter;
            if (!HasAlign) return f | fallback;
            if (TextOptions.HAlignment == HorzAlignment.Far) return f | TextFormatFlags.Right;
            if (TextOptions.HAlignment == HorzAlignment.Center) return f | TextFormatFlags.HorizontalCenter;
            return f;
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        internal bool IsSet => FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString);

        internal string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!IsSet) return Convert.ToString(value, CultureInfo.CurrentCulture);
            object v = value;
            if (FormatType == FormatType.Numeric && v is string s && decimal.TryParse(s, out var d)) v = d;
            if (FormatType == FormatType.DateTime && v is string s2 && DateTime.TryParse(s2, out var t)) v = t;
            try
            {
                return FormatString.Contains("{0") ? string.Format(Format ?? CultureInfo.CurrentCulture, FormatString, v)
                    : v is IFormattable f ? f.ToString(FormatString, Format ?? CultureInfo.CurrentCulture) : v.ToString();
            }
            catch (FormatException) { return v.ToString(); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item) { base.Add(item); return Count - 1; }
    }

    /// <summary>A tool tip of several lines; shown as a plain WinForms tool tip.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        internal string GetText()
        {
            var lines = new List<string>();
            foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
            string text = string.Join(Environment.NewLine, lines);
            return AllowHtmlText == DefaultBoolean.True ? Html.Strip(text) : text;
        }
    }

    /// <summary>Shows tool tips of the controls given to it.</summary>
    public class ToolTipController : Component
    {
        internal readonly ToolTip Tip = new ToolTip();
        public ToolTipController() { Tip.AutoPopDelay = 5000; }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return Tip.AutoPopDelay; } set { Tip.AutoPopDelay = value; } }
        internal static readonly ToolTipController Default = new ToolTipController();
        protected override void Dispose(bool disposing) { if (disposing) Tip.Dispose(); base.Dispose(disposing); }
    }

    static class Html
    {
        /// <summary>
        /// Turns &lt;br&gt; into a line break and removes every other tag, so bold, colour and
        /// similar markup are dropped rather than rendered as DevExpress renders them.
        /// </summary>
        internal static string Strip(string s) => s == null ? null : System.Text.RegularExpressions.Regex.Replace(s.Replace("<br>", "\n"), "<[^>]*>", "");
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Text painting mode; WinForms paints text one way only, so these change nothing.</summary>
    public static class XPaint
    {
        public static void ForceAPIPaint() { }
        public static void ForceTextRenderPaint() { }
    }
}


namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(DevExpress.XtraGrid.GridColumnSummaryItem item) { Item = item; }
        public DevExpress.XtraGrid.GridColumnSummaryItem Item { get; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>Reads the DataSource of a grid, look-up or chart: its list and a field of one of its rows.</summary>
    static class DataSources
    {
        /// <summary>The list behind a source (for a DataTable, its DefaultView).</summary>
        internal static object ListOf(object src) => src is IListSource ls ? ls.GetList() : src;
        /// <summary>A field of a row (a DataRowView, a DataRow or an object's property); null when there is no such field.</summary>
        internal static object ValueOf(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            return TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: kept, not painted (WinForms has one look).</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    /// <summary>The list of skins; only the names are kept.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>
        /// A fixed list of nine names; in DevExpress this list holds the skins registered in the
        /// application, which BonusSkins.Register extends, while here registering adds nothing.
        /// </summary>
        public System.Collections.Generic.List<SkinContainer> Skins { get; } = new System.Collections.Generic.List<SkinContainer>
        {
            new SkinContainer("DevExpress Style"), new SkinContainer("Office 2007 Blue"), new SkinContainer("Office 2007 Black"),
            new SkinContainer("Office 2007 Silver"), new SkinContainer("Office 2010 Blue"), new SkinContainer("Caramel"),
            new SkinContainer("Money Twins"), new SkinContainer("Lilian"), new SkinContainer("Seven"),
        };
        /// <summary>
        /// Both do nothing here; in DevExpress they turn on skin painting of the title bars and
        /// borders of forms and MDI forms.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
}

namespace DevExpress.XtraPrinting.Localization
{
    /// <summary>Texts of the print preview; the preview here uses the WinForms texts.</summary>
    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; }
    }
}

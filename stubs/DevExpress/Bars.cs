// Stands in for DevExpress: DevExpress.XtraBars and .Ribbon (bars, items, ribbon pages) on WinForms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Helpers.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>An item of a bar or ribbon group; each place it shows in is a WinForms tool strip item.</summary>
    public class BarItem : Component
    {
        string caption = "", hint = ""; bool enabled = true; Image glyph, largeGlyph; BarItemVisibility visibility; SuperToolTip superTip;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public string Hint { get { return hint; } set { hint = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BorderStyles Border { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { OnClick(null); }
        internal virtual void OnClick(object link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        /// <summary>A tool strip item for one place this item shows in.</summary>
        internal virtual ToolStripItem CreateLink(bool large)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(b);
            return Track(b, large);
        }
        internal ToolStripItem Track(ToolStripItem t, bool large)
        {
            t.Tag = large;
            Links.Add(t);
            t.Disposed += (s, e) => Links.Remove(t);
            UpdateLink(t);
            return t;
        }
        void Update() { foreach (var l in Links) UpdateLink(l); }
        internal virtual void UpdateLink(ToolStripItem t)
        {
            bool large = t.Tag is bool b && b;
            t.Text = caption;
            t.Image = large ? largeGlyph ?? glyph : glyph ?? largeGlyph;
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            string tip = superTip?.GetText();
            t.ToolTipText = string.IsNullOrEmpty(tip) ? hint : tip;
            if (!string.IsNullOrEmpty(ShortcutKeyDisplayString)) t.ToolTipText = (t.ToolTipText + " (" + ShortcutKeyDisplayString + ")").Trim();
            t.DisplayStyle = t.Image == null || PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (large) t.TextImageRelation = TextImageRelation.ImageAboveText;
        }
        protected override void Dispose(bool disposing) { if (disposing) foreach (var l in Links.ToArray()) l.Dispose(); base.Dispose(disposing); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (var l in Links) if (l is ToolStripButton b) b.Checked = value;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public BorderStyles BorderStyle { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(object link) { if (!Enabled) return; Checked = !Checked; base.OnClick(link); }
        internal override void UpdateLink(ToolStripItem t) { base.UpdateLink(t); if (t is ToolStripButton b) b.Checked = isChecked; }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateLink(bool large)
        {
            var l = new ToolStripStatusLabel();
            l.Click += (s, e) => OnClick(l);
            return Track(l, large);
        }
        internal override void UpdateLink(ToolStripItem t)
        {
            base.UpdateLink(t);
            var l = (ToolStripStatusLabel)t;
            l.Spring = AutoSize == BarStaticItemSize.Spring;
            l.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            l.BorderSides = Border == BorderStyles.NoBorder ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.Right;
        }
    }

    public class Strings : List<string>
    {
        public new int Add(string s) { base.Add(s); return Count - 1; }
    }

    /// <summary>An item that drops down a list of strings and raises ListItemClick with the chosen index.</summary>
    public class BarListItem : BarItem
    {
        public Strings Strings { get; } = new Strings();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateLink(bool large)
        {
            var d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) =>
            {
                d.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var mi = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    mi.Click += (s2, e2) => { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); OnClick(d); };
                    d.DropDownItems.Add(mi);
                }
            };
            d.DropDownItems.Add(new ToolStripMenuItem(" "));
            return Track(d, large);
        }
    }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] items) { base.AddRange(items); }
    }

    /// <summary>The links of a bar, group or menu.</summary>
    public class BarItemLinkCollection : List<LinkPersistInfo>
    {
        internal Action Changed;
        public LinkPersistInfo Add(BarItem item) => Add(item, false);
        public LinkPersistInfo Add(BarItem item, bool beginGroup) { var l = new LinkPersistInfo(item, beginGroup); base.Add(l); Changed?.Invoke(); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) base.Add(new LinkPersistInfo(i)); Changed?.Invoke(); }
        internal static void Fill(ToolStripItemCollection into, IEnumerable<LinkPersistInfo> links, bool large)
        {
            foreach (var l in links)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && into.Count > 0) into.Add(new ToolStripSeparator());
                into.Add(l.Item.CreateLink(large));
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        /// <summary>
        /// UseWholeRow, MultiLine and AllowQuickCustomization are only stored here; in DevExpress
        /// they stretch the bar across its row, wrap its links onto more lines and offer the
        /// customization button.
        /// </summary>
        public bool MultiLine { get; set; }
    }

    /// <summary>A tool bar (or the status bar) of a BarManager.</summary>
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { manager?.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Visible is read once, when BarManager builds its strips, so changing it later shows or
        /// hides nothing in this stub; in DevExpress it toggles the bar at run time.
        /// </summary>
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) { base.AddRange(bars); }
    }

    /// <summary>A place at a form's edge that holds bars.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; Height = 0; Width = 0; }
    }

    /// <summary>Puts its bars on the form (inside its dock controls) as tool strips and runs the items' shortcuts.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager, IMessageFilter
    {
        Control form; bool initializing, built, filtering;
        readonly List<ToolStrip> strips = new List<ToolStrip>();
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar StatusBar { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public Control Form { get { return form; } set { form = value; if (!initializing) Build(); } }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        void Build()
        {
            // Strips are built only once, when Form is set or EndInit runs, so bars or links added
            // afterwards never appear here, while DevExpress shows them.
            if (form == null || built) return;
            built = true;
            foreach (var bar in Bars.Where(b => b.Visible).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                // Any bar docked at the bottom is built as a status strip here, not only
                // StatusBar; in DevExpress a bottom-docked bar stays an ordinary tool bar.
                bool status = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom;
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden };
                strip.Text = bar.Text;
                // Bars with DockStyle None or Standalone are docked at the top in this stub,
                // whereas DevExpress shows a bar with DockStyle None floating.
                strip.Dock = status ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarItemLinkCollection.Fill(strip.Items, bar.LinksPersistInfo.Concat(bar.ItemLinks), false);
                var host = DockControls.FirstOrDefault(d => d.Dock == strip.Dock);
                if (host != null) { host.Controls.Add(strip); host.Height = host.Controls.Cast<Control>().Sum(c => c.Height); host.Width = Math.Max(host.Width, strip.Width); strip.SizeChanged += (s, e) => host.Height = host.Controls.Cast<Control>().Sum(c => c.Height); }
                else form.Controls.Add(strip);
                strips.Add(strip);
            }
            if (!filtering) { Application.AddMessageFilter(this); filtering = true; }
        }

        /// <summary>Runs an item whose shortcut is pressed while the form is active.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN || form == null || form.IsDisposed) return false;
            var f = form.FindForm();
            if (f == null || Form_Active(f) == false) return false;
            var key = (Keys)(long)m.WParam & Keys.KeyCode | Control.ModifierKeys;
            // Only this manager's Items are searched. Items that belong only to a RibbonControl
            // get no shortcut handling in this stub, though DevExpress also runs ribbon item
            // shortcuts.
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == key && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (item == null) return false;
            item.PerformClick();
            return true;
        }
        static bool Form_Active(Form f) => f.ContainsFocus && f.Visible && f.Enabled;
        protected override void Dispose(bool disposing)
        {
            if (disposing && filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : List<BarDockControl>
    {
        static readonly DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        /// <summary>Adds a dock control; the first four take the top, bottom, left and right edges in turn.</summary>
        public new int Add(BarDockControl control)
        {
            if (Count < sides.Length) control.Dock = sides[Count];
            base.Add(control);
            return Count - 1;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection { }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Name { get; set; }
        /// <summary>
        /// The group's Text is never drawn in this stub, where groups are only split by separators,
        /// and ShowCaptionButton is ignored; DevExpress shows the text as a caption under the
        /// group.
        /// </summary>
        public string Text { get; set; }
        public bool ShowCaptionButton { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { base.AddRange(groups); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Visible is read only when Build runs; in DevExpress, changing it hides or shows the page
        /// at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        internal Action Changed;
        public new void Add(RibbonPage page) { base.Add(page); Changed?.Invoke(); }
        public void AddRange(RibbonPage[] pages) { base.AddRange(pages); Changed?.Invoke(); }
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>Ribbon pages as tabs; each page's groups are runs of buttons on a tool strip, groups separated.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Controls.Add(header);
            Pages.Changed = Build;
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItems Items { get; } = new BarItems();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public event EventHandler SelectedPageChanged;
        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab?.Tag as RibbonPage; }
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }
        /// <summary>Rebuilds the tabs from the pages (call after changing pages or groups at run time).</summary>
        public void Build()
        {
            if (initializing) return;
            header.Items.Clear();
            BarItemLinkCollection.Fill(header.Items, Toolbar.ItemLinks, false);
            header.Visible = header.Items.Count > 0;
            tabs.TabPages.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text ?? "") { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), AutoSize = false };
                foreach (var g in page.Groups)
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    BarItemLinkCollection.Fill(strip.Items, g.ItemLinks, true);
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
        }
    }

    /// <summary>The status bar under a ribbon form.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip);
            // Only Add and AddRange refill the strip; Remove, Insert or Clear on ItemLinks leave
            // it unchanged, unlike DevExpress, where the status bar follows its links.
            ItemLinks.Changed = () => { strip.Items.Clear(); BarItemLinkCollection.Fill(strip.Items, ItemLinks, false); };
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon; RibbonStatusBar statusBar;
        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set { ribbon = value; if (value != null && value.Parent == null) Controls.Add(value); }
        }
        public RibbonStatusBar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; if (value != null && value.Parent == null) Controls.Add(value); }
        }
    }
}

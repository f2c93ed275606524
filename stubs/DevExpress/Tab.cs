// Stands in for DevExpress: DevExpress.XtraTab (tab control) and DevExpress.XtraTabbedMdi (MDI children shown as tabs).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader }

    public class XtraTabPage : Panel
    {
        internal TabPage Tab;
        public XtraTabPage() { Dock = DockStyle.Fill; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// The image is only stored and never appears on the tab header, unlike DevExpress, which
        /// draws it there. SuperTip is likewise kept but never shown.
        /// </summary>
        public Image Image { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (Tab != null) Tab.Text = Text; }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public void Add(XtraTabPage page) { List.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(XtraTabPage page) { List.Remove(page); }
        public int IndexOf(XtraTabPage page) => List.IndexOf(page);
        protected override void OnInsertComplete(int index, object value) { owner.PageAdded((XtraTabPage)value, index); }
        protected override void OnRemoveComplete(int index, object value) { owner.PageRemoved((XtraTabPage)value); }
        protected override void OnClearComplete() { owner.PagesCleared(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab control whose pages are XtraTabPage panels.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        XtraTabPage last;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) =>
            {
                var now = SelectedTabPage;
                if (now == last) return;
                var prev = last; last = now;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
            };
            Size = new Size(300, 200);
        }
        public XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// Only stored: no close buttons are drawn on any header in this stub, whatever the mode,
        /// unlike DevExpress, which shows them as the mode selects.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage
        {
            get { return tabs.SelectedTab?.Controls.OfType<XtraTabPage>().FirstOrDefault(); }
            set { if (value?.Tab != null) tabs.SelectedTab = value.Tab; }
        }
        public int SelectedTabPageIndex
        {
            get { return tabs.SelectedIndex; }
            set { if (value >= 0 && value < tabs.TabPages.Count) tabs.SelectedIndex = value; }
        }
        internal void PageAdded(XtraTabPage page, int index)
        {
            page.Tab = new TabPage(page.Text);
            page.Tab.Controls.Add(page);
            tabs.TabPages.Insert(Math.Min(index, tabs.TabPages.Count), page.Tab);
            if (last == null) last = SelectedTabPage;
        }
        internal void PageRemoved(XtraTabPage page) { if (page.Tab != null) { tabs.TabPages.Remove(page.Tab); page.Tab.Controls.Remove(page); page.Tab = null; } }
        internal void PagesCleared() { tabs.TabPages.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
        // A designer sizes the control between SuspendLayout and ResumeLayout(false); Mono lays out no such pending change, so the tabs fill it here.
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal readonly TabPage Tab = new TabPage();
        internal XtraMdiTabPage(Form child) { MdiChild = child; Tab.Text = child.Text; Tab.Tag = this; }
        public Form MdiChild { get; }
        public string Text { get { return Tab.Text; } set { Tab.Text = value; } }
        /// <summary>
        /// Only stored: the MDI tab strip shows text only, unlike DevExpress, which draws the page
        /// image on its tab.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraMdiTabPageCollection : CollectionBase
    {
        public XtraMdiTabPage this[int index] => (XtraMdiTabPage)List[index];
        internal void Add(XtraMdiTabPage page) { List.Add(page); }
        internal void Remove(XtraMdiTabPage page) { List.Remove(page); }
        public XtraMdiTabPage this[Form child] => InnerList.Cast<XtraMdiTabPage>().FirstOrDefault(p => p.MdiChild == child);
    }

    /// <summary>Shows the MDI children of its MdiParent maximized, with a tab per child above them.</summary>
    public class XtraTabbedMdiManager : Component
    {
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 24 };
        Form parent; bool switching;
        public XtraTabbedMdiManager()
        {
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (switching || !(strip.SelectedTab?.Tag is XtraMdiTabPage p)) return;
                p.MdiChild.BringToFront();
                p.MdiChild.Activate();
            };
            strip.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (int i = 0; i < strip.TabCount; i++)
                    if (strip.GetTabRect(i).Contains(e.Location)) ((XtraMdiTabPage)strip.TabPages[i].Tag).MdiChild.Close();
            };
        }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        /// <summary>
        /// Only stored: the strip draws no close buttons in this stub, whatever the mode. A tab is
        /// closed here only by a middle click.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public XtraMdiTabPage SelectedPage
        {
            get { return strip.SelectedTab?.Tag as XtraMdiTabPage; }
            set { if (value != null) value.MdiChild.Activate(); }
        }
        public event EventHandler SelectedPageChanged;
        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) { parent.MdiChildActivate -= OnChildActivate; parent.Controls.Remove(strip); }
                parent = value;
                if (parent == null) return;
                parent.IsMdiContainer = true;
                parent.Controls.Add(strip);
                strip.BringToFront();
                parent.Controls.OfType<MdiClient>().FirstOrDefault()?.BringToFront();
                strip.Visible = false;
                parent.MdiChildActivate += OnChildActivate;
                foreach (var c in parent.MdiChildren) AddChild(c);
            }
        }
        void AddChild(Form child)
        {
            if (Pages[child] != null) return;
            var page = new XtraMdiTabPage(child);
            Pages.Add(page);
            strip.TabPages.Add(page.Tab);
            strip.Visible = true;
            child.TextChanged += (s, e) => page.Text = child.Text;
            child.FormClosed += (s, e) =>
            {
                Pages.Remove(page);
                strip.TabPages.Remove(page.Tab);
                strip.Visible = strip.TabCount > 0;
            };
            if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
        }
        void OnChildActivate(object sender, EventArgs e)
        {
            var child = parent.ActiveMdiChild;
            if (child == null) return;
            AddChild(child);
            var page = Pages[child];
            if (strip.SelectedTab == page.Tab) return;
            switching = true;
            try { strip.SelectedTab = page.Tab; } finally { switching = false; }
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

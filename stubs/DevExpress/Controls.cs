// Stands in for DevExpress: the plain controls of DevExpress.XtraEditors (forms, labels, buttons, panels, message box).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the plain editors on top of WinForms. Appearance objects push colour and font
    /// changes onto their control through a Changed event. The base control takes its tool tip from
    /// the super tip, or else from the plain string, and sets it on itself and on every child
    /// control. Labels size themselves to their text, and buttons paint themselves and pass their
    /// DialogResult to the form on click. The panels and the split container lay out their children
    /// by hand.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopCenter, BottomCenter }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView }

    /// <summary>A form whose appearance settings apply to its colours and font.</summary>
    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// Shows the standard Windows message box rather than the skinned box that DevExpress draws.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text, Application.ProductName);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Base of the suite's controls: tool tips and look-and-feel.</summary>
    public class BaseControl : Control
    {
        SuperToolTip superTip; string toolTip; ToolTipController controller;
        public BaseControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; ApplyTip(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ApplyTip(); } }
        /// <summary>
        /// Stored only, and the tip text is set as it is, while in DevExpress this setting turns on
        /// HTML formatting in tool tips.
        /// </summary>
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipController ToolTipController { get { return controller; } set { controller = value; ApplyTip(); } }
        internal void ApplyTip()
        {
            string text = superTip?.GetText();
            if (string.IsNullOrEmpty(text)) text = toolTip;
            var tip = (controller ?? ToolTipController.Default).Tip;
            tip.SetToolTip(this, text ?? "");
            foreach (Control c in Controls) tip.SetToolTip(c, text ?? "");
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (superTip != null || toolTip != null) ApplyTip(); }
    }

    /// <summary>A control painted from its Appearance.</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); OnAppearanceChanged(); }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected virtual void OnAppearanceChanged() { Invalidate(); }
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent; TabStop = false;
        }
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitSize(); } }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// With this set, the text passes through Html.Strip and is drawn in a single font and
        /// colour, while DevExpress renders the tags as formatting.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        string Shown => AllowHtmlString ? Html.Strip(Text) : Text;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }
        protected override void OnAppearanceChanged() { FitSize(); Invalidate(); }
        void FitSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            var img = Appearance.Options.UseImage ? Appearance.Image : null;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                var s = TextRenderer.MeasureText(Shown ?? "", Font, new Size(Math.Max(Width, 1), 0), TextFormatFlags.WordBreak);
                Height = s.Height;
                return;
            }
            var size = TextRenderer.MeasureText(Shown ?? "", Font);
            if (img != null) size = new Size(size.Width + img.Width + 2, Math.Max(size.Height, img.Height));
            Size = size;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            var img = Appearance.Options.UseImage ? Appearance.Image : null;
            if (img != null)
            {
                bool right = ImageAlignToText == ImageAlignToText.RightCenter || ImageAlignToText == ImageAlignToText.RightTop;
                int y = ImageAlignToText == ImageAlignToText.LeftTop || ImageAlignToText == ImageAlignToText.RightTop ? 0 : (Height - img.Height) / 2;
                e.Graphics.DrawImage(img, right ? Width - img.Width : 0, y, img.Width, img.Height);
                if (right) r.Width -= img.Width + 2; else { r.X += img.Width + 2; r.Width -= img.Width + 2; }
            }
            var flags = Appearance.TextFlags(TextFormatFlags.Left);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Shown, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    /// <summary>A push button that can be a form's AcceptButton or CancelButton.</summary>
    public class BaseButton : BaseStyleControl, IButtonControl
    {
        bool pressed, hot, isDefault;
        public BaseButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Size = new Size(75, 23);
        }
        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { isDefault = value; Invalidate(); }
        public void PerformClick() { if (CanSelect || Visible && Enabled) OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; Focus(); Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || base.IsInputKey(keyData);
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) { e.Handled = true; PerformClick(); }
            base.OnKeyDown(e);
        }
        internal Image ButtonImage { get; set; }
        internal ImageLocation ButtonImageLocation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            var state = !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal;
            ControlPaint.DrawButton(g, r, state);
            if (Appearance.HasBack) using (var b = new SolidBrush(Appearance.BackColor)) g.FillRectangle(b, Rectangle.Inflate(r, -2, -2));
            else if (hot && Enabled) using (var b = new SolidBrush(Color.FromArgb(40, SystemColors.Highlight))) g.FillRectangle(b, Rectangle.Inflate(r, -2, -2));
            if (isDefault || Focused) g.DrawRectangle(SystemPens.Highlight, 1, 1, Width - 3, Height - 3);
            var tr = Rectangle.Inflate(r, -3, -2);
            var img = ButtonImage;
            if (img != null)
            {
                if (ButtonImageLocation == ImageLocation.MiddleCenter || string.IsNullOrEmpty(Text))
                { g.DrawImage(img, (Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height); img = null; tr = Rectangle.Empty; }
                else
                {
                    int tw = TextRenderer.MeasureText(Text, Font).Width;
                    int x = Math.Max(3, (Width - tw - img.Width - 4) / 2);
                    g.DrawImage(img, x, (Height - img.Height) / 2, img.Width, img.Height);
                    tr = new Rectangle(x + img.Width + 4, 0, Width - x - img.Width - 6, Height);
                }
            }
            if (tr != Rectangle.Empty)
                TextRenderer.DrawText(g, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText,
                    img == null ? Appearance.TextFlags(TextFormatFlags.HorizontalCenter) : TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class SimpleButton : BaseButton
    {
        public Image Image { get { return ButtonImage; } set { ButtonImage = value; Invalidate(); } }
        public ContentAlignment ImageAlign { get; set; }
        public ImageLocation ImageLocation { get { return ButtonImageLocation; } set { ButtonImageLocation = value; Invalidate(); } }
    }

    /// <summary>A container control with a flat border.</summary>
    public class PanelControl : BaseStyleControl, ISupportInitialize
    {
        public PanelControl() { SetStyle(ControlStyles.ContainerControl, true); SetStyle(ControlStyles.Selectable, false); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        public override Rectangle DisplayRectangle => Rectangle.Inflate(ClientRectangle, -2, -2);
    }

    /// <summary>A panel with a caption bar.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); }; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        int CaptionHeight => TextRenderer.MeasureText("Ag", AppearanceCaption.HasFont ? AppearanceCaption.Font : Font).Height + 6;
        public override Rectangle DisplayRectangle => new Rectangle(2, CaptionHeight, Math.Max(0, Width - 4), Math.Max(0, Height - CaptionHeight - 2));
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cap = new Rectangle(1, 1, Width - 2, CaptionHeight - 2);
            using (var b = new SolidBrush(AppearanceCaption.HasBack ? AppearanceCaption.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, CaptionHeight - 1, Width - 2, CaptionHeight - 1);
            cap.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.HasFont ? AppearanceCaption.Font : Font, cap,
                AppearanceCaption.HasFore ? AppearanceCaption.ForeColor : ForeColor, AppearanceCaption.TextFlags(TextFormatFlags.Left));
        }
    }

    public class SplitGroupPanel : Panel
    {
        internal SplitGroupPanel() { }
    }

    /// <summary>Two panels side by side (Horizontal) or one above the other, with a draggable splitter.</summary>
    public class SplitContainerControl : BaseControl, ISupportInitialize
    {
        const int Bar = 5;
        int position = 100; bool horizontal = true, dragging;
        public SplitContainerControl()
        {
            Controls.Add(Panel1); Controls.Add(Panel2);
            Size = new Size(400, 300);
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public int SplitterPosition { get { return position; } set { position = Math.Max(0, value); PerformLayout(); } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Cursor = value ? Cursors.VSplit : Cursors.HSplit; PerformLayout(); } }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int total = horizontal ? Width : Height;
            int p = Math.Min(position, Math.Max(0, total - Bar));
            if (horizontal) { Panel1.Bounds = new Rectangle(0, 0, p, Height); Panel2.Bounds = new Rectangle(p + Bar, 0, Math.Max(0, Width - p - Bar), Height); }
            else { Panel1.Bounds = new Rectangle(0, 0, Width, p); Panel2.Bounds = new Rectangle(0, p + Bar, Width, Math.Max(0, Height - p - Bar)); }
        }
        protected override void OnMouseDown(MouseEventArgs e) { dragging = e.Button == MouseButtons.Left; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { dragging = false; base.OnMouseUp(e); }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging) SplitterPosition = horizontal ? e.X : e.Y;
            base.OnMouseMove(e);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

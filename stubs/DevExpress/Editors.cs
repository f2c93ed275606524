// Stands in for DevExpress: the value editors of DevExpress.XtraEditors (TextEdit and the editors built on it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor of one value: EditValue, its changing/changed events and its settings (Properties).</summary>
    public class BaseEdit : BaseControl
    {
        static readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        object editValue; string errorText = "";
        readonly RepositoryItem properties;
        internal Control Inner;
        internal bool Updating;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.Changed += () => { if (!IsDisposed) OnPropertiesChanged(); };
            SetStyle(ControlStyles.Selectable, false);
        }
        internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
        public RepositoryItem Properties => properties;

        public virtual object EditValue { get { return editValue; } set { SetValue(value); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool IsEditorActive => ContainsFocus;
        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value ?? ""; errors.SetError(this, errorText); }
        }
        public virtual void SelectAll() { }

        /// <summary>Sets the value through EditValueChanging (which may cancel it) and raises EditValueChanged.</summary>
        internal bool SetValue(object value)
        {
            value = ConvertValue(value);
            if (Equals(value, editValue)) { ShowValue(); return true; }
            var args = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel) { ShowValue(); return false; }
            editValue = args.NewValue;
            if (!Updating) ShowValue();
            OnEditValueChanged();
            return true;
        }
        internal virtual object ConvertValue(object value) => value;
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>Shows the current value in the editor's inner control.</summary>
        internal virtual void ShowValue() { }
        internal virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(this);
            if (Inner != null) properties.Appearance.ApplyTo(Inner);
            ShowValue();
        }
        internal bool IsNull(object v) => v == null || v == DBNull.Value;

        /// <summary>Puts a WinForms control inside the editor and passes its keys, clicks and focus on.</summary>
        internal void Host(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { e.Handled = e.SuppressKeyPress = true; MoveNext(); } };
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
            Controls.Add(c);
        }
        void MoveNext()
        {
            var form = FindForm();
            if (form != null) form.SelectNextControl(Inner ?? this, true, true, true, true);
        }
        public override bool Focused => base.Focused || Inner != null && Inner.Focused;
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && !Inner.Focused && Inner.CanFocus) Inner.Focus();
        }
        protected override void Select(bool directed, bool forward)
        {
            if (Inner != null) Inner.Select(); else base.Select(directed, forward);
        }
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); if (Inner != null) Inner.TabStop = TabStop; }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ShowValue(); }
    }

    /// <summary>A one-line text editor (a TextBox) with display/edit formats, masks and null text.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox { BorderStyle = BorderStyle.FixedSingle };
        bool showingNull;
        public TextEdit()
        {
            Host(Box);
            Box.TextChanged += (s, e) => BoxTextChanged();
            Box.KeyPress += (s, e) => FilterKey(e);
            Box.GotFocus += (s, e) => ShowValue();
            Box.Leave += (s, e) => { ParseText(); ShowValue(); };
            Size = new Size(100, 20);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Properties.AutoHeight && OneLine && Box.PreferredHeight > 0) height = Box.PreferredHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        public override string Text
        {
            get { return showingNull ? "" : Box.Text; }
            set { Box.Text = value ?? ""; }
        }
        public override void SelectAll() { Box.SelectAll(); }
        public void Select(int start, int length) { Box.Select(start, length); }
        /// <summary>Whether the editor is one line high (AutoHeight then fits it to the text).</summary>
        internal virtual bool OneLine => true;
        /// <summary>Whether only digits, the decimal separator and '-' may be typed.</summary>
        internal virtual bool NumbersOnly => Properties.Mask.MaskType == MaskType.Numeric;
        /// <summary>Whether the text cannot be typed in.</summary>
        internal virtual bool TextLocked => Properties.ReadOnly;

        internal override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.ReadOnly = TextLocked;
            Box.PasswordChar = p.PasswordChar;
            // A MaxLength of 0 caps the text at 32767 characters here, the WinForms TextBox limit,
            // while in DevExpress a MaxLength of 0 means no limit.
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.TextAlign = p.Appearance.HasAlign ? (p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left) : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        /// <summary>The text for a value: the display format when not editing, the edit format while editing.</summary>
        internal virtual string FormatValue(object value, bool editing)
        {
            if (IsNull(value)) return "";
            var p = Properties;
            var f = editing ? p.EditFormat : p.DisplayFormat;
            if (f.IsSet) return f.GetDisplayText(value);
            if (!editing && p.Mask.UseMaskAsDisplayFormat && p.Mask.EditMask.Length > 0 && value is IFormattable m)
                return m.ToString(p.Mask.EditMask, CultureInfo.CurrentCulture);
            if (value is DateTime d && p.Mask.MaskType == MaskType.DateTime && p.Mask.EditMask.Length > 0) return d.ToString(p.Mask.EditMask);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        /// <summary>The value for a typed text (a string, or the type the value had before).</summary>
        internal virtual object ParseValue(string text)
        {
            if (text.Length == 0 && Properties.AllowNullInput != DefaultBoolean.False && !(EditValue is string)) return null;
            var old = EditValue;
            if (old != null && !(old is string) && old != DBNull.Value)
            {
                try { return Convert.ChangeType(text, old.GetType(), CultureInfo.CurrentCulture); }
                catch (Exception) { return text; }
            }
            if (Properties.Mask.MaskType == MaskType.Numeric && decimal.TryParse(text, out var d)) return d;
            return text;
        }
        internal virtual bool ParseWhileTyping => true;
        internal void ParseText() { if (!ParseWhileTyping && !showingNull) SetValue(ParseValue(Box.Text)); }

        void BoxTextChanged()
        {
            if (Updating) return;
            if (showingNull) { showingNull = false; Box.ForeColor = TextColor; }
            IsModified = true;
            if (ParseWhileTyping)
            {
                Updating = true;
                try
                {
                    string before = FormatValue(EditValue, true);
                    if (!SetValue(ParseValue(Box.Text)))
                    {
                        int caret = Box.SelectionStart - (Box.Text.Length - before.Length);
                        ShowValueNow();
                        Box.SelectionStart = Math.Max(0, Math.Min(Box.Text.Length, caret));
                    }
                }
                finally { Updating = false; }
            }
            OnTextChanged(EventArgs.Empty);
        }
        internal override void ShowValue() { if (!Updating) ShowValueNow(); }
        void ShowValueNow()
        {
            bool editing = Box.Focused && !TextLocked;
            string text = FormatValue(EditValue, editing);
            bool nul = !editing && text.Length == 0 && Properties.NullText.Length > 0;
            var old = Updating; Updating = true;
            try
            {
                string shown = nul ? Properties.NullText : text;
                if (Box.Text != shown) { Box.Text = shown; if (!nul) OnTextChanged(EventArgs.Empty); }
                showingNull = nul;
                Box.ForeColor = nul ? SystemColors.GrayText : TextColor;
            }
            finally { Updating = old; }
        }
        Color TextColor => Properties.Appearance.HasFore ? Properties.Appearance.ForeColor : ForeColor;
        void FilterKey(KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || Box.ReadOnly) return;
            var m = Properties.Mask;
            if (NumbersOnly)
            {
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (!(char.IsDigit(e.KeyChar) || sep.IndexOf(e.KeyChar) >= 0 || e.KeyChar == '-')) e.Handled = true;
            }
            else if ((m.MaskType == MaskType.RegEx || m.MaskType == MaskType.Regular) && m.EditMask.Length > 0)
            {
                string next = Box.Text.Remove(Box.SelectionStart, Box.SelectionLength).Insert(Box.SelectionStart, e.KeyChar.ToString());
                if (!PartialRegex(m.EditMask, next)) e.Handled = true;
            }
        }
        /// <summary>Whether the text could still grow into a match: tested by matching the text as a prefix.</summary>
        static bool PartialRegex(string pattern, string text)
        {
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + pattern + ")$")) return true;
                for (int n = 1; n <= 12; n++)
                    foreach (var pad in new[] { "0", "1", "9", "a", "-", "." })
                        if (System.Text.RegularExpressions.Regex.IsMatch(text + string.Concat(Enumerable.Repeat(pad, n)), "^(?:" + pattern + ")$")) return true;
                return false;
            }
            catch (ArgumentException) { return true; }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; Box.AcceptsReturn = true; Box.WordWrap = true; Size = new Size(100, 96);
            // Mono gives a text box its first height back when its handle is made: the memo fills it again.
            Box.SizeChanged += (s, e) => { if (Box.Height != DisplayRectangle.Height) PerformLayout(); };
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        internal override bool OneLine => false;
    }

    /// <summary>A text editor with buttons beside the text.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Right, Width = 0 };
        Font buttonFont;
        public ButtonEdit()
        {
            Controls.Add(buttons);
            buttons.SendToBack();
            if (DefaultButton != null) Properties.Buttons.Add(new EditorButton(DefaultButton.Value));
            else OnPropertiesChanged();
            Box.Click += (s, e) => { if (TextLocked && !Properties.ReadOnly) OnTextClick(); };
            Box.KeyDown += (s, e) => OnBoxKey(e);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        internal override bool TextLocked => base.TextLocked || Properties.TextEditStyle != TextEditStyles.Standard;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal virtual ButtonPredefines? DefaultButton => ButtonPredefines.Ellipsis;
        internal virtual IEnumerable<EditorButton> ShownButtons => Properties.Buttons;
        internal virtual void OnTextClick() { }
        internal virtual void OnBoxKey(KeyEventArgs e) { }
        internal virtual void OnButton(EditorButton b) { }
        internal void PressButton(EditorButton b)
        {
            if (!Enabled || !b.Enabled) return;
            if (!Box.Focused && Box.CanFocus) Box.Focus();
            // Both events are raised together on the left mouse-button press. In DevExpress,
            // ButtonPressed comes on the press and ButtonClick only once the button is released
            // over it.
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(b));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
            OnButton(b);
        }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            foreach (var old in buttons.Controls.Cast<Control>().ToArray()) old.Dispose();
            buttonFont?.Dispose();
            buttonFont = new Font(Font.FontFamily, Math.Max(6f, Font.Size - 1));
            int w = 0;
            foreach (var b in ShownButtons.Reverse())
            {
                if (!b.Visible) continue;
                var eb = b;
                var c = new PlainButton { Dock = DockStyle.Left, TabStop = false, Width = b.Width > 0 ? b.Width : 18, FlatStyle = FlatStyle.Flat, Enabled = b.Enabled };
                c.FlatAppearance.BorderColor = SystemColors.ControlDark;
                c.Text = b.Caption.Length > 0 ? b.Caption : Glyph(b.Kind);
                if (b.Caption.Length > 0) c.Width = Math.Max(c.Width, TextRenderer.MeasureText(b.Caption, Font).Width + 8);
                c.Image = b.Image;
                c.Font = buttonFont;
                c.Padding = Padding.Empty;
                c.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) PressButton(eb); };
                if (!string.IsNullOrEmpty(b.ToolTip)) ToolTipController.Default.Tip.SetToolTip(c, b.ToolTip);
                buttons.Controls.Add(c);
                w += c.Width;
            }
            buttons.Width = w;
        }
        protected override void Dispose(bool disposing) { base.Dispose(disposing); if (disposing) buttonFont?.Dispose(); }
        /// <summary>A button that never takes the focus from the text.</summary>
        class PlainButton : Button { public PlainButton() { SetStyle(ControlStyles.Selectable, false); } }
        static string Glyph(ButtonPredefines k)
        {
            switch (k)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Left: return "◀";
                case ButtonPredefines.Right: return "▶";
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: return "✕";
                default: return "";
            }
        }
    }

    /// <summary>A button editor that drops down a list, calendar or grid under itself.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        PopupHost drop;
        internal override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        internal override ButtonPredefines? DefaultButton => ButtonPredefines.Combo;
        protected override void Dispose(bool disposing) { if (disposing) drop?.Dispose(); base.Dispose(disposing); }
        internal virtual Control CreatePopupControl() => null;
        public bool IsPopupOpen => drop != null && drop.Visible;
        /// <summary>
        /// No QueryPopUp or Popup event is raised and none can cancel the drop-down here, unlike
        /// DevExpress. ClosePopup likewise raises no QueryCloseUp, CloseUp or Closed event.
        /// </summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            var c = CreatePopupControl();
            if (c == null) return;
            ClosePopup();
            Properties.AppearanceDropDown.ApplyTo(c);
            var old = drop;
            drop = new PopupHost(this, c);
            old?.Dispose();
            drop.Show(FindForm());
        }
        public void ClosePopup()
        {
            if (!IsPopupOpen) return;
            drop.Hide();
            FindForm()?.Activate();
            if (Box.CanFocus) Box.Focus();
        }
        /// <summary>
        /// Always reports success and raises no validation events. In DevExpress, DoValidate
        /// returns false when the editor's validation fails.
        /// </summary>
        public bool DoValidate(PopupCloseMode mode) { ClosePopup(); ParseText(); return true; }
        public bool DoValidate() => DoValidate(PopupCloseMode.Normal);
        internal override void OnButton(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        internal override void OnTextClick() { ShowPopup(); }
        internal override void OnBoxKey(KeyEventArgs e)
        {
            if (IsPopupOpen) { OnPopupKey(e); if (e.KeyCode == Keys.Escape) ClosePopup(); e.Handled = e.SuppressKeyPress = true; }
            else if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) { e.Handled = true; ShowPopup(); }
        }
        /// <summary>The drop-down window under the editor; it closes when it loses the focus, and its arrow, Enter and Escape keys go to the editor.</summary>
        class PopupHost : Form
        {
            readonly PopupBaseEdit owner;
            internal PopupHost(PopupBaseEdit owner, Control content)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; KeyPreview = true;
                var screen = Screen.FromControl(owner).WorkingArea;
                var at = owner.PointToScreen(new Point(0, owner.Height));
                if (at.Y + content.Height > screen.Bottom) at.Y = owner.PointToScreen(Point.Empty).Y - content.Height - 2;
                Location = at;
                ClientSize = new Size(content.Width + 2, content.Height + 2);
                Padding = new Padding(1);
                BackColor = SystemColors.ControlDark;
                content.Dock = DockStyle.Fill;
                content.BackColor = SystemColors.Window;
                Controls.Add(content);
                Deactivate += (s, e) => { if (Visible) Hide(); };
            }
            protected override bool ProcessCmdKey(ref Message m, Keys keyData)
            {
                var key = keyData & Keys.KeyCode;
                if (key != Keys.Down && key != Keys.Up && key != Keys.Enter && key != Keys.Escape) return base.ProcessCmdKey(ref m, keyData);
                owner.OnPopupKey(new KeyEventArgs(keyData));
                if (key == Keys.Escape) owner.ClosePopup();
                return true;
            }
        }
        /// <summary>A key pressed in the text while the drop-down is open: moves in or chooses from the drop-down.</summary>
        internal virtual void OnPopupKey(KeyEventArgs e) { }
    }

    /// <summary>A text editor with a drop-down list of items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int selectedIndex = -1;
        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex] : null; }
            set { EditValue = value; }
        }
        protected override void OnEditValueChanged()
        {
            int i = IndexOf(EditValue);
            bool moved = i != selectedIndex;
            selectedIndex = i;
            base.OnEditValueChanged();
            if (moved)
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            }
        }
        int IndexOf(object v)
        {
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (Equals(items[i], v)) return i;
            string s = v as string;
            if (s != null) for (int i = 0; i < items.Count; i++) if (items[i] != null && items[i].ToString() == s) return i;
            return -1;
        }
        internal override object ParseValue(string text)
        {
            int i = IndexOf(text);
            return i >= 0 ? Properties.Items[i] : text;
        }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            int i = IndexOf(EditValue);
            if (i != selectedIndex) selectedIndex = i;
        }
        ListBox popupList;
        internal override Control CreatePopupControl()
        {
            var list = popupList = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = Font };
            foreach (var item in Properties.Items) list.Items.Add(item ?? "");
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows));
            list.Size = new Size(Width, rows * list.ItemHeight + 4);
            list.SelectedIndex = selectedIndex < list.Items.Count ? selectedIndex : -1;
            list.MouseClick += (s, e) => Choose(list.IndexFromPoint(e.Location));
            return list;
        }
        void Choose(int i) { ClosePopup(); if (i >= 0) SelectedIndex = i; Box.Focus(); }
        internal override void OnPopupKey(KeyEventArgs e)
        {
            var list = popupList;
            if (e.KeyCode == Keys.Down && list.SelectedIndex < list.Items.Count - 1) list.SelectedIndex++;
            else if (e.KeyCode == Keys.Up && list.SelectedIndex > 0) list.SelectedIndex--;
            else if (e.KeyCode == Keys.Enter) Choose(list.SelectedIndex);
        }
        internal override void OnBoxKey(KeyEventArgs e)
        {
            base.OnBoxKey(e);
            if (e.Handled || e.Alt || Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Down && selectedIndex < Properties.Items.Count - 1) { SelectedIndex = selectedIndex + 1; e.Handled = true; }
            else if (e.KeyCode == Keys.Up && selectedIndex > 0) { SelectedIndex = selectedIndex - 1; e.Handled = true; }
        }
    }

    /// <summary>A combo whose drop-down has a check box per item; EditValue is the checked items' values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public CheckedComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        string Sep => Properties.SeparatorChar + " ";
        bool fromItems;
        IEnumerable<CheckedListBoxItem> Checked => Properties.Items.Where(i => i.CheckState == CheckState.Checked);
        /// <summary>Sets EditValue from the items' check states.</summary>
        void ValueFromItems()
        {
            fromItems = true;
            try { SetValue(string.Join(Sep, Checked.Select(i => Convert.ToString(i.Value)))); } finally { fromItems = false; }
        }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); ValueFromItems(); }
        protected override void OnEditValueChanged()
        {
            if (fromItems) { base.OnEditValueChanged(); return; }
            var values = (Convert.ToString(EditValue) ?? "").Split(Properties.SeparatorChar).Select(x => x.Trim()).ToList();
            foreach (var i in Properties.Items) i.CheckState = values.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
            base.OnEditValueChanged();
        }
        internal override string FormatValue(object value, bool editing) => string.Join(Sep, Checked.Select(i => i.ToString()));
        internal override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            list.Size = new Size(Math.Max(Width, 120), Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * list.ItemHeight + 6);
            // Each check in the list is written to EditValue as soon as it is made. A DevExpress
            // CheckedComboBoxEdit's drop-down has OK and Cancel buttons by default and applies the
            // checks only on OK.
            list.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                ValueFromItems();
            };
            return list;
        }
    }

    /// <summary>A date editor with a drop-down calendar; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged;
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        internal override object ConvertValue(object value)
        {
            if (value is string s) return DateTime.TryParse(s, out var d) ? d : (object)null;
            if (value == DBNull.Value) return null;
            return value;
        }
        internal override bool ParseWhileTyping => false;
        internal override object ParseValue(string text)
        {
            if (text.Trim().Length == 0) return null;
            if (Properties.Mask.EditMask.Length > 0 && DateTime.TryParseExact(text, Properties.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            return DateTime.TryParse(text, out d) ? d : EditValue;
        }
        internal override string FormatValue(object value, bool editing)
        {
            if (value is DateTime d)
            {
                var f = editing && Properties.EditFormat.IsSet ? Properties.EditFormat : Properties.DisplayFormat;
                if (f.IsSet) return f.GetDisplayText(d);
                if (Properties.Mask.EditMask.Length > 0) { try { return d.ToString(Properties.Mask.EditMask); } catch (FormatException) { } }
                return d.ToString("d");
            }
            return base.FormatValue(value, editing);
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        internal override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                var old = EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero;
                ClosePopup();
                EditValue = e.Start.Date + old;
            };
            return cal;
        }
    }

    /// <summary>A number editor; Value is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// CreatePopupControl is not overridden, so ShowPopup finds no control and nothing drops
        /// down. A DevExpress CalcEdit drops down a calculator.
        /// </summary>
        internal override RepositoryItem CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get { return Numbers.ToDecimal(EditValue); } set { EditValue = value; } }
        internal override bool NumbersOnly => true;
        internal override object ConvertValue(object value) => Numbers.Convert(value);
        internal override object ParseValue(string text) => Numbers.Parse(text, Properties.AllowNullInput == DefaultBoolean.True, EditValue);
        internal override string FormatValue(object value, bool editing) =>
            value is decimal d && !(editing ? Properties.EditFormat.IsSet : Properties.DisplayFormat.IsSet) ? d.ToString(CultureInfo.CurrentCulture) : base.FormatValue(value, editing);
    }

    static class Numbers
    {
        internal static decimal ToDecimal(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            try { return System.Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; }
        }
        internal static object Convert(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is string s) return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : (object)null;
            return ToDecimal(value);
        }
        internal static object Parse(string text, bool allowNull, object old)
        {
            if (text.Trim().Length == 0) return allowNull ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : old;
        }
    }

    /// <summary>A number editor with up and down buttons.</summary>
    public class SpinEdit : ButtonEdit
    {
        readonly EditorButton[] spin = { new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown) };
        public SpinEdit() { EditValue = 0m; }
        internal override ButtonPredefines? DefaultButton => null;
        internal override IEnumerable<EditorButton> ShownButtons => spin;
        internal override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get { return Numbers.ToDecimal(EditValue); } set { EditValue = value; } }
        internal override bool NumbersOnly => true;
        internal override object ParseValue(string text) => Numbers.Parse(text, false, EditValue);
        internal override object ConvertValue(object value)
        {
            var v = Numbers.Convert(value);
            if (v is decimal d)
            {
                if (!Properties.IsFloatValue) d = Math.Round(d);
                if (Properties.MaxValue != 0 || Properties.MinValue != 0) d = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d));
                return d;
            }
            return v;
        }
        internal override void OnButton(EditorButton b)
        {
            if (Properties.ReadOnly) return;
            // Steps by a fixed 1. A DevExpress SpinEdit steps by Properties.Increment.
            if (b.Kind == ButtonPredefines.SpinUp) Value += 1; else if (b.Kind == ButtonPredefines.SpinDown) Value -= 1;
        }
        internal override void OnBoxKey(KeyEventArgs e)
        {
            // The arrow keys change Value here without checking Properties.ReadOnly. A read-only
            // DevExpress SpinEdit keeps its value.
            if (e.KeyCode == Keys.Up) { Value += 1; e.Handled = true; } else if (e.KeyCode == Keys.Down) { Value -= 1; e.Handled = true; }
        }
    }

    /// <summary>A look-up editor: lists the rows of its DataSource in a drop-down grid and holds the ValueMember of the chosen row.</summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new DevExpress.XtraGrid.Repository.RepositoryItemGridLookUpEdit();
        public new DevExpress.XtraGrid.Repository.RepositoryItemGridLookUpEdit Properties => (DevExpress.XtraGrid.Repository.RepositoryItemGridLookUpEdit)base.Properties;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal override bool ParseWhileTyping => false;
        internal override string FormatValue(object value, bool editing)
        {
            string text = IsNull(value) ? "" : Convert.ToString(Properties.GetDisplayValue(value) ?? value, CultureInfo.CurrentCulture);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }
        internal override object ParseValue(string text)
        {
            if (text.Length == 0) return null;
            if (text == FormatValue(EditValue, false)) return EditValue;
            var v = Properties.FindValueByText(text);
            if (v != null) return v;
            if (ProcessNewValue != null)
            {
                var e = new ProcessNewValueEventArgs(text);
                ProcessNewValue(this, e);
                if (e.Handled) return Properties.FindValueByText(Convert.ToString(e.DisplayValue)) ?? e.DisplayValue;
            }
            return EditValue;
        }
        internal override void OnBoxKey(KeyEventArgs e)
        {
            bool open = IsPopupOpen;
            base.OnBoxKey(e);
            if (!open && e.KeyCode == Keys.Enter && !Box.ReadOnly) ParseText();
        }
        internal override void OnPopupKey(KeyEventArgs e)
        {
            var v = Properties.View;
            if (e.KeyCode == Keys.Down) v.MoveNext();
            else if (e.KeyCode == Keys.Up) v.MovePrev();
            else if (e.KeyCode == Keys.Enter && v.IsValidRowHandle(v.FocusedRowHandle)) v.RowChosen?.Invoke(v.FocusedRowHandle);
        }
        internal override Control CreatePopupControl()
        {
            var p = Properties;
            var grid = new DevExpress.XtraGrid.GridControl();
            var size = p.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 300), 200) : p.PopupFormSize;
            grid.Size = size;
            grid.MainView = p.View;
            grid.DataSource = p.DataSource;
            int row = p.FindRowIndex(EditValue);
            if (row >= 0) p.View.FocusedRowHandle = p.View.GetRowHandle(row);
            p.View.RowChosen = handle =>
            {
                var r = p.View.GetDataRowObject(handle);
                ClosePopup();
                if (r != null) EditValue = p.GetMember(r, p.ValueMember);
                Box.Focus();
            };
            return grid;
        }
    }

    /// <summary>A check box; EditValue is a bool (or ValueChecked/ValueUnchecked); with RadioGroupIndex it acts as a radio button.</summary>
    public class CheckEdit : BaseEdit
    {
        bool hot;
        public CheckEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.EditValue = false;
            Size = new Size(75, 19);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked) || EditValue is bool b && b; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        /// <summary>
        /// Only Checked and Unchecked come out here; setting Indeterminate gives Unchecked. A
        /// DevExpress CheckEdit with AllowGrayed keeps a third, grayed state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        internal override object ConvertValue(object value)
        {
            if (value is bool b) return b ? Properties.ValueChecked : Properties.ValueUnchecked;
            if (value is string s && bool.TryParse(s, out b) && !(Properties.ValueChecked is string)) return b ? Properties.ValueChecked : Properties.ValueUnchecked;
            return value ?? Properties.ValueUnchecked;
        }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex && o.Checked) o.Checked = false;
            Invalidate();
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); Invalidate(); }
        protected override void OnClick(EventArgs e)
        {
            if (!Properties.ReadOnly && Enabled)
            {
                Focus();
                if (Properties.RadioGroupIndex < 0) Checked = !Checked; else if (!Checked) Checked = true;
            }
            base.OnClick(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space) OnClick(EventArgs.Empty);
            base.OnKeyDown(e);
        }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var a = Properties.Appearance;
            int box = 13, y = (Height - box) / 2;
            var state = (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled && !Properties.ReadOnly ? 0 : ButtonState.Inactive);
            if (Properties.RadioGroupIndex >= 0) ControlPaint.DrawRadioButton(e.Graphics, 1, y, box, box, state);
            else ControlPaint.DrawCheckBox(e.Graphics, 1, y, box, box, state | ButtonState.Flat);
            var r = new Rectangle(box + 4, 0, Width - box - 4, Height);
            TextRenderer.DrawText(e.Graphics, Properties.Caption, a.HasFont ? a.Font : Font, r,
                !Enabled ? SystemColors.GrayText : a.HasFore ? a.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (Focused) ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(box + 3, 1, Math.Min(Width - box - 4, TextRenderer.MeasureText(Properties.Caption, Font).Width + 2), Height - 2));
            if (hot && Enabled) e.Graphics.DrawRectangle(SystemPens.Highlight, 0, y - 1, box + 1, box + 1);
        }
    }

    /// <summary>A set of radio buttons; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = true };
        public RadioGroup() { Host(panel); Size = new Size(100, 96); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        internal override void OnPropertiesChanged()
        {
            foreach (var old in panel.Controls.Cast<Control>().ToArray()) old.Dispose();
            foreach (var item in Properties.Items)
            {
                var it = item;
                var rb = new RadioButton { Text = item.Description, AutoSize = false, Enabled = !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Updating) EditValue = it.Value; };
                panel.Controls.Add(rb);
            }
            SizeButtons();
            base.OnPropertiesChanged();
        }
        /// <summary>Shares the width among the buttons.</summary>
        void SizeButtons()
        {
            int n = Math.Max(1, panel.Controls.Count);
            // Every button gets an equal share of the width and the panel wraps them.
            // Properties.Columns, which sets the layout of a DevExpress RadioGroup, is not read.
            foreach (Control rb in panel.Controls) rb.Size = new Size(Math.Max(40, (Width - 8) / n), Math.Max(20, Height - 8));
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (panel != null) SizeButtons(); }
        internal override void ShowValue()
        {
            Updating = true;
            try
            {
                for (int i = 0; i < panel.Controls.Count && i < Properties.Items.Count; i++)
                    ((RadioButton)panel.Controls[i]).Checked = Equals(Properties.Items[i].Value, EditValue);
            }
            finally { Updating = false; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Shows a picture; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { Host(box); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get { return box.Image; } set { EditValue = value; } }
        internal override void ShowValue()
        {
            var v = EditValue;
            if (v is byte[] bytes && bytes.Length > 0)
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            else box.Image = v as Image;
        }
        internal override void OnPropertiesChanged()
        {
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A link; clicking it raises OpenLink and, unless handled, opens the link.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        readonly LinkLabel link = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        internal override ButtonPredefines? DefaultButton => null;
        public HyperLinkEdit()
        {
            Box.Visible = false;
            Controls.Add(link);
            link.BringToFront();
            link.LinkClicked += (s, e) => ShowLink();
            link.KeyDown += (s, e) => OnKeyDown(e);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink;
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public void ShowLink()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            if (e.Handled || IsNull(e.EditValue)) return;
            try { System.Diagnostics.Process.Start(Convert.ToString(e.EditValue)); } catch (Exception) { }
        }
        internal override void ShowValue()
        {
            base.ShowValue();
            if (link == null) return;
            link.Text = Properties.Caption.Length > 0 ? Properties.Caption : Convert.ToString(EditValue);
            Properties.Appearance.ApplyTo(link);
            if (link.Font != null) link.LinkBehavior = LinkBehavior.HoverUnderline;
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 50 };
        public MarqueeProgressBarControl() { Host(bar); Size = new Size(200, 18); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        internal override void OnPropertiesChanged() { bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : 50; base.OnPropertiesChanged(); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : DevExpress.XtraEditors.BaseControl
    {
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
    }
}

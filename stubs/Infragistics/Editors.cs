// Small working replacement, written for this project from the client's calls:
// the editor controls of Infragistics.Win.UltraWinEditors, each hosting a WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A button shown at the edge of a text editor.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) { Button = button; Context = context; }
        public EditorButton Button { get; private set; }
        public object Context { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection : OwnedCollection<EditorButton>
    {
        readonly UltraTextEditor owner;
        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }
        public EditorButton Add(EditorButton b) { list.Add(b); owner.AddButton(b); return b; }
    }

    /// <summary>Common part: hosts one WinForms control filling the editor, forwards its keys and mouse, applies the Appearance.</summary>
    public abstract class EditorBase : Control, ISupportInitialize
    {
        protected readonly Control Inner;
        Appearance app = new Appearance();
        bool auto;
        protected EditorBase(Control inner)
        {
            Inner = inner;
            SetStyle(ControlStyles.Selectable, false);
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Hook(inner);
            foreach (Control c in inner.Controls) Hook(c);
        }
        void Hook(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
        }
        protected override Size DefaultSize { get { return new Size(100, 21); } }
        /// <summary>Only stored: the editor keeps the size the designer gave it.</summary>
        public override bool AutoSize { get { return auto; } set { auto = value; } }
        public Appearance Appearance { get { return app; } set { app = value ?? new Appearance(); ApplyLook(); } }
        bool flat;
        public bool FlatMode { get { return flat; } set { flat = value; ApplyLook(); } }
        UIElementBorderStyle border;
        public UIElementBorderStyle BorderStyle { get { return border; } set { border = value; ApplyLook(); } }
        /// <summary>
        /// Only stored here: nothing is drawn differently for any value, whereas in Infragistics
        /// this property picks the look the editor is drawn with.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public event EventHandler ValueChanged;
        protected void OnValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { ApplyLook(); }
        /// <summary>Puts the appearance colours and font on the hosted control.</summary>
        protected virtual void ApplyLook()
        {
            if (!app.BackColor.IsEmpty && Inner.BackColor != app.BackColor) Inner.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty && Inner.ForeColor != app.ForeColor) Inner.ForeColor = app.ForeColor;
            if (!app.FontData.IsSet) return;
            var f = app.FontData.Apply(Font);
            if (!Inner.Font.Equals(f)) Inner.Font = f;
        }
        // The Appearance object has no change notice, so it is applied again whenever the editor is laid out or shown.
        protected override void OnLayout(LayoutEventArgs e) { ApplyLook(); base.OnLayout(e); }
        protected override void OnVisibleChanged(EventArgs e) { ApplyLook(); base.OnVisibleChanged(e); }
        /// <summary>Focuses the hosted control (the editor itself takes no focus).</summary>
        public new bool Focus() { return Inner.Focus(); }
    }

    /// <summary>A text box with optional buttons on its right.</summary>
    public class UltraTextEditor : EditorBase
    {
        readonly TextBox tb;
        readonly EditorButtonsCollection right;
        public UltraTextEditor() : base(new TextBox())
        {
            tb = (TextBox)Inner;
            right = new EditorButtonsCollection(this);
            tb.TextChanged += (s, e) => { OnTextChanged(e); OnValueChanged(); };
            tb.Leave += (s, e) => AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        }
        public override string Text { get { return tb.Text; } set { tb.Text = value; } }
        public object Value { get { return tb.Text; } set { tb.Text = value == null || value == DBNull.Value ? "" : value.ToString(); } }
        public bool ReadOnly { get { return tb.ReadOnly; } set { tb.ReadOnly = value; } }
        public int MaxLength { get { return tb.MaxLength; } set { tb.MaxLength = value; } }
        public bool Multiline { get { return tb.Multiline; } set { tb.Multiline = value; } }
        public ScrollBars Scrollbars { get { return tb.ScrollBars; } set { tb.ScrollBars = value; } }
        public EditorButtonsCollection ButtonsRight { get { return right; } }
        public event EditorButtonEventHandler EditorButtonClick;
        /// <summary>Raised when the user leaves the editor.</summary>
        public event EventHandler AfterExitEditMode;
        internal void AddButton(EditorButton b)
        {
            var btn = new Button { Text = string.IsNullOrEmpty(b.Text) ? "..." : b.Text, Dock = DockStyle.Right, Width = 22, Name = b.Key, Tag = b };
            btn.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, null));
            Controls.Add(btn);
        }
        protected override void ApplyLook()
        {
            base.ApplyLook();
            ((TextBox)Inner).BorderStyle = BorderStyle == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                : FlatMode || BorderStyle == UIElementBorderStyle.Solid ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
        }
    }

    /// <summary>A combo box over a list of value/text items.</summary>
    public class UltraComboEditor : EditorBase
    {
        readonly ComboBox cb;
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        object looseValue;
        string looseText = "";
        bool sync;
        DropDownStyle style;
        ValueListSortStyle sort;
        bool readOnly;
        public UltraComboEditor() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            cb = (ComboBox)Inner;
            items.Changed += (s, e) => Reload();
            cb.SelectedIndexChanged += (s, e) => { if (!sync) { OnValueChanged(); OnTextChanged(e); } };
            cb.TextChanged += (s, e) =>
            {
                if (sync || cb.SelectedIndex >= 0 || cb.DropDownStyle == ComboBoxStyle.DropDownList || cb.Text == looseText) return;
                looseText = cb.Text; looseValue = cb.Text;
                OnValueChanged(); OnTextChanged(e);
            };
        }
        public ValueListItemsCollection Items { get { return items; } }
        public DropDownStyle DropDownStyle
        {
            get { return style; }
            set { style = value; sync = true; cb.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; sync = false; }
        }
        public ValueListSortStyle SortStyle { get { return sort; } set { sort = value; Reload(); } }
        /// <summary>A read-only combo shows its value but cannot be changed by the user.</summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; cb.Enabled = !value; } }
        /// <summary>
        /// ReadOnly, just above, disables the inner combo box, so it is drawn greyed and takes no
        /// focus or text selection, whereas an Infragistics read-only editor stays enabled and only
        /// refuses changes.
        /// </summary>
        public int SelectedIndex { get { return cb.SelectedIndex; } set { Clear(); cb.SelectedIndex = value; } }
        public ValueListItem SelectedItem { get { return cb.SelectedIndex >= 0 ? (ValueListItem)cb.Items[cb.SelectedIndex] : null; } }
        /// <summary>The selected item's DataValue; set selects the item with that DataValue, otherwise keeps the value itself.</summary>
        public object Value
        {
            get { var it = Shown(); return it != null ? it.DataValue : looseValue; }
            set
            {
                var it = items.FindByValue(value);
                if (it != null) SelectedIndex = cb.Items.IndexOf(it);
                else SetLoose(value == null || value == DBNull.Value ? "" : value.ToString(), value);
            }
        }
        /// <summary>The selected item's text; set selects the item showing that text, otherwise keeps the text.</summary>
        public override string Text
        {
            get { var it = Shown(); return it != null ? it.DisplayText : looseText; }
            set
            {
                value = value ?? "";
                for (int i = 0; i < cb.Items.Count; i++)
                    if (((ValueListItem)cb.Items[i]).DisplayText == value) { SelectedIndex = i; return; }
                for (int i = 0; i < cb.Items.Count; i++)
                    if (Convert.ToString(((ValueListItem)cb.Items[i]).DataValue) == value) { SelectedIndex = i; return; }
                SetLoose(value, value);
            }
        }
        /// <summary>The selected item while the box shows its text; else the typed text becomes the loose text and value
        /// (Mono raises no TextChanged for some edits, such as a deletion, so the box is read again here).</summary>
        ValueListItem Shown()
        {
            var it = SelectedItem;
            if (sync || cb.DropDownStyle == ComboBoxStyle.DropDownList || cb.Text == (it != null ? it.DisplayText : looseText)) return it;
            looseText = cb.Text; looseValue = cb.Text;
            return null;
        }
        void Clear() { looseText = ""; looseValue = null; }
        void SetLoose(string text, object value)
        {
            bool changed = cb.SelectedIndex >= 0 || text != looseText || !Equals(value, looseValue);
            looseText = text; looseValue = value;
            sync = true;
            cb.SelectedIndex = -1;
            if (cb.DropDownStyle != ComboBoxStyle.DropDownList) cb.Text = text;
            sync = false;
            if (changed) { OnValueChanged(); OnTextChanged(EventArgs.Empty); }
        }
        /// <summary>Shows the items (sorted by text when asked), keeping the selection.</summary>
        void Reload()
        {
            var sel = SelectedItem;
            var list = new List<ValueListItem>(items);
            if (sort == ValueListSortStyle.Ascending || sort == ValueListSortStyle.Descending)
            {
                list.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture));
                if (sort == ValueListSortStyle.Descending) list.Reverse();
            }
            if (sel == null && looseValue != null && !(looseValue is string && (string)looseValue == "")) sel = items.FindByValue(looseValue);
            sync = true;
            cb.BeginUpdate();
            cb.Items.Clear();
            cb.Items.AddRange(list.ToArray());
            cb.EndUpdate();
            cb.SelectedIndex = sel == null ? -1 : cb.Items.IndexOf(sel);
            if (cb.SelectedIndex >= 0) Clear();
            sync = false;
        }
    }

    /// <summary>A date/time picker taking a DateTime or a date text.</summary>
    public class UltraDateTimeEditor : EditorBase
    {
        readonly DateTimePicker dtp;
        string format = "", mask = "";
        public UltraDateTimeEditor() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" })
        {
            dtp = (DateTimePicker)Inner;
            dtp.ValueChanged += (s, e) => OnValueChanged();
        }
        public DateTime DateTime
        {
            get { return dtp.Value; }
            set { dtp.Value = value < dtp.MinDate ? dtp.MinDate : value > dtp.MaxDate ? dtp.MaxDate : value; }
        }
        /// <summary>A DateTime, or a text read as a date and time; unreadable values are ignored.</summary>
        public object Value
        {
            // Getting never gives null, and setting null, DBNull or unreadable text leaves the
            // date as it was, whereas in Infragistics a null Value can leave the editor empty.
            get { return dtp.Value; }
            set
            {
                DateTime d;
                if (value is DateTime) DateTime = (DateTime)value;
                else if (value != null && value != DBNull.Value && TryParse(value.ToString().Trim(), out d)) DateTime = d;
            }
        }
        public string FormatString { get { return format; } set { format = value ?? ""; SetFormat(); } }
        /// <summary>Input mask such as "yyyy-mm-dd hh:mm" (mm after hh: is minutes, otherwise month).</summary>
        public string MaskInput { get { return mask; } set { mask = value ?? ""; SetFormat(); } }
        void SetFormat()
        {
            string f = format != "" ? format
                : mask != "" ? mask.Replace("hh:mm", "\u0001").Replace("mm", "MM").Replace("\u0001", "HH:mm").Replace("hh", "HH") : "yyyy-MM-dd";
            dtp.CustomFormat = f;
        }
        static bool TryParse(string s, out DateTime d)
        {
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }
    }

    /// <summary>A whole-number editor.</summary>
    public class UltraNumericEditor : EditorBase
    {
        readonly NumericUpDown nud;
        public UltraNumericEditor() : base(new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue })
        {
            nud = (NumericUpDown)Inner;
            nud.ValueChanged += (s, e) => OnValueChanged();
        }
        static bool ToDec(object v, out decimal d)
        {
            d = 0;
            if (v == null || v == DBNull.Value) return false;
            if (v is IConvertible && !(v is string)) { d = Convert.ToDecimal(v); return true; }
            return decimal.TryParse(v.ToString().Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(v.ToString().Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }
        public object MinValue { get { return (int)nud.Minimum; } set { decimal d; if (ToDec(value, out d)) nud.Minimum = d; } }
        public object MaxValue { get { return (int)nud.Maximum; } set { decimal d; if (ToDec(value, out d)) nud.Maximum = d; } }
        /// <summary>The number (an int) the box shows, typed text included; set takes a number or a numeric text, kept within MinValue..MaxValue.</summary>
        public object Value
        {
            // Always a whole number, rounded to an int, where the Infragistics numeric editor can
            // also hold fractional values when set to a decimal or double type.
            get { Take(nud.Text); return decimal.ToInt32(Math.Round(nud.Value)); }
            set { Take(nud.Text); Take(value); }
        }
        /// <summary>Sets the number from a value or text; typed text is not the number until taken (NumericUpDown validates it on leaving only).</summary>
        void Take(object value) { decimal d; if (ToDec(value, out d)) nud.Value = Math.Min(Math.Max(Math.Round(d), nud.Minimum), nud.Maximum); }
        public void SelectAll() { nud.Select(0, nud.Text.Length); }
    }

    /// <summary>A check box.</summary>
    public class UltraCheckEditor : CheckBox
    {
        Appearance app = new Appearance();
        public new Appearance Appearance
        {
            get { return app; }
            // Only the back and fore colours are taken from the appearance; its font and other
            // settings have no effect here, unlike Infragistics.
            set { app = value ?? new Appearance(); if (!app.BackColor.IsEmpty) BackColor = app.BackColor; if (!app.ForeColor.IsEmpty) ForeColor = app.ForeColor; }
        }
        public bool FlatMode { get { return FlatStyle == FlatStyle.Flat; } set { FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; } }
    }

    /// <summary>A set of option buttons, one per item.</summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int index = -1;
        public UltraOptionSet() { items.Changed += (s, e) => Build(); }
        public ValueListItemsCollection Items { get { return items; } }
        /// <summary>
        /// Only stored: the option buttons are drawn the same either way, whereas Infragistics
        /// draws a flat look when this is true.
        /// </summary>
        public bool FlatMode { get; set; }
        public event EventHandler ValueChanged;
        public int CheckedIndex
        {
            get { return index; }
            set
            {
                if (value < -1 || value >= items.Count) throw new ArgumentOutOfRangeException("value");
                if (value == index) return;
                index = value;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object Value
        {
            get { return index >= 0 ? items[index].DataValue : null; }
            set { var it = items.FindByValue(value); CheckedIndex = it == null ? -1 : items.IndexOf(it); }
        }
        void Build()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            if (index >= items.Count) index = -1;
            for (int i = 0; i < items.Count; i++)
            {
                int n = i;
                var rb = new RadioButton { Text = items[i].DisplayText, AutoSize = true, Location = new Point(2, 2 + 20 * i), Checked = i == index };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) CheckedIndex = n; };
                buttons.Add(rb);
                Controls.Add(rb);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Small working replacement, written for this project from the client's calls:
// root types of the Infragistics.Win namespace (appearances, value lists, shared enums).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, InsetSoft, Raised, RaisedSoft, Rounded1, Rounded4, Dotted, Dashed, WindowsXPCommandButton, TwoColor, Etched }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50 }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }

    /// <summary>Font settings held by an Appearance.</summary>
    public class FontData
    {
        public DefaultableBoolean Bold, Italic, Underline;
        public string Name;
        public float SizeInPoints;
        public string BoldAsString { get { return Bold.ToString(); } set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); } }
        /// <summary>Applies these settings over a base font.</summary>
        public Font Apply(Font f)
        {
            if (f == null) return null;
            FontStyle st = f.Style;
            if (Bold == DefaultableBoolean.True) st |= FontStyle.Bold; else if (Bold == DefaultableBoolean.False) st &= ~FontStyle.Bold;
            if (Italic == DefaultableBoolean.True) st |= FontStyle.Italic;
            if (Underline == DefaultableBoolean.True) st |= FontStyle.Underline;
            if (Name == null && SizeInPoints <= 0 && st == f.Style) return f;
            return new Font(Name ?? f.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : f.SizeInPoints, st);
        }
        public bool IsSet { get { return Bold != 0 || Italic != 0 || Underline != 0 || Name != null || SizeInPoints > 0; } }
    }

    /// <summary>A set of look settings (colours, font, alignment) applied to a grid part or control.</summary>
    public class Appearance
    {
        public Appearance() { }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        readonly FontData font = new FontData();
        public FontData FontData { get { return font; } }
    }

    /// <summary>A value paired with the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        string text;
        public string DisplayText { get { return text ?? (DataValue == null ? "" : DataValue.ToString()); } set { text = value; } }
        public object Tag { get; set; }
        readonly Appearance app = new Appearance();
        public Appearance Appearance { get { return app; } }
        public int Index { get; internal set; }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>The list behind a control's collection: count, index and enumeration; each collection adds its items its own way.</summary>
    public abstract class OwnedCollection<T> : IEnumerable<T>
    {
        protected readonly List<T> list = new List<T>();
        public int Count { get { return list.Count; } }
        public T this[int i] { get { return list[i]; } }
        public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Ordered list of ValueListItems (used by value lists and combo editors).</summary>
    public class ValueListItemsCollection : OwnedCollection<ValueListItem>
    {
        /// <summary>Raised after the list changes.</summary>
        public event EventHandler Changed;
        void OnChanged() { for (int i = 0; i < list.Count; i++) list[i].Index = i; if (Changed != null) Changed(this, EventArgs.Empty); }
        public ValueListItem Add(ValueListItem item) { list.Add(item); OnChanged(); return item; }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public void AddRange(ValueListItem[] items) { list.AddRange(items); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public int IndexOf(ValueListItem item) { return list.IndexOf(item); }
        /// <summary>The item whose DataValue equals the value (compared as text when types differ), or null.</summary>
        public ValueListItem FindByValue(object value)
        {
            foreach (var it in list)
                if (Equals(it.DataValue, value) || (it.DataValue != null && value != null && value != DBNull.Value && it.DataValue.ToString() == value.ToString())) return it;
            return null;
        }
        public ValueListItem FindByText(string text) { return list.Find(it => it.DisplayText == text); }
    }

    /// <summary>A list that maps stored values to shown texts (e.g. for a grid column).</summary>
    public class ValueList
    {
        public ValueList() { }
        public ValueList(int id) { Id = id; }
        public int Id { get; private set; }
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        public ValueListItemsCollection ValueListItems { get { return items; } }
    }

    /// <summary>The value lists of a grid layout.</summary>
    public class ValueListsCollection : IEnumerable
    {
        readonly List<ValueList> list = new List<ValueList>();
        public int Count { get { return list.Count; } }
        public ValueList this[int i] { get { return list[i]; } }
        public void Add(ValueList v) { list.Add(v); }
        public void AddRange(ValueList[] v) { list.AddRange(v); }
        /// <summary>The list created in the designer with this id (columns refer to it by id).</summary>
        public ValueList ById(int id) { return list.Find(v => v.Id == id); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}

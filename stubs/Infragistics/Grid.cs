// Small working replacement, written for this project from the client's calls:
// the data grid's model (layout, bands, columns, rows, cells, filters, sorting).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList, Date, Integer, Double }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum FixedHeaderIndicator { Default, Button, None }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Contains, StartsWith, EndsWith }
    public enum SelectType { Default, None, Single, Extended }
    public enum RowSelectorNumberStyle { None, RowIndex, VisibleIndex }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        /// <summary>False the first time a row is set up, true when it is raised again after its values changed.</summary>
        public bool ReInitialize { get; private set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>Look and behaviour settings for a whole layout or one band.</summary>
    public class UltraGridOverride
    {
        Appearance header, rowSel, rowAlt, row, cell;
        public Appearance HeaderAppearance { get { return header ?? (header = new Appearance()); } set { header = value; } }
        public Appearance RowSelectorAppearance { get { return rowSel ?? (rowSel = new Appearance()); } set { rowSel = value; } }
        public Appearance RowAlternateAppearance { get { return rowAlt ?? (rowAlt = new Appearance()); } set { rowAlt = value; } }
        public Appearance RowAppearance { get { return row ?? (row = new Appearance()); } set { row = value; } }
        public Appearance CellAppearance { get { return cell ?? (cell = new Appearance()); } set { cell = value; } }
        internal Appearance Header { get { return header; } }
        internal Appearance RowSel { get { return rowSel; } }
        internal Appearance RowAlt { get { return rowAlt; } }
        internal Appearance Row { get { return row; } }
        internal Appearance Cell { get { return cell; } }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        FilterUIType filterUI;
        internal Action Changed;
        public FilterUIType FilterUIType { get { return filterUI; } set { filterUI = value; if (Changed != null) Changed(); } }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int MinRowHeight { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    public class GroupByBox { public bool Hidden { get; set; } }

    /// <summary>The grid's layout: bands, shared settings and value lists.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid) { Grid = grid; Bands = new BandsCollection(this); BandsSerializer = new BandsSerializer(this); ov.Changed = grid.FilterUIChanged; }
        public UltraGrid Grid { get; private set; }
        public BandsCollection Bands { get; private set; }
        public BandsSerializer BandsSerializer { get; private set; }
        readonly UltraGridOverride ov = new UltraGridOverride();
        public UltraGridOverride Override { get { return ov; } }
        Appearance app;
        public Appearance Appearance { get { return app ?? (app = new Appearance()); } set { app = value; } }
        internal Appearance App { get { return app; } }
        readonly ValueListsCollection lists = new ValueListsCollection();
        public ValueListsCollection ValueLists { get { return lists; } }
        readonly GroupByBox gbb = new GroupByBox();
        public GroupByBox GroupByBox { get { return gbb; } }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    /// <summary>Bands defined ahead of binding (by the designer); merged with the bound data's bands by key.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        internal BandsSerializer(UltraGridLayout l) { layout = l; }
        public void Add(UltraGridBand band) { band.Layout = layout; List.Add(band); layout.Grid.OnDesignBandsChanged(); }
    }

    /// <summary>The layout's bands: the bound ones (root first, then children depth-first), else the predefined ones.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        readonly UltraGridLayout layout;
        internal List<UltraGridBand> Live;
        internal BandsCollection(UltraGridLayout l) { layout = l; }
        List<UltraGridBand> L { get { return Live ?? layout.BandsSerializer.List; } }
        public int Count { get { return L.Count; } }
        public UltraGridBand this[int i] { get { return L[i]; } }
        public UltraGridBand this[string key] { get { return L.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public IEnumerator<UltraGridBand> GetEnumerator() { return L.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One level of the data hierarchy: its columns, settings, filters and sort order.</summary>
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); ColumnFilters = new ColumnFiltersCollection(this); SortedColumns = new SortedColumnsCollection(this); }
        public string Key { get; private set; }
        internal int ParentIndex;
        public int Index { get; internal set; }
        public UltraGridBand ParentBand { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get; private set; }
        readonly UltraGridOverride ov = new UltraGridOverride();
        public UltraGridOverride Override { get { return ov; } }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public bool UseRowLayout { get; set; }
        public bool Hidden { get; set; }
        internal DataTable Table;
        internal DataRelation Relation;
        internal readonly List<UltraGridBand> Children = new List<UltraGridBand>();
        internal Dictionary<DataRow, UltraGridRow> Map = new Dictionary<DataRow, UltraGridRow>();
        internal UltraGrid Grid { get { return Layout == null ? null : Layout.Grid; } }
        internal void Changed(bool structure) { var g = Grid; if (g != null) g.ModelChanged(structure); }
        /// <summary>Visible columns in display order.</summary>
        internal List<UltraGridColumn> Visible()
        {
            var l = new List<UltraGridColumn>();
            foreach (var c in Columns) if (!c.Hidden && !c.IsChaptered) l.Add(c);
            l.Sort((a, b) => a.Order != b.Order ? a.Order.CompareTo(b.Order) : a.Index.CompareTo(b.Index));
            return l;
        }
        /// <summary>Fits the columns to a table: predefined columns keep their settings, data columns are added.</summary>
        internal void Merge(DataTable t)
        {
            Table = t;
            var l = new List<UltraGridColumn>();
            foreach (var c in Columns.List)
            {
                c.DataColumn = t.Columns.Contains(c.Key) ? t.Columns[c.Key] : null;
                c.IsChaptered = c.DataColumn == null && t.ChildRelations.Contains(c.Key);
                if (c.DataColumn != null || c.IsChaptered || !c.Auto) l.Add(c);
            }
            foreach (DataColumn dc in t.Columns)
                if (!l.Exists(c => c.DataColumn == dc)) l.Add(new UltraGridColumn(dc.ColumnName) { DataColumn = dc, Auto = true });
            foreach (DataRelation r in t.ChildRelations)
                if (!l.Exists(c => string.Equals(c.Key, r.RelationName, StringComparison.OrdinalIgnoreCase))) l.Add(new UltraGridColumn(r.RelationName) { IsChaptered = true, Auto = true });
            Columns.List.Clear();
            foreach (var c in l) Columns.Add(c);
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand b) { band = b; }
        public int Count { get { return List.Count; } }
        public UltraGridColumn this[int i] { get { return List[i]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = List.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        public bool Exists(string key) { return List.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraGridColumn c) { return List.IndexOf(c); }
        internal void Add(UltraGridColumn c)
        {
            c.Band = band; c.Index = List.Count; List.Add(c);
            if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) band.SortedColumns.Add(c, c.SortIndicator == SortIndicator.Descending);
        }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); band.Changed(true); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ColumnHeader
    {
        string caption;
        internal ColumnHeader(UltraGridColumn c) { Column = c; VisiblePosition = -1; }
        public UltraGridColumn Column { get; private set; }
        public string Caption { get { return caption ?? Column.Key; } set { caption = value; Column.Touch(); } }
        public int VisiblePosition { get; set; }
        Appearance app;
        public Appearance Appearance { get { return app ?? (app = new Appearance()); } set { app = value; } }
    }

    /// <summary>Placement settings for the row-layout mode (kept as settings).</summary>
    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    /// <summary>A column of a band: bound to a data column by key, or unbound (values kept by the rows).</summary>
    public class UltraGridColumn
    {
        readonly int valueListId;
        public UltraGridColumn(string key) : this(key, -1) { }
        public UltraGridColumn(string key, int visiblePosition) { Key = key; Header = new ColumnHeader(this) { VisiblePosition = visiblePosition }; Width = 100; RowLayoutColumnInfo = new RowLayoutColumnInfo(); }
        public UltraGridColumn(string key, int visiblePosition, int valueListId) : this(key, visiblePosition) { this.valueListId = valueListId; }
        public UltraGridColumn(string key, int visiblePosition, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key, visiblePosition)
        {
            if (valueList is int) valueListId = (int)valueList; else ValueList = valueList as ValueList;
            sort = sortIndicator; Hidden = hidden;
        }
        public string Key { get; private set; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; private set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        internal DataColumn DataColumn;
        internal bool Auto;
        internal int Order { get { return Header.VisiblePosition >= 0 ? Header.VisiblePosition : 10000 + Index; } }
        internal void Touch() { if (Band != null) Band.Changed(true); }
        public bool IsBound { get { return DataColumn != null; } }
        public bool IsChaptered { get; internal set; }
        int width; bool hidden;
        public int Width { get { return width; } set { width = value; Touch(); } }
        public bool Hidden { get { return hidden; } set { hidden = value; Touch(); } }
        public Activation CellActivation { get; set; }
        public ColumnStyle Style { get; set; }
        public string Format { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public object DefaultCellValue { get; set; }
        Appearance cellApp;
        public Appearance CellAppearance { get { return cellApp ?? (cellApp = new Appearance()); } set { cellApp = value; } }
        internal Appearance CellApp { get { return cellApp; } }
        Type type;
        public Type DataType { get { return type ?? (DataColumn != null ? DataColumn.DataType : typeof(object)); } set { type = value; } }
        ValueList vl;
        /// <summary>The list that maps stored values to shown texts: set directly, or by the id given at construction.</summary>
        public ValueList ValueList
        {
            get { return vl ?? (valueListId != 0 && Band != null && Band.Layout != null ? Band.Layout.ValueLists.ById(valueListId) : null); }
            set { vl = value; }
        }
        /// <summary>Editor control whose Items give the display texts (a combo editor).</summary>
        public Control EditorControl { get; set; }
        SortIndicator sort;
        public SortIndicator SortIndicator
        {
            get { return sort; }
            set
            {
                if (Band == null) { sort = value; return; }
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                else { Band.SortedColumns.Remove(this); sort = value; }
            }
        }
        internal void SetSort(SortIndicator s) { sort = s; }
        internal bool IsCheck { get { return Style == ColumnStyle.CheckBox || DataType == typeof(bool); } }
        internal ValueListItemsCollection Items()
        {
            var v = ValueList;
            if (v != null) return v.ValueListItems;
            if (EditorControl == null) return null;
            var p = EditorControl.GetType().GetProperty("Items");
            return p == null ? null : p.GetValue(EditorControl, null) as ValueListItemsCollection;
        }
        /// <summary>The text shown for a value in this column.</summary>
        internal string TextOf(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            var items = Items();
            var it = items == null ? null : items.FindByValue(v);
            if (it != null) return it.DisplayText;
            var f = v as IFormattable;
            if (!string.IsNullOrEmpty(Format) && f != null) return f.ToString(Format, null);
            return v.ToString();
        }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand b) { band = b; }
        public int Count { get { return list.Count; } }
        public UltraGridColumn this[int i] { get { return list[i]; } }
        public void Add(UltraGridColumn c, bool descending)
        {
            if (!list.Contains(c)) list.Add(c);
            c.SetSort(descending ? SortIndicator.Descending : SortIndicator.Ascending);
            band.Changed(true);
        }
        public void Add(string key, bool descending) { Add(band.Columns[key], descending); }
        public void Remove(UltraGridColumn c) { if (list.Remove(c)) { c.SetSort(SortIndicator.None); band.Changed(true); } }
        public void Clear() { foreach (var c in list) c.SetSort(SortIndicator.None); list.Clear(); band.Changed(true); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        /// <summary>Orders rows by the sorted columns (stable).</summary>
        internal void Apply(List<UltraGridRow> rows)
        {
            if (list.Count == 0) return;
            var keyed = new List<KeyValuePair<int, UltraGridRow>>();
            for (int i = 0; i < rows.Count; i++) keyed.Add(new KeyValuePair<int, UltraGridRow>(i, rows[i]));
            keyed.Sort((a, b) =>
            {
                foreach (var c in list)
                {
                    int r = Compare(a.Value.Cells[c].Value, b.Value.Cells[c].Value);
                    if (r != 0) return c.SortIndicator == SortIndicator.Descending ? -r : r;
                }
                return a.Key.CompareTo(b.Key);
            });
            for (int i = 0; i < rows.Count; i++) rows[i] = keyed[i].Value;
        }
        internal static int Compare(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>Per-column filters of a band; rows failing a condition are filtered out (hidden) but stay in Rows.</summary>
    public class ColumnFiltersCollection
    {
        readonly UltraGridBand band;
        readonly Dictionary<UltraGridColumn, ColumnFilter> map = new Dictionary<UltraGridColumn, ColumnFilter>();
        internal ColumnFiltersCollection(UltraGridBand b) { band = b; }
        public ColumnFilter this[string key] { get { return this[band.Columns[key]]; } }
        public ColumnFilter this[int index] { get { return this[band.Columns[index]]; } }
        public ColumnFilter this[UltraGridColumn c]
        {
            get { ColumnFilter f; if (!map.TryGetValue(c, out f)) map[c] = f = new ColumnFilter(c); return f; }
        }
        public int Count { get { return map.Count; } }
        public void ClearAllFilters() { foreach (var f in map.Values) f.FilterConditions.List.Clear(); band.Changed(true); }
        internal bool Passes(UltraGridRow r)
        {
            foreach (var f in map.Values)
                foreach (var fc in f.FilterConditions.List)
                    if (!fc.Meets(r.Cells[f.Column])) return false;
            return true;
        }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn c) { Column = c; FilterConditions = new FilterConditionsCollection(c); }
        public UltraGridColumn Column { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        readonly UltraGridColumn column;
        internal readonly List<FilterCondition> List = new List<FilterCondition>();
        internal FilterConditionsCollection(UltraGridColumn c) { column = c; }
        public int Count { get { return List.Count; } }
        public FilterCondition this[int i] { get { return List[i]; } }
        public FilterCondition Add(FilterComparisionOperator op, object value)
        {
            var fc = new FilterCondition(op, value); List.Add(fc); column.Band.Changed(true); return fc;
        }
        public IEnumerator<FilterCondition> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }
        /// <summary>Tests a cell: by value, or by its shown text when the value's text differs.</summary>
        internal bool Meets(UltraGridCell cell)
        {
            object v = cell.Value;
            string vs = v == null || v == DBNull.Value ? "" : v.ToString(), cs = CompareValue == null || CompareValue == DBNull.Value ? "" : CompareValue.ToString();
            string t = cell.Text;
            bool eq = vs == cs || t == cs;
            int cmp;
            decimal a, b;
            if (decimal.TryParse(vs, out a) && decimal.TryParse(cs, out b)) cmp = a.CompareTo(b); else cmp = string.Compare(vs, cs, StringComparison.CurrentCulture);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return eq;
                case FilterComparisionOperator.NotEquals: return !eq;
                case FilterComparisionOperator.LessThan: return cmp < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return cmp <= 0;
                case FilterComparisionOperator.GreaterThan: return cmp > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return cmp >= 0;
                case FilterComparisionOperator.Contains: return vs.Contains(cs) || t.Contains(cs);
                case FilterComparisionOperator.StartsWith: return vs.StartsWith(cs) || t.StartsWith(cs);
                default: return vs.EndsWith(cs) || t.EndsWith(cs);
            }
        }
    }

    /// <summary>Rows of one band under one parent (or the root rows).</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List;
        internal RowsCollection(UltraGridBand band, List<UltraGridRow> rows) { Band = band; List = rows; for (int i = 0; i < rows.Count; i++) rows[i].Index = i; }
        public UltraGridBand Band { get; private set; }
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int i] { get { return List[i]; } }
        public int IndexOf(UltraGridRow r) { return List.IndexOf(r); }
        /// <summary>Rows neither hidden nor filtered out.</summary>
        public int VisibleRowCount { get { return List.FindAll(r => !r.HiddenResolved).Count; } }
        public void ExpandAll(bool recursive) { SetExpanded(true, recursive); }
        public void CollapseAll(bool recursive) { SetExpanded(false, recursive); }
        void SetExpanded(bool on, bool recursive)
        {
            foreach (var r in List)
            {
                r.SetExpanded(on);
                if (recursive && r.HasChildRows) foreach (var cb in r.ChildBandList) cb.Rows.SetExpanded(on, true);
            }
            if (Band != null) Band.Changed(true);
        }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridBand band, UltraGridRow parent, RowsCollection rows) { Band = band; ParentRow = parent; Rows = rows; }
        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public RowsCollection Rows { get; private set; }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        readonly List<UltraGridChildBand> list;
        internal ChildBandsCollection(List<UltraGridChildBand> l) { list = l; }
        public int Count { get { return list.Count; } }
        public UltraGridChildBand this[int i] { get { return list[i]; } }
        public UltraGridChildBand this[string key] { get { return list.Find(c => string.Equals(c.Band.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public UltraGridChildBand this[UltraGridBand band] { get { return list.Find(c => c.Band == band); } }
        public IEnumerator<UltraGridChildBand> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A row: one bound DataRow (its DataRowView is the ListObject), with child rows per child band.</summary>
    public class UltraGridRow
    {
        internal UltraGridRow(UltraGridBand band, DataRow row) { Band = band; DataRow = row; Cells = new CellsCollection(this); }
        internal readonly DataRow DataRow;
        internal List<UltraGridChildBand> ChildBandList = new List<UltraGridChildBand>();
        internal readonly Dictionary<UltraGridColumn, object> Unbound = new Dictionary<UltraGridColumn, object>();
        UltraGrid Grid { get { return Band.Grid; } }
        public UltraGridBand Band { get; private set; }
        public int Index { get; internal set; }
        public object ListObject { get; internal set; }
        public UltraGridRow ParentRow { get; internal set; }
        public CellsCollection Cells { get; private set; }
        public ChildBandsCollection ChildBands { get { if (Grid != null) Grid.Sync(); return new ChildBandsCollection(ChildBandList); } }
        public bool HasChildRows { get { return ChildBandList.Exists(c => c.Rows.Count > 0); } }
        Appearance app;
        public Appearance Appearance { get { Invalidate(); return app ?? (app = new Appearance()); } set { app = value; Invalidate(); } }
        internal Appearance App { get { return app; } }
        void Invalidate() { if (Grid != null) Grid.ModelChanged(false); }
        bool expanded, hidden;
        public bool Expanded { get { return expanded; } set { expanded = value; Band.Changed(true); } }
        internal void SetExpanded(bool on) { expanded = on; }
        public bool Hidden { get { return hidden; } set { hidden = value; Band.Changed(true); } }
        /// <summary>True when a column filter of the band rejects the row.</summary>
        public bool IsFilteredOut { get { return !Band.ColumnFilters.Passes(this); } }
        public bool HiddenResolved { get { return hidden || IsFilteredOut || (ParentRow != null && (ParentRow.HiddenResolved || !ParentRow.expanded)); } }
        public bool Selected { get { return Grid != null && Grid.Selected.Rows.Contains(this); } set { if (Grid != null) Grid.SetSelected(this, value); } }
        public bool Activated { get { return Grid != null && Grid.ActiveRow == this; } set { if (value) Activate(); else if (Activated) Grid.ActiveRow = null; } }
        public void Activate() { if (Grid != null) Grid.ActiveRow = this; }
        /// <summary>Deletes the bound DataRow (asking first when displayPrompt); true when deleted.</summary>
        public bool Delete(bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            if (DataRow != null && DataRow.RowState != DataRowState.Deleted && DataRow.RowState != DataRowState.Detached) DataRow.Delete();
            return true;
        }
        /// <summary>Commits a pending edit of the bound row.</summary>
        public bool Update()
        {
            // Returns true in this stub even when nothing was pending, unlike the Infragistics
            // row, whose Update returns false when the change could not be committed.
            if (DataRow != null && DataRow.HasVersion(DataRowVersion.Proposed)) DataRow.EndEdit();
            return true;
        }
        public void Refresh() { Invalidate(); }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> map = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow r) { row = r; }
        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[int i] { get { return this[row.Band.Columns[i]]; } }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
        public UltraGridCell this[UltraGridColumn c]
        {
            get { UltraGridCell cell; if (!map.TryGetValue(c, out cell)) map[c] = cell = new UltraGridCell(row, c); return cell; }
        }
        internal UltraGridCell Peek(UltraGridColumn c) { UltraGridCell cell; map.TryGetValue(c, out cell); return cell; }
        public IEnumerator<UltraGridCell> GetEnumerator() { foreach (var c in row.Band.Columns) yield return this[c]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell: reads and writes its row's DataRow field (unbound columns keep their own value).</summary>
    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow r, UltraGridColumn c) { Row = r; Column = c; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Row.Band; } }
        Activation? act;
        public Activation Activation { get { return act ?? Column.CellActivation; } set { act = value; } }
        Appearance app;
        public Appearance Appearance { get { Invalidate(); return app ?? (app = new Appearance()); } set { app = value; Invalidate(); } }
        internal Appearance App { get { return app; } }
        void Invalidate() { var g = Row.Band.Grid; if (g != null) g.ModelChanged(false); }
        public object Value
        {
            get
            {
                var dr = Row.DataRow;
                if (Column.DataColumn != null && dr != null)
                {
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached) return DBNull.Value;
                    return dr.Table == Column.DataColumn.Table ? dr[Column.DataColumn] : dr.Table.Columns.Contains(Column.Key) ? dr[Column.Key] : DBNull.Value;
                }
                if (Column.IsChaptered) return null;
                object v;
                return Row.Unbound.TryGetValue(Column, out v) ? v : Column.DefaultCellValue ?? DBNull.Value;
            }
            set
            {
                var dr = Row.DataRow;
                if (Column.DataColumn != null && dr != null)
                {
                    object v = value ?? DBNull.Value;
                    if (v is string && (string)v == "" && Column.DataColumn.DataType != typeof(string)) v = DBNull.Value;
                    dr[Column.DataColumn] = v; // the table's change event re-initializes the row
                }
                else if (!Column.IsChaptered)
                {
                    Row.Unbound[Column] = value;
                    var g = Row.Band.Grid;
                    if (g != null) g.RowValuesChanged(Row);
                }
            }
        }
        /// <summary>The shown text: the value list / editor item's text for the value, else the (formatted) value.</summary>
        public string Text { get { return Column.TextOf(Value); } }
        public void Refresh() { Invalidate(); }
    }

    /// <summary>The grid's selection.</summary>
    public class Selected
    {
        internal Selected() { Rows = new SelectedRowsCollection(); }
        public SelectedRowsCollection Rows { get; private set; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int i] { get { return List[i]; } }
        public bool Contains(UltraGridRow r) { return List.Contains(r); }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

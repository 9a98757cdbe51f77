// Small working replacement, written for this project from the client's calls:
// the grid control. It binds a DataTable / DataView / DataSet (relations give child bands)
// and shows band 0 rows in a DataGridView, expanded child rows indented beneath their parent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : Control, ISupportInitialize
    {
        readonly DataGridView dgv;
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected();
            dgv = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window, EnableHeadersVisualStyles = false, RowHeadersWidth = 44
            };
            Controls.Add(dgv);
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += OnSelectionChanged;
            dgv.CellBeginEdit += (s, e) => { if (Entry(e.RowIndex) != filterMark && Editable(e.RowIndex, e.ColumnIndex) == null) e.Cancel = true; };
            dgv.EditingControlShowing += (s, e) => { if (filterEditor != e.Control) { filterEditor = e.Control; e.Control.TextChanged += OnFilterTyped; } };
            dgv.CellValueChanged += OnCellValueChanged;
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            // Mono ticks the box on a click without raising CurrentCellDirtyStateChanged: the tick is taken when the button is let go.
            dgv.CellMouseUp += (s, e) => { if (dgv.IsCurrentCellInEditMode && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit(); };
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.CellFormatting += OnCellFormatting;
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.RowHeaderMouseClick += (s, e) => { var r = Entry(e.RowIndex) as UltraGridRow; if (r != null && r.HasChildRows && e.X < 16) r.Expanded = !r.Expanded; };
            dgv.ColumnHeaderMouseClick += OnHeaderClick;
            dgv.MouseDown += (s, e) => { if (!dgv.ContainsFocus) dgv.Focus(); OnMouseDown(e); }; // Mono leaves the focus where it was on a click
            dgv.MouseUp += (s, e) => OnMouseUp(e);
            dgv.DoubleClick += (s, e) => OnDoubleClick(e);
            dgv.KeyDown += (s, e) => OnKeyDown(e);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public Selected Selected { get; private set; }
        /// <summary>Raised for each row when it is created from the data (ReInitialize false) and again when its values change (true).</summary>
        public event InitializeRowEventHandler InitializeRow;
        /// <summary>Raised when the user changes a cell's value.</summary>
        public event CellEventHandler CellChange;
        public event EventHandler AfterRowActivate;

        // ---- binding ----
        object dataSource; string dataMember;
        DataView rootView;
        readonly List<DataTable> hooked = new List<DataTable>();
        int initCount; bool pendingBind;
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; Bind(); } }
        public void SetDataBinding(object source, string member) { dataSource = source; dataMember = member; Bind(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; if (pendingBind) Bind(); } }
        internal void OnDesignBandsChanged() { if (DisplayLayout.Bands.Live != null && initCount == 0) Bind(); }

        static bool Eq(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        void Bind()
        {
            if (initCount > 0) { pendingBind = true; return; }
            pendingBind = false;
            foreach (var t in hooked) { t.RowChanged -= OnRowChanged; t.RowDeleted -= OnRowDeleted; t.TableCleared -= OnTableCleared; t.Columns.CollectionChanged -= OnColumnsChanged; }
            hooked.Clear();
            if (hookedSet != null) { hookedSet.Tables.CollectionChanged -= OnSetChanged; hookedSet.Relations.CollectionChanged -= OnSetChanged; hookedSet = null; }
            var ini = dataSource as ISupportInitializeNotification;
            if (ini != null && !ini.IsInitialized) { ini.Initialized -= OnSourceInitialized; ini.Initialized += OnSourceInitialized; }
            DataTable table = null;
            var ds = dataSource as DataSet;
            if (ds != null)
            {
                string m = string.IsNullOrEmpty(dataMember) ? null : dataMember.Split('.')[0];
                table = m != null && ds.Tables.Contains(m) ? ds.Tables[m] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                rootView = table == null ? null : table.DefaultView;
                hookedSet = ds; ds.Tables.CollectionChanged += OnSetChanged; ds.Relations.CollectionChanged += OnSetChanged;
            }
            else if (dataSource is DataView) { rootView = (DataView)dataSource; table = rootView.Table; }
            else if (dataSource is DataTable) { table = (DataTable)dataSource; rootView = table.DefaultView; }
            else rootView = null;
            active = null; Selected.Rows.List.Clear(); rows = null;
            if (table == null) { DisplayLayout.Bands.Live = null; ModelChanged(true); return; }
            var live = new List<UltraGridBand>();
            var design = DisplayLayout.BandsSerializer.List;
            var root = design.Find(b => b.ParentIndex < 0 && Eq(b.Key, table.TableName)) ?? design.Find(b => b.ParentIndex < 0) ?? new UltraGridBand(table.TableName, -1);
            AddBand(root, null, table, null, live, design);
            DisplayLayout.Bands.Live = live;
            foreach (var b in live)
                if (!hooked.Contains(b.Table))
                {
                    hooked.Add(b.Table);
                    b.Table.RowChanged += OnRowChanged; b.Table.RowDeleted += OnRowDeleted; b.Table.TableCleared += OnTableCleared; b.Table.Columns.CollectionChanged += OnColumnsChanged;
                }
            dirty = true;
            Sync();
            ModelChanged(true);
        }

        DataSet hookedSet;
        void OnSetChanged(object sender, CollectionChangeEventArgs e) { Bind(); }
        void OnSourceInitialized(object sender, EventArgs e) { ((ISupportInitializeNotification)sender).Initialized -= OnSourceInitialized; if (sender == dataSource) Bind(); }

        void AddBand(UltraGridBand b, UltraGridBand parent, DataTable t, DataRelation rel, List<UltraGridBand> live, List<UltraGridBand> design)
        {
            b.Layout = DisplayLayout; b.ParentBand = parent; b.Relation = rel; b.Index = live.Count;
            b.Map = new Dictionary<DataRow, UltraGridRow>(); b.Children.Clear();
            live.Add(b);
            b.Merge(t);
            if (parent != null) parent.Children.Add(b);
            foreach (DataRelation r in t.ChildRelations)
            {
                bool cycle = false;
                for (var p = b; p != null; p = p.ParentBand) if (p.Table == r.ChildTable) cycle = true;
                if (cycle) continue;
                var cb = design.Find(x => x.ParentIndex >= 0 && !live.Contains(x) && (Eq(x.Key, r.RelationName) || Eq(x.Key, r.ChildTable.TableName))) ?? new UltraGridBand(r.RelationName, b.Index);
                AddBand(cb, b, r.ChildTable, r, live, design);
            }
        }

        void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Change && !dirty)
            {
                foreach (var b in DisplayLayout.Bands.Live ?? new List<UltraGridBand>())
                {
                    UltraGridRow r;
                    if (b.Table == sender && b.Map.TryGetValue(e.Row, out r))
                    {
                        if (b.SortedColumns.Count > 0) ModelChanged(true);
                        RowValuesChanged(r);
                    }
                }
            }
            else if (e.Action != DataRowAction.Nothing) ModelChanged(true);
        }
        void OnRowDeleted(object sender, DataRowChangeEventArgs e) { ModelChanged(true); }
        void OnTableCleared(object sender, DataTableClearEventArgs e) { ModelChanged(true); }
        void OnColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            foreach (var b in DisplayLayout.Bands.Live ?? new List<UltraGridBand>()) b.Merge(b.Table);
            ModelChanged(true);
        }

        // ---- rows ----
        RowsCollection rows;
        bool dirty, building;
        UltraGridRow initRow;
        /// <summary>The root band's rows (filtered-out rows included; they are only hidden).</summary>
        public RowsCollection Rows { get { Sync(); return rows ?? (rows = new RowsCollection(null, new List<UltraGridRow>())); } }

        /// <summary>Rebuilds the row tree from the data when it changed; rows keep their identity per DataRow.</summary>
        internal void Sync()
        {
            var live = DisplayLayout.Bands.Live;
            if (!dirty || building || live == null) return;
            building = true; dirty = false;
            var fresh = new List<UltraGridRow>();
            try
            {
                var groups = new Dictionary<UltraGridBand, Dictionary<DataRow, List<DataRowView>>>();
                foreach (var b in live)
                {
                    if (b.Relation == null) continue;
                    var g = new Dictionary<DataRow, List<DataRowView>>();
                    foreach (DataRowView v in b.Table.DefaultView)
                    {
                        var p = v.Row.GetParentRow(b.Relation);
                        if (p == null) continue;
                        List<DataRowView> l;
                        if (!g.TryGetValue(p, out l)) g[p] = l = new List<DataRowView>();
                        l.Add(v);
                    }
                    groups[b] = g;
                }
                var maps = live.ToDictionary(b => b, b => new Dictionary<DataRow, UltraGridRow>());
                rows = BuildRows(live[0], rootView.Cast<DataRowView>().ToList(), null, groups, maps, fresh);
                foreach (var b in live) b.Map = maps[b];
                if (active != null && !Alive(active)) active = null;
                Selected.Rows.List.RemoveAll(r => !Alive(r));
            }
            finally { building = false; }
            foreach (var r in fresh) FireInit(r, false);
            pendingFull = true; Post();
        }

        static bool Alive(UltraGridRow r) { UltraGridRow x; return r.Band.Map.TryGetValue(r.DataRow, out x) && x == r; }

        RowsCollection BuildRows(UltraGridBand band, List<DataRowView> items, UltraGridRow parent, Dictionary<UltraGridBand, Dictionary<DataRow, List<DataRowView>>> groups,
            Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>> maps, List<UltraGridRow> fresh)
        {
            var list = new List<UltraGridRow>(items.Count);
            foreach (var v in items)
            {
                UltraGridRow r;
                if (!band.Map.TryGetValue(v.Row, out r)) { r = new UltraGridRow(band, v.Row); fresh.Add(r); }
                r.ListObject = v; r.ParentRow = parent; maps[band][v.Row] = r; list.Add(r);
                var cbs = new List<UltraGridChildBand>();
                foreach (var cb in band.Children)
                {
                    List<DataRowView> ch;
                    groups[cb].TryGetValue(v.Row, out ch);
                    cbs.Add(new UltraGridChildBand(cb, r, BuildRows(cb, ch ?? new List<DataRowView>(), r, groups, maps, fresh)));
                }
                r.ChildBandList = cbs;
            }
            band.SortedColumns.Apply(list);
            return new RowsCollection(band, list);
        }

        void FireInit(UltraGridRow r, bool re)
        {
            var h = InitializeRow;
            if (h == null) return;
            var prev = initRow; initRow = r;
            try { h(this, new InitializeRowEventArgs(r, re)); } finally { initRow = prev; }
        }

        internal void RowValuesChanged(UltraGridRow r)
        {
            if (initRow != r) FireInit(r, true);
            ModelChanged(false);
        }

        /// <summary>Commits the edit in progress and pending row edits to the data.</summary>
        public void UpdateData()
        {
            dgv.EndEdit();
            Action<RowsCollection> walk = null;
            walk = rc => { foreach (var r in rc) { r.Update(); foreach (var cb in r.ChildBandList) walk(cb.Rows); } };
            walk(Rows);
        }

        // ---- activation / selection ----
        UltraGridRow active;
        public UltraGridRow ActiveRow
        {
            get { Sync(); return active; }
            set
            {
                if (active == value) return;
                active = value;
                for (var p = value == null ? null : value.ParentRow; p != null; p = p.ParentRow) if (!p.Expanded) p.Expanded = true;
                ShowActive();
                var h = AfterRowActivate; if (h != null) h(this, EventArgs.Empty);
            }
        }

        internal void SetSelected(UltraGridRow r, bool on)
        {
            var l = Selected.Rows.List;
            if (on == l.Contains(r)) return;
            if (on) l.Add(r); else l.Remove(r);
            int p;
            if (pos.TryGetValue(r, out p)) { syncing = true; try { dgv.Rows[p].Selected = on; } finally { syncing = false; } }
        }

        void ShowActive()
        {
            int p;
            if (active == null || !pos.TryGetValue(active, out p) || dgv.ColumnCount == 0 || (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == p)) return;
            syncing = true;
            try { dgv.CurrentCell = dgv.Rows[p].Cells[0]; } catch (Exception) { } finally { syncing = false; }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || dgv.CurrentCell == null) return;
            var r = Entry(dgv.CurrentCell.RowIndex) as UltraGridRow;
            if (r != null && r != active) ActiveRow = r;
        }

        void OnSelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var now = new List<UltraGridRow>();
            foreach (DataGridViewRow g in dgv.SelectedRows) { var r = Entry(g.Index) as UltraGridRow; if (r != null) now.Add(r); }
            now.Sort((a, b) => pos[a].CompareTo(pos[b]));
            var l = Selected.Rows.List;
            l.RemoveAll(r => !now.Contains(r));
            foreach (var r in now) if (!l.Contains(r)) l.Add(r);
        }

        // ---- display ----
        List<object> entries = new List<object>();
        Dictionary<UltraGridRow, int> pos = new Dictionary<UltraGridRow, int>();
        bool syncing, posted, pendingFull, pendingValues;

        internal void ModelChanged(bool structure)
        {
            if (structure) { if (!building) dirty = DisplayLayout.Bands.Live != null; pendingFull = true; } else pendingValues = true;
            Post();
        }

        void Post()
        {
            if (posted || !IsHandleCreated) return;
            posted = true;
            BeginInvoke(new MethodInvoker(() => { posted = false; if (pendingFull) Display(); else if (pendingValues) RefreshValues(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ModelChanged(true); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); ModelChanged(true); }
        public override void Refresh() { Display(); base.Refresh(); }

        object Entry(int i) { return i >= 0 && i < entries.Count ? entries[i] : null; }
        static int Depth(UltraGridBand b) { int d = 0; for (var p = b.ParentBand; p != null; p = p.ParentBand) d++; return d; }

        void Collect(RowsCollection rc)
        {
            foreach (var r in rc)
            {
                if (r.Hidden || (r.IsFilteredOut && !(r.ParentRow == null && FilterRowShown))) continue; // the filter row hides them in the view
                pos[r] = entries.Count; entries.Add(r);
                if (!r.Expanded) continue;
                foreach (var cb in r.ChildBandList)
                    if (!cb.Band.Hidden && cb.Rows.Any(x => !x.Hidden && !x.IsFilteredOut)) { entries.Add(cb.Band); Collect(cb.Rows); }
            }
        }

        /// <summary>Rebuilds the shown rows from the model.</summary>
        void Display()
        {
            pendingFull = pendingValues = false;
            Sync();
            var live = DisplayLayout.Bands.Live ?? new List<UltraGridBand>();
            var root = live.Count > 0 ? live[0] : DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
            syncing = true;
            try
            {
                dgv.Rows.Clear();
                entries = new List<object>(); pos = new Dictionary<UltraGridRow, int>();
                if (FilterRowShown) entries.Add(filterMark);
                if (rows != null) Collect(rows);
                var vis = live.ToDictionary(b => b, b => b.Visible());
                var rootCols = root == null ? new List<UltraGridColumn>() : root.Visible();
                int n = Math.Max(rootCols.Count, vis.Values.Select(v => v.Count).DefaultIfEmpty(0).Max());
                if (dgv.ColumnCount != n)
                {
                    dgv.Columns.Clear();
                    for (int i = 0; i < n; i++) dgv.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Programmatic });
                }
                // All rows share one set of columns titled from the root band; a child band's
                // captions appear as a row of its own above its rows, whereas Infragistics gives
                // each band its own column headers.
                for (int i = 0; i < n; i++)
                {
                    var c = dgv.Columns[i];
                    var uc = i < rootCols.Count ? rootCols[i] : null;
                    c.HeaderText = uc == null ? "" : uc.Header.Caption;
                    if (uc != null) c.Width = Math.Max(uc.Width, 20);
                    c.HeaderCell.SortGlyphDirection = uc == null || uc.SortIndicator == SortIndicator.None || uc.SortIndicator == SortIndicator.Default ? SortOrder.None
                        : uc.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                }
                ApplyStyles(root);
                int h = Math.Max(DisplayLayout.Override.MinRowHeight, dgv.RowTemplate.Height);
                var arr = new DataGridViewRow[entries.Count];
                for (int i = 0; i < arr.Length; i++)
                {
                    var g = new DataGridViewRow { Height = h };
                    g.CreateCells(dgv);
                    if (entries[i] == filterMark)
                    {
                        FilterCondition fc;
                        for (int j = 0; j < rootCols.Count; j++) g.Cells[j].Value = rowFilters.TryGetValue(rootCols[j], out fc) ? fc.CompareValue : "";
                        g.Frozen = true; arr[i] = g;
                        continue;
                    }
                    var r = entries[i] as UltraGridRow;
                    var band = r != null ? r.Band : (UltraGridBand)entries[i];
                    var cols = vis.ContainsKey(band) ? vis[band] : band.Visible();
                    for (int j = 0; j < cols.Count && j < n; j++)
                    {
                        if (r == null) g.Cells[j].Value = cols[j].Header.Caption;
                        else if (!cols[j].IsCheck) g.Cells[j].Value = r.Cells[cols[j]].Text;
                    }
                    arr[i] = g;
                }
                dgv.Rows.AddRange(arr);
                for (int i = 0; i < arr.Length; i++) // check-box cells go in once the row is in the view
                {
                    var r = entries[i] as UltraGridRow;
                    if (r == null) continue;
                    var cols = vis[r.Band];
                    for (int j = 0; j < cols.Count && j < n; j++)
                        if (cols[j].IsCheck)
                        {
                            var cs = dgv.Rows[i].Cells;
                            cs.RemoveAt(j);
                            cs.Insert(j, new DataGridViewCheckBoxCell { Value = ToBool(r.Cells[cols[j]].Value) });
                        }
                }
                ShowFiltered();
                dgv.ClearSelection();
                foreach (var r in Selected.Rows) { int p; if (pos.TryGetValue(r, out p)) dgv.Rows[p].Selected = true; }
            }
            finally { syncing = false; }
            if (active == null && IsHandleCreated) { var first = entries.OfType<UltraGridRow>().FirstOrDefault(); if (first != null) { ActiveRow = first; return; } }
            ShowActive();
        }

        /// <summary>Rewrites the shown values (after cell values changed).</summary>
        void RefreshValues()
        {
            pendingValues = false;
            if (dirty) { Display(); return; }
            syncing = true;
            try
            {
                for (int i = 0; i < entries.Count && i < dgv.RowCount; i++)
                {
                    var r = entries[i] as UltraGridRow;
                    if (r == null) continue;
                    var cols = r.Band.Visible();
                    for (int j = 0; j < cols.Count && j < dgv.ColumnCount; j++)
                    {
                        var c = dgv.Rows[i].Cells[j];
                        object v = c is DataGridViewCheckBoxCell ? (object)ToBool(r.Cells[cols[j]].Value) : r.Cells[cols[j]].Text;
                        if (!Equals(c.Value, v)) c.Value = v;
                    }
                }
            }
            finally { syncing = false; }
            dgv.Invalidate();
        }

        static bool ToBool(object v)
        {
            if (v is bool) return (bool)v;
            if (v == null || v == DBNull.Value) return false;
            var s = v.ToString().Trim();
            bool b;
            return bool.TryParse(s, out b) ? b : s == "1" || Eq(s, "Y") || s == "是";
        }

        void ApplyStyles(UltraGridBand root)
        {
            var o = DisplayLayout.Override;
            var bo = root == null ? new UltraGridOverride() : root.Override;
            dgv.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False && bo.RowSelectors != DefaultableBoolean.False;
            dgv.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.None;
            var la = DisplayLayout.App;
            dgv.Font = la != null ? la.FontData.Apply(Font) : Font;
            if (la != null && !la.BackColor.IsEmpty) dgv.BackgroundColor = la.BackColor;
            var hs = dgv.ColumnHeadersDefaultCellStyle;
            hs.BackColor = Pick(SystemColors.Control, a => a.BackColor, o.Header, bo.Header);
            hs.ForeColor = Pick(SystemColors.ControlText, a => a.ForeColor, o.Header, bo.Header);
            hs.WrapMode = o.WrapHeaderText == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            var ha = bo.Header != null && bo.Header.TextHAlign != HAlign.Default ? bo.Header.TextHAlign : o.Header != null ? o.Header.TextHAlign : HAlign.Default;
            hs.Alignment = ha == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : ha == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            dgv.RowHeadersDefaultCellStyle.BackColor = Pick(SystemColors.Control, a => a.BackColor, o.RowSel, bo.RowSel);
        }

        static Color Pick(Color dflt, Func<Appearance, Color> f, params Appearance[] apps)
        {
            var c = dflt;
            foreach (var a in apps) if (a != null && !f(a).IsEmpty) c = f(a);
            return c;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var en = Entry(e.RowIndex);
            if (en == filterMark) { e.CellStyle.SelectionBackColor = e.CellStyle.BackColor; e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor; }
            if (en == null || en == filterMark) return;
            var o = DisplayLayout.Override;
            var r = en as UltraGridRow;
            var band = r != null ? r.Band : (UltraGridBand)en;
            if (r == null)
            {
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = Pick(SystemColors.Control, a => a.BackColor, o.Header, band.Override.Header);
                e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = SystemColors.ControlText;
                e.CellStyle.Font = Bold();
            }
            else
            {
                var cols = r.Band.Visible();
                var col = e.ColumnIndex < cols.Count ? cols[e.ColumnIndex] : null;
                var cell = col == null ? null : r.Cells.Peek(col);
                bool alt = pos.TryGetValue(r, out int p) && p % 2 == 1;
                var apps = new[] { DisplayLayout.App, o.Row, band.Override.Row, alt ? o.RowAlt : null, alt ? band.Override.RowAlt : null, o.Cell, band.Override.Cell,
                    col == null ? null : col.CellApp, r.App, cell == null ? null : cell.App };
                var back = Pick(Color.Empty, a => a.BackColor, apps);
                var fore = Pick(Color.Empty, a => a.ForeColor, apps);
                if (!back.IsEmpty) e.CellStyle.BackColor = back;
                if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
                var fa = apps.LastOrDefault(a => a != null && a.FontData.Bold != DefaultableBoolean.Default);
                if (fa != null && fa.FontData.Bold == DefaultableBoolean.True) e.CellStyle.Font = Bold();
                var hp = apps.LastOrDefault(a => a != null && a.TextHAlign != HAlign.Default);
                if (hp != null) e.CellStyle.Alignment = hp.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : hp.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
            int d = Depth(band);
            // Child rows and child band caption rows are set apart only by left padding in the
            // first column, 16 pixels per level (two levels down gives 32).
            if (e.ColumnIndex == 0 && d > 0) e.CellStyle.Padding = new Padding(16 * d, 0, 0, 0);
        }

        Font bold;
        Font Bold() { if (bold == null || bold.FontFamily.Name != dgv.Font.FontFamily.Name || bold.Size != dgv.Font.Size) bold = new Font(dgv.Font, FontStyle.Bold); return bold; }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string s = RowSelectorText(e.RowIndex);
            if (s == null || !dgv.RowHeadersVisible) return;
            TextRenderer.DrawText(e.Graphics, s, dgv.Font, new Rectangle(e.RowBounds.Left + 2, e.RowBounds.Top, dgv.RowHeadersWidth - 4, e.RowBounds.Height),
                dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        /// <summary>The expansion mark and number shown in a row's selector; the number counts the rows shown (not those filtered out).</summary>
        string RowSelectorText(int i)
        {
            var r = Entry(i) as UltraGridRow;
            if (r == null) return null;
            string s = r.HasChildRows ? (r.Expanded ? "-" : "+") : "";
            var ns = DisplayLayout.Override.RowSelectorNumberStyle;
            if (ns == RowSelectorNumberStyle.RowIndex) s += " " + (r.Index + 1);
            else if (ns == RowSelectorNumberStyle.VisibleIndex) s += " " + entries.Take(i + 1).Where((x, j) => x is UltraGridRow && dgv.Rows[j].Visible).Count();
            return s;
        }

        /// <summary>The model cell behind a shown cell when it may be edited, else null.</summary>
        UltraGridCell Editable(int row, int col)
        {
            var r = Entry(row) as UltraGridRow;
            if (r == null || DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect) return null;
            var cols = r.Band.Visible();
            if (col < 0 || col >= cols.Count) return null;
            var cell = r.Cells[cols[col]];
            return cell.Activation == Activation.AllowEdit && !cols[col].IsChaptered ? cell : null;
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || Entry(e.RowIndex) == filterMark) return; // taken while typed
            var cell = Editable(e.RowIndex, e.ColumnIndex);
            if (cell == null) { RefreshValues(); return; }
            object v = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (!(v is bool))
            {
                var items = cell.Column.Items();
                var it = items == null || v == null ? null : items.FindByText(v.ToString());
                if (it != null) v = it.DataValue;
            }
            try { cell.Value = v; }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            RefreshValues();
            // Raised only once the new value has gone into the data, whereas Infragistics raises
            // CellChange while the user is still typing in the cell.
            var h = CellChange; if (h != null) h(this, new CellEventArgs(cell));
        }

        // ---- filter row (Override.FilterUIType FilterRow): a row under the root band's headers; a column's text there keeps the rows whose cell starts with it ----
        static readonly object filterMark = new object();
        readonly Dictionary<UltraGridColumn, FilterCondition> rowFilters = new Dictionary<UltraGridColumn, FilterCondition>();
        Control filterEditor;
        bool FilterRowShown { get { return DisplayLayout.Override.FilterUIType == FilterUIType.FilterRow && DisplayLayout.Bands.Live != null; } }

        /// <summary>Shows or removes the filter row; removing it drops the filters typed there.</summary>
        internal void FilterUIChanged()
        {
            if (!FilterRowShown) foreach (var c in rowFilters.Keys.ToList()) SetRowFilter(c, "");
            ModelChanged(true);
        }

        void SetRowFilter(UltraGridColumn c, string text)
        {
            var list = c.Band.ColumnFilters[c].FilterConditions.List;
            FilterCondition fc;
            if (rowFilters.TryGetValue(c, out fc)) { list.Remove(fc); rowFilters.Remove(c); }
            // Each filter cell gives a single StartsWith condition; no other comparison can be
            // chosen from the filter row, and it exists for the root band only.
            if (!string.IsNullOrEmpty(text)) list.Add(rowFilters[c] = new FilterCondition(FilterComparisionOperator.StartsWith, text));
        }

        /// <summary>Filters as the user types in a filter cell, without rebuilding the view under the typing.</summary>
        void OnFilterTyped(object sender, EventArgs e)
        {
            var cc = dgv.CurrentCell;
            if (syncing || cc == null || Entry(cc.RowIndex) != filterMark || !dgv.IsCurrentCellInEditMode) return;
            var cols = DisplayLayout.Bands.Live[0].Visible();
            if (cc.ColumnIndex >= cols.Count) return;
            SetRowFilter(cols[cc.ColumnIndex], ((Control)sender).Text);
            ShowFiltered();
        }

        /// <summary>Hides the root rows that the filters take out, with the rows shown under them.</summary>
        void ShowFiltered()
        {
            bool shown = true;
            for (int i = 0; i < entries.Count && i < dgv.RowCount; i++)
            {
                var r = entries[i] as UltraGridRow;
                if (entries[i] == filterMark) continue;
                if (r != null && r.ParentRow == null) shown = !r.IsFilteredOut;
                if (dgv.Rows[i].Visible != shown) dgv.Rows[i].Visible = shown;
            }
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var live = DisplayLayout.Bands.Live;
            if (live == null || e.Button != MouseButtons.Left) return;
            // Only root band columns sort on a header click, since no child band has a header to
            // click, unlike Infragistics, where each band's headers sort that band.
            var root = live[0];
            var act = root.Override.HeaderClickAction != HeaderClickAction.Default ? root.Override.HeaderClickAction : DisplayLayout.Override.HeaderClickAction;
            if (act != HeaderClickAction.SortSingle && act != HeaderClickAction.SortMulti) return;
            var cols = root.Visible();
            if (e.ColumnIndex < 0 || e.ColumnIndex >= cols.Count) return;
            var c = cols[e.ColumnIndex];
            bool desc = c.SortIndicator == SortIndicator.Ascending;
            if (act == HeaderClickAction.SortSingle || (ModifierKeys & Keys.Control) == 0)
                foreach (var x in root.SortedColumns.ToList()) if (x != c) root.SortedColumns.Remove(x);
            root.SortedColumns.Add(c, desc);
        }
    }
}

// Small working replacement, written for this project from the client's calls:
// a tab control (Infragistics.Win.UltraWinTabControl) with a header strip (a button per tab) over page panels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }

    public class UltraTab
    {
        internal UltraTabControl Owner;
        internal ToolStripButton Header;
        string text;
        bool visible = true;
        UltraTabPageControl page;
        readonly Appearance app = new Appearance();
        public UltraTab() { }
        public UltraTab(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.RefreshHeader(); } }
        /// <summary>
        /// Only this appearance's BackColor reaches the tab's header button, picked up by the
        /// control's half-second timer; Infragistics applies the tab appearance's other settings,
        /// such as fore colour and font, as well.
        /// </summary>
        public Appearance Appearance { get { return app; } }
        public UltraTabPageControl TabPage
        {
            get { return page; }
            set { page = value; if (value != null) value.Tab = this; Owner?.PerformLayout(); }
        }
        /// <summary>A hidden tab has no header; if it was selected the first visible tab is selected instead.</summary>
        public bool Visible { get { return visible; } set { visible = value; Owner?.TabVisibilityChanged(this); } }
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : OwnedCollection<UltraTab>
    {
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public UltraTab this[string key] { get { return list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void AddRange(UltraTab[] tabs)
        {
            foreach (var t in tabs) { t.Owner = owner; list.Add(t); }
            owner.TabsAdded();
        }
    }

    /// <summary>The page shown under a tab.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Page for controls shared by all tabs (kept hidden: the screens put nothing on it).</summary>
    public class UltraTabSharedControlsPage : Panel { }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
        public UltraTab Tab { get; private set; }
        public UltraTab PreviousSelectedTab { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>
    /// Header buttons (one per visible tab) above the selected tab's page. When the tabs are added the first visible
    /// one is selected; its SelectedTabChanged (PreviousSelectedTab null) is raised when the control's handle is
    /// created, i.e. before the form's Load, with the designer's handlers attached.
    /// </summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, CanOverflow = false };
        Font bold, boldOf;
        readonly Timer poll = new Timer { Interval = 500 };
        UltraTab selected;
        bool pending;
        Appearance app = new Appearance();
        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(header);
            // Tab appearances have no change notice; the header colours follow them on this timer.
            poll.Tick += (s, e) => Colour();
        }
        protected override Size DefaultSize { get { return new Size(200, 100); } }
        public UltraTabsCollection Tabs { get; private set; }
        public Appearance Appearance { get { return app; } set { app = value ?? new Appearance(); RefreshHeader(); } }
        /// <summary>
        /// ViewStyle is stored but never read, so the header looks the same for every style in this
        /// stub, unlike Infragistics, where the view style changes how the tabs are drawn.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                var prev = selected;
                selected = value;
                pending = false;
                Relayout();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value, prev));
            }
        }

        internal void TabsAdded()
        {
            if (selected == null)
            {
                selected = FirstVisible();
                if (selected != null) pending = true;
            }
            Relayout();
        }

        internal void TabVisibilityChanged(UltraTab t)
        {
            if (t == selected && !t.Visible)
            {
                var first = FirstVisible();
                if (first != null) SelectedTab = first; else Relayout();
            }
            else Relayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            poll.Start();
            if (pending && selected != null)
            {
                pending = false;
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(selected, null));
            }
        }
        protected override void OnHandleDestroyed(EventArgs e) { poll.Stop(); base.OnHandleDestroyed(e); }
        protected override void Dispose(bool disposing) { if (disposing) poll.Dispose(); base.Dispose(disposing); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage || e.Control is UltraTabPageControl) e.Control.Visible = e.Control == Page();
        }

        UltraTabPageControl Page() { return selected?.TabPage; }

        void Relayout() { RefreshHeader(); PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var page = Page();
            foreach (Control c in Controls)
                if (c is UltraTabPageControl || c is UltraTabSharedControlsPage) c.Visible = c == page;
            if (page != null)
            {
                page.Bounds = new Rectangle(0, header.Height, Width, Math.Max(0, Height - header.Height));
                page.BringToFront();
            }
        }

        /// <summary>Puts the visible tabs' texts on the header buttons, the selected one checked and bold.</summary>
        internal void RefreshHeader()
        {
            foreach (var t in Tabs)
                if (t.Header == null)
                {
                    t.Header = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
                    t.Header.Click += (s, e) => SelectedTab = t;
                    header.Items.Add(t.Header);
                }
            Font f = app.FontData.IsSet ? app.FontData.Apply(Font) : Font;
            if (boldOf != f) { bold = new Font(f, FontStyle.Bold); boldOf = f; }
            foreach (var t in Tabs)
            {
                var b = t.Header;
                b.Visible = t.Visible;
                b.Text = t.Text;
                b.Checked = t == selected;
                b.Font = t == selected ? bold : f;
            }
            Colour();
        }

        void Colour()
        {
            foreach (var t in Tabs)
            {
                if (t.Header == null) continue;
                Color c = !t.Appearance.BackColor.IsEmpty ? t.Appearance.BackColor : SystemColors.Control;
                if (t.Header.BackColor != c) t.Header.BackColor = c;
            }
        }

        UltraTab FirstVisible() { foreach (var t in Tabs) if (t.Visible) return t; return null; }

        public void BeginInit() { }
        public void EndInit() { Relayout(); }
    }
}

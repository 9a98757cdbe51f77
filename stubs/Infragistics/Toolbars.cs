// Small working replacement, written for this project from the client's calls:
// a toolbars manager (Infragistics.Win.UltraWinToolbars) that shows its toolbars as WinForms ToolStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText, DefaultForToolType }
    public enum DockedPosition { Top, Left, Right, Bottom, Floating }

    /// <summary>Settings shared by every instance of a tool (the manager's root tool holds them).</summary>
    public class SharedProps
    {
        readonly ToolBase tool;
        string caption;
        bool visible = true, enabled = true;
        internal SharedProps(ToolBase tool) { this.tool = tool; }
        void Changed() { if (tool.Manager != null) tool.Manager.Sync(); }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        /// <summary>
        /// DisplayStyle is only stored: Build always gives buttons text-only display and Sync never
        /// reads it, whereas Infragistics draws each tool as image, text or both according to this
        /// style.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    /// <summary>Settings of one tool instance on a toolbar.</summary>
    public class InstanceProps
    {
        /// <summary>A separator is shown before the tool.</summary>
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        readonly SharedProps own;
        readonly InstanceProps inst = new InstanceProps();
        protected ToolBase(string key) { Key = key; own = new SharedProps(this); }
        public string Key { get; private set; }
        internal UltraToolbarsManager Manager;
        internal bool IsRoot;
        /// <summary>A toolbar instance uses the props of the manager's tool with the same key.</summary>
        public SharedProps SharedProps
        {
            get
            {
                if (IsRoot || Manager == null) return own;
                var root = Manager.Tools.Find(Key);
                return root != null ? root.own : own;
            }
        }
        public InstanceProps InstanceProps { get { return inst; } }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>Tools keyed case-insensitively.</summary>
    public class ToolsCollection : OwnedCollection<ToolBase>
    {
        readonly Action<ToolBase> added;
        internal ToolsCollection(Action<ToolBase> added) { this.added = added; }
        public ToolBase this[string key]
        {
            get { var t = Find(key); if (t == null) throw new KeyNotFoundException("Key not found: " + key); return t; }
        }
        internal ToolBase Find(string key) { return list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public ToolBase Add(ToolBase t) { list.Add(t); added(t); return t; }
        public void AddRange(ToolBase[] tools) { foreach (var t in tools) Add(t); }
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;
        internal ToolStrip Strip;
        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(t => { t.Manager = Manager; if (Manager != null) Manager.Build(); });
        }
        public string Key { get; private set; }
        public string Text { get; set; }
        /// <summary>
        /// DockedColumn and DockedRow are stored but never read; each new strip is just docked to
        /// the top, unlike Infragistics, which places docked toolbars by these row and column
        /// values.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    public class ToolbarsCollection : OwnedCollection<UltraToolbar>
    {
        readonly UltraToolbarsManager owner;
        internal ToolbarsCollection(UltraToolbarsManager owner) { this.owner = owner; }
        public UltraToolbar this[string key] { get { return list.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public void AddRange(UltraToolbar[] bars)
        {
            foreach (var b in bars)
            {
                b.Manager = owner;
                foreach (var t in b.Tools) t.Manager = owner;
                list.Add(b);
            }
            owner.Build();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Serialization flags the designer sets; only stored.</summary>
    public class SettingsBase
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>
    /// Shows each toolbar as a ToolStrip in DockWithinContainer (inside its top dock area when there is one):
    /// a ToolStripButton per tool (Name = key, Tag = tool), captions/visibility/enabled from the tool's SharedProps.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        bool init;
        Control container;
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(t => { t.Manager = this; t.IsRoot = true; Sync(); });
            Toolbars = new ToolbarsCollection(this);
            MenuSettings = new SettingsBase();
            ToolbarSettings = new SettingsBase();
        }
        public UltraToolbarsManager(IContainer c) : this() { c.Add(this); }
        public ToolsCollection Tools { get; private set; }
        public ToolbarsCollection Toolbars { get; private set; }
        public SettingsBase MenuSettings { get; private set; }
        public SettingsBase ToolbarSettings { get; private set; }
        public int DesignerFlags { get; set; }
        /// <summary>
        /// LockToolbars, ShowFullMenusDelay and ShowQuickCustomizeButton are only stored here,
        /// while Infragistics uses them to stop toolbars being moved, to time the display of full
        /// menus and to show the quick-customize button.
        /// </summary>
        public bool LockToolbars { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public Control DockWithinContainer { get { return container; } set { container = value; Build(); } }
        public event ToolClickEventHandler ToolClick;
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; Build(); }

        /// <summary>(Re)creates the strips and their buttons.</summary>
        internal void Build()
        {
            if (init || container == null) return;
            foreach (var bar in Toolbars)
            {
                if (bar.Strip == null)
                {
                    bar.Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Name = bar.Key, Text = bar.Text };
                    var area = Areas.Find(a => a.DockedPosition == DockedPosition.Top && a.Parent == container);
                    if (area != null)
                    {
                        area.Dock = DockStyle.Top;
                        bar.Strip.Dock = DockStyle.Top;
                        area.Controls.Add(bar.Strip);
                    }
                    else
                    {
                        bar.Strip.Dock = DockStyle.Top;
                        container.Controls.Add(bar.Strip);
                        bar.Strip.SendToBack();
                    }
                }
                bar.Strip.Items.Clear();
                foreach (var t in bar.Tools)
                {
                    if (t.InstanceProps.IsFirstInGroup && bar.Strip.Items.Count > 0) bar.Strip.Items.Add(new ToolStripSeparator { Tag = t });
                    var b = new ToolStripButton { Name = t.Key, Tag = t, DisplayStyle = ToolStripItemDisplayStyle.Text };
                    b.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(t));
                    bar.Strip.Items.Add(b);
                }
            }
            Sync();
        }

        /// <summary>Puts the tools' shared settings on their buttons.</summary>
        internal void Sync()
        {
            foreach (var bar in Toolbars)
            {
                if (bar.Strip == null) continue;
                foreach (ToolStripItem it in bar.Strip.Items)
                {
                    var sp = ((ToolBase)it.Tag).SharedProps;
                    it.Visible = sp.Visible;
                    if (it is ToolStripSeparator) continue;
                    it.Text = sp.Caption ?? it.Name;
                    it.Enabled = sp.Enabled;
                }
            }
        }
    }

    /// <summary>Edge area the designer places for the manager's toolbars; the top one hosts the toolbar strip.</summary>
    public class UltraToolbarsDockArea : Control
    {
        UltraToolbarsManager manager;
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager?.Areas.Remove(this); manager = value; manager?.Areas.Add(this); }
        }
    }
}

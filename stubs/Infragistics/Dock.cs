// Small working replacement, written for this project from the client's calls:
// a dock manager (Infragistics.Win.UltraWinDock) whose panes float in small tool windows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }

    public abstract class DockablePaneBase
    {
        bool closed;
        internal UltraDockManager Manager;
        public string Text { get; set; }
        public Size Size { get; set; }
        /// <summary>A pane is shown while neither it nor its dock area is closed.</summary>
        public bool Closed { get { return closed; } set { closed = value; Changed(); } }
        internal abstract void Changed();
    }

    /// <summary>A pane holding one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        internal DockAreaPane Area;
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        internal override void Changed() { Area?.Changed(); }
    }

    /// <summary>A group of panes; a floating one is shown in its own small window.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        Form window;
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; Panes = new DockablePanesCollection(this); }
        /// <summary>
        /// Only stored: every area with open panes is shown in its own floating tool window,
        /// whatever its DockedLocation or DockedBefore, where Infragistics docks a non-floating
        /// area against an edge of the host form.
        /// </summary>
        public DockedLocation DockedLocation { get; private set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
        public DockablePanesCollection Panes { get; private set; }

        internal override void Changed()
        {
            if (Manager == null || Manager.Initializing) return;
            var open = new List<DockableControlPane>();
            if (!Closed) foreach (var p in Panes) if (p is DockableControlPane && !p.Closed && ((DockableControlPane)p).Control != null) open.Add((DockableControlPane)p);
            if (open.Count == 0) { if (window != null) window.Hide(); return; }
            if (window == null)
            {
                window = new Form
                {
                    FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                    Location = FloatingLocation, ClientSize = Size.IsEmpty ? new Size(300, 200) : Size
                };
                window.FormClosing += (s, e) =>
                {
                    if (e.CloseReason != CloseReason.UserClosing) return;
                    e.Cancel = true;
                    foreach (var p in Panes) p.Closed = true;
                };
            }
            window.Text = open[0].Text;
            foreach (var p in Panes)
            {
                var c = ((DockableControlPane)p).Control;
                if (c == null) continue;
                if (c.Parent != window) { window.Controls.Add(c); c.Dock = DockStyle.Fill; }
                c.Visible = open.Contains((DockableControlPane)p);
            }
            var host = Manager.HostControl?.FindForm();
            if (host != null && window.Owner != host && !host.IsDisposed) window.Owner = host;
            window.Show();
            window.BringToFront();
        }
    }

    public class DockablePanesCollection : OwnedCollection<DockablePaneBase>
    {
        readonly DockAreaPane owner;
        internal DockablePanesCollection(DockAreaPane owner) { this.owner = owner; }
        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (var p in panes)
            {
                if (p is DockableControlPane) ((DockableControlPane)p).Area = owner;
                p.Manager = owner.Manager;
                list.Add(p);
            }
            owner.Changed();
        }
    }

    public class DockAreasCollection : OwnedCollection<DockAreaPane>
    {
        readonly UltraDockManager owner;
        internal DockAreasCollection(UltraDockManager owner) { this.owner = owner; }
        public void AddRange(DockAreaPane[] areas)
        {
            foreach (var a in areas)
            {
                a.Manager = owner;
                foreach (var p in a.Panes) p.Manager = owner;
                list.Add(a);
                a.Changed();
            }
        }
    }

    /// <summary>All control panes of all dock areas, in order.</summary>
    public class DockableControlPanesCollection
    {
        readonly UltraDockManager owner;
        internal DockableControlPanesCollection(UltraDockManager owner) { this.owner = owner; }
        List<DockableControlPane> All()
        {
            var l = new List<DockableControlPane>();
            foreach (var a in owner.DockAreas) foreach (var p in a.Panes) if (p is DockableControlPane) l.Add((DockableControlPane)p);
            return l;
        }
        public int Count { get { return All().Count; } }
        public DockableControlPane this[int i] { get { return All()[i]; } }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        internal bool Initializing;
        public UltraDockManager() { DockAreas = new DockAreasCollection(this); ControlPanes = new DockableControlPanesCollection(this); }
        public UltraDockManager(IContainer c) : this() { c.Add(this); }
        public Control HostControl { get; set; }
        public DockAreasCollection DockAreas { get; private set; }
        public DockableControlPanesCollection ControlPanes { get; private set; }
        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; foreach (var a in DockAreas) a.Changed(); }
    }

    /// <summary>Designer-made holders of docked windows; plain panels here (the panes float in their own windows).</summary>
    public class WindowDockingArea : Panel { public UltraDockManager Owner { get; set; } }
    public class DockableWindow : Panel { public UltraDockManager Owner { get; set; } }
    public class UnpinnedTabArea : Panel { public UltraDockManager Owner { get; set; } }
    public class AutoHideControl : Panel { public UltraDockManager Owner { get; set; } }
}

// Small working replacement, written for this project from the client's calls:
// labels, buttons and (expandable) group boxes of Infragistics.Win.Misc on top of WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2000, XP, Office2003, VisualStudio2005, Office2007 }

    public class UltraLabel : Label { }

    public class UltraButton : Button { }

    /// <summary>A captioned container.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance header = new Appearance();
        public bool SupportThemes { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        /// <summary>Look of the caption; its fore colour and font are applied to the caption.</summary>
        public Appearance HeaderAppearance { get { return header; } set { header = value ?? new Appearance(); ApplyHeader(); } }
        void ApplyHeader() { if (!header.ForeColor.IsEmpty) ForeColor = header.ForeColor; }
        public void BeginInit() { }
        public void EndInit() { ApplyHeader(); }
    }

    /// <summary>A group box whose panel can be collapsed to the caption line (click the caption or set Expanded).</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        const int CollapsedHeight = 20;
        bool expanded = true;
        string caption = "";
        Size expandedSize;
        public UltraExpandableGroupBox() { base.Text = Mark() + caption; }
        string Mark() { return expanded ? "[-] " : "[+] "; }
        public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = Mark() + caption; } }
        /// <summary>The size taken when expanded.</summary>
        public Size ExpandedSize { get { return expanded ? Size : expandedSize; } set { expandedSize = value; if (expanded && !value.IsEmpty) Size = value; } }
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                if (!value) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) if (c is UltraExpandableGroupBoxPanel) c.Visible = value;
                Size = value ? (expandedSize.IsEmpty ? Size : expandedSize) : new Size(Width, CollapsedHeight);
                base.Text = Mark() + caption;
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CollapsedHeight) Expanded = !Expanded;
        }
    }

    /// <summary>The panel holding an expandable group box's contents.</summary>
    public class UltraExpandableGroupBoxPanel : Panel { }
}

// Stand-in for the ComponentOne C1Ribbon WinForms types the project uses (ribbon form, status bar, label).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum VisualStyle
    {
        Custom, System, Default, OfficeXP, Office2003, Office2003Olive, Office2003Silver,
        Office2007Blue, Office2007Silver, Office2007Black, Office2007SilverTaupe,
        Office2010Blue, Office2010Silver, Office2010Black, Office2013
    }

    /// <summary>A plain Form with a stored visual style.</summary>
    public class C1RibbonForm : Form
    {
        public VisualStyle VisualStyle { get; set; }

        /// <summary>The style the designer keeps for the form; stored only.</summary>
        public VisualStyle VisualStyleHolder { get; set; }

        /// <summary>Background of the client area; same as BackColor here.</summary>
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    /// <summary>A label shown in the status bar.</summary>
    public class RibbonLabel : ToolStripStatusLabel
    {
    }

    /// <summary>Status bar; the right pane items are placed at its right end.</summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        private readonly RightPaneCollection m_RightPaneItems;

        public C1StatusBar()
        {
            m_RightPaneItems = new RightPaneCollection(this);
            Dock = DockStyle.Bottom;
        }

        public VisualStyle VisualStyle { get; set; }
        public RightPaneCollection RightPaneItems { get { return m_RightPaneItems; } }
        public int RightPaneWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public class RightPaneCollection
        {
            private readonly C1StatusBar m_Owner;
            internal RightPaneCollection(C1StatusBar owner) { m_Owner = owner; }

            public void Add(ToolStripItem item)
            {
                item.Alignment = ToolStripItemAlignment.Right;
                m_Owner.Items.Add(item);
            }
        }
    }
}

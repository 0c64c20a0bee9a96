// Stand-in for the ComponentOne C1Command WinForms types the project uses (commands, command menus, toolbars, docking tabs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public enum VisualStyle
    {
        Custom, System, Default, OfficeXP, Office2003, Office2003Olive, Office2003Silver,
        Office2007Blue, Office2007Silver, Office2007Black, Office2007SilverTaupe,
        Office2010Blue, Office2010Silver, Office2010Black, Office2013
    }

    [Flags]
    public enum ButtonLookFlags { Default = 0, Text = 1, Image = 2, TextAndImage = 3 }

    public enum C1AnimationEnum { System, None, Fade, Slide, Unfold }
    public enum DockingStyle { Default, Left, Right, Top, Bottom, LeftSliding, RightSliding, TopSliding, BottomSliding }

    public enum TabStyleEnum
    {
        Default, Classic, Composite, ExcelBlue, Office2003, Office2007, Office2010, OfficeOutlook,
        OutlookBar, Rounded, Sloping, TopCornersRounded, VS2005, VS2005Tabbed, WindowsXP
    }

    public enum TabSizeModeEnum { Normal, FitToHeader, FitToSpace, FitToText, Fixed }

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(C1CommandLink callerLink) { CallerLink = callerLink; }
        public C1CommandLink CallerLink { get; private set; }
    }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    /// <summary>A command shown by the links that point at it; Click is raised when a link is clicked.</summary>
    [DesignTimeVisible(false)]
    public class C1Command : Component
    {
        private string m_sText = "";
        private Image m_Image;
        private Icon m_Icon;
        private bool m_bEnabled = true;
        private bool m_bVisible = true;
        private bool m_bPressed;
        private string m_sToolTipText;

        /// <summary>Raised when a property shown by the links changes.</summary>
        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public string Name { get; set; }
        public string ShortcutText { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool DropDown { get; set; }
        public object UserData { get; set; }

        public string Text { get { return m_sText; } set { m_sText = value ?? ""; OnChanged(); } }
        public Image Image { get { return m_Image; } set { m_Image = value; OnChanged(); } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; OnChanged(); } }
        public bool Enabled { get { return m_bEnabled; } set { m_bEnabled = value; OnChanged(); } }
        public bool Visible { get { return m_bVisible; } set { m_bVisible = value; OnChanged(); } }
        public bool Pressed { get { return m_bPressed; } set { m_bPressed = value; OnChanged(); } }
        public string ToolTipText { get { return m_sToolTipText; } set { m_sToolTipText = value; OnChanged(); } }

        public event ClickEventHandler Click;

        public void PerformClick() { PerformClick(null); }

        internal void PerformClick(C1CommandLink link)
        {
            if (m_bEnabled && Click != null) Click(this, new ClickEventArgs(link));
        }

        internal Image ShownImage { get { return m_Image ?? (m_Icon != null ? m_Icon.ToBitmap() : null); } }
    }

    /// <summary>A command whose links drop down as a menu.</summary>
    public class C1CommandMenu : C1Command
    {
        private readonly C1CommandLinks m_Links = new C1CommandLinks();

        public C1CommandLinks CommandLinks { get { return m_Links; } }
        /// <summary>
        /// HideNonRecentLinks is only stored, and FillDropDown always lists every link.
        /// C1CommandMenu instead hides links that were not used recently, other than AlwaysRecent
        /// ones, until the menu is expanded.
        /// </summary>
        public bool HideNonRecentLinks { get; set; }
        /// <summary>
        /// VisualStyle and VisualStyleBase are only stored here and on the other types. C1Command
        /// applies them to the way menus, toolbars and tabs are drawn.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        /// <summary>Raised before the menu opens.</summary>
        public event EventHandler Popup;

        internal void OnPopup()
        {
            if (Popup != null) Popup(this, EventArgs.Empty);
        }

        /// <summary>Fills a drop-down with one menu item per link.</summary>
        internal void FillDropDown(ToolStripItemCollection items)
        {
            foreach (ToolStripItem old in new ArrayList(items)) old.Dispose();
            items.Clear();
            foreach (C1CommandLink link in m_Links)
            {
                if (link.Delimiter && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.CreateItem(true));
            }
        }
    }

    /// <summary>Places a command on a toolbar or menu; each placement is one ToolStrip item.</summary>
    [DesignTimeVisible(false)]
    public class C1CommandLink : Component
    {
        private C1Command m_Command;
        private string m_sText;
        private readonly List<ToolStripItem> m_Items = new List<ToolStripItem>();

        public C1CommandLink() { }
        public C1CommandLink(C1Command command) { Command = command; }

        public C1Command Command
        {
            get { return m_Command; }
            set
            {
                if (m_Command != null) m_Command.Changed -= Command_Changed;
                m_Command = value;
                if (m_Command != null) m_Command.Changed += Command_Changed;
                UpdateItems();
                if (CommandChanged != null) CommandChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The kind of item may change with the command, so the owner rebuilds its items.</summary>
        internal event EventHandler CommandChanged;

        /// <summary>Text of the link; the command's text when not set.</summary>
        public string Text
        {
            get { return string.IsNullOrEmpty(m_sText) && m_Command != null ? m_Command.Text : m_sText; }
            set { m_sText = value; UpdateItems(); }
        }

        public int SortOrder { get; set; }
        public ButtonLookFlags ButtonLook { get; set; }
        public bool Delimiter { get; set; }
        public bool AlwaysRecent { get; set; }
        /// <summary>
        /// MergeType is only stored, and no menu merging happens in this stub, unlike C1Command,
        /// which merges command menus following it.
        /// </summary>
        public MenuMerge MergeType { get; set; }
        public string ToolTipText { get; set; }

        private void Command_Changed(object sender, EventArgs e) { UpdateItems(); }

        internal ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item;
            C1CommandMenu menu = m_Command as C1CommandMenu;
            if (inMenu)
            {
                ToolStripMenuItem mi = new ToolStripMenuItem();
                if (menu != null)
                {
                    mi.DropDownItems.Add(new ToolStripSeparator());
                    mi.DropDownOpening += (s, e) => { menu.OnPopup(); menu.FillDropDown(mi.DropDownItems); };
                }
                item = mi;
            }
            else if (menu != null)
            {
                ToolStripDropDownButton db = new ToolStripDropDownButton();
                db.DropDownItems.Add(new ToolStripSeparator());
                db.DropDownOpening += (s, e) => { menu.OnPopup(); menu.FillDropDown(db.DropDownItems); };
                item = db;
            }
            else
            {
                item = new ToolStripButton();
            }
            item.Click += (s, e) =>
            {
                if (m_Command != null && !(menu != null && menu.CommandLinks.Count > 0)) m_Command.PerformClick(this);
            };
            m_Items.Add(item);
            item.Disposed += (s, e) => m_Items.Remove(item);
            UpdateItem(item);
            return item;
        }

        private void UpdateItems()
        {
            foreach (ToolStripItem item in m_Items.ToArray()) UpdateItem(item);
        }

        private void UpdateItem(ToolStripItem item)
        {
            if (m_Command == null) return;
            item.Text = Text;
            item.Image = m_Command.ShownImage;
            item.Enabled = m_Command.Enabled;
            item.Visible = m_Command.Visible;
            item.ToolTipText = ToolTipText ?? m_Command.ToolTipText;
            bool inMenu = item is ToolStripMenuItem;
            ButtonLookFlags look = ButtonLook == ButtonLookFlags.Default ? (inMenu ? ButtonLookFlags.TextAndImage : ButtonLookFlags.Image) : ButtonLook;
            if (!inMenu && item.Image == null) look |= ButtonLookFlags.Text;
            item.DisplayStyle = look == ButtonLookFlags.Text ? ToolStripItemDisplayStyle.Text
                : look == ButtonLookFlags.Image ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            ToolStripButton b = item as ToolStripButton;
            if (b != null) b.Checked = m_Command.Pressed;
            ToolStripMenuItem mi = item as ToolStripMenuItem;
            if (mi != null) mi.ShortcutKeyDisplayString = m_Command.ShortcutText;
        }
    }

    /// <summary>Links of a toolbar or menu; the owner is told when they change.</summary>
    public class C1CommandLinks : CollectionBase
    {
        internal event EventHandler Changed;

        public C1CommandLink this[int index] { get { return (C1CommandLink)List[index]; } }
        public int Add(C1CommandLink link) { return List.Add(link); }
        public void AddRange(C1CommandLink[] links) { foreach (C1CommandLink l in links) List.Add(l); }
        public void Insert(int index, C1CommandLink link) { List.Insert(index, link); }
        public void Remove(C1CommandLink link) { List.Remove(link); }
        public bool Contains(C1CommandLink link) { return List.Contains(link); }
        public int IndexOf(C1CommandLink link) { return List.IndexOf(link); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((C1CommandLink)value).CommandChanged += Link_CommandChanged;
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((C1CommandLink)value).CommandChanged -= Link_CommandChanged;
            OnChanged();
        }

        protected override void OnClear()
        {
            foreach (C1CommandLink l in List) l.CommandChanged -= Link_CommandChanged;
        }

        protected override void OnClearComplete() { OnChanged(); }

        private void Link_CommandChanged(object sender, EventArgs e) { OnChanged(); }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class C1Commands : CollectionBase
    {
        public C1Command this[int index] { get { return (C1Command)List[index]; } }
        public int Add(C1Command command) { return List.Add(command); }
        public void AddRange(C1Command[] commands) { foreach (C1Command c in commands) List.Add(c); }
        public bool Contains(C1Command command) { return List.Contains(command); }
    }

    /// <summary>Holds the commands of a form and runs their shortcuts for the owner form.</summary>
    public class C1CommandHolder : Component, ISupportInitialize
    {
        private readonly C1Commands m_Commands = new C1Commands();
        private Form m_Owner;

        public C1CommandHolder() { }
        public C1CommandHolder(IContainer container) { container.Add(this); }

        public C1Commands Commands { get { return m_Commands; } }
        /// <summary>
        /// Animation is only stored, so menus open without the fade, slide or unfold effects that
        /// C1Command plays.
        /// </summary>
        public C1AnimationEnum Animation { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public Form Owner
        {
            get { return m_Owner; }
            set
            {
                if (m_Owner != null) m_Owner.KeyDown -= Owner_KeyDown;
                m_Owner = value;
                if (m_Owner != null)
                {
                    m_Owner.KeyPreview = true;
                    m_Owner.KeyDown += Owner_KeyDown;
                }
            }
        }

        private void Owner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyData == Keys.None) return;
            foreach (C1Command c in m_Commands)
            {
                if (c.Shortcut != Shortcut.None && (Keys)c.Shortcut == e.KeyData && c.Enabled && c.Visible)
                {
                    c.PerformClick();
                    e.Handled = true;
                    return;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolBarBorder
    {
        public int Width { get; set; }
        public BorderStyle Style { get; set; }
    }

    /// <summary>Toolbar over ToolStrip: one button (or drop-down button for a command menu) per link.</summary>
    public class C1ToolBar : ToolStrip
    {
        private readonly C1CommandLinks m_Links = new C1CommandLinks();
        private readonly ToolBarBorder m_Border = new ToolBarBorder();

        public C1ToolBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            m_Links.Changed += (s, e) => FillItems();
        }

        private void FillItems()
        {
            SuspendLayout();
            foreach (ToolStripItem item in new ArrayList(Items)) item.Dispose();
            Items.Clear();
            foreach (C1CommandLink link in m_Links)
            {
                if (link.Delimiter && Items.Count > 0) Items.Add(new ToolStripSeparator());
                Items.Add(link.CreateItem(false));
            }
            ResumeLayout();
        }

        public C1CommandLinks CommandLinks { get { return m_Links; } }
        public C1CommandHolder CommandHolder { get; set; }
        public ToolBarBorder Border { get { return m_Border; } }
        /// <summary>
        /// Movable, Wrap, WrapText and ButtonLookEnforceVert have no effect here. A C1ToolBar can
        /// be dragged to another place and wraps its buttons.
        /// </summary>
        public bool Movable { get; set; }
        public bool Wrap { get; set; }
        public bool WrapText { get; set; }
        public bool ButtonLookEnforceVert { get; set; }
        public bool ShowToolTips { get { return ShowItemToolTips; } set { ShowItemToolTips = value; } }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
    }

    /// <summary>A docking area: a plain panel holding a docking tab.</summary>
    public class C1CommandDock : Panel, ISupportInitialize
    {
        /// <summary>
        /// AllowFloat and DockingStyle are only stored. This panel neither docks by them nor lets
        /// its tab float in its own window, as C1CommandDock does.
        /// </summary>
        public bool AllowFloat { get; set; }
        public DockingStyle DockingStyle { get; set; }
        public int Id { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Tab control. A page with TabVisible false leaves the shown tabs but keeps its place:
    /// TabPages and SelectedIndex count every page, shown or not, and Controls.Find still finds it.
    /// </summary>
    public class C1DockingTab : TabControl, ISupportInitialize
    {
        private readonly List<C1DockingTabPage> m_AllPages = new List<C1DockingTabPage>();
        private readonly PageCollection m_Pages;
        private bool m_bCanAutoHide;
        private bool m_bAutoHiding;

        public C1DockingTab()
        {
            m_Pages = new PageCollection(this);
        }

        public class PageCollection : IEnumerable
        {
            private readonly C1DockingTab m_Owner;
            internal PageCollection(C1DockingTab owner) { m_Owner = owner; }

            public int Count { get { return m_Owner.m_AllPages.Count; } }
            public C1DockingTabPage this[int index] { get { return m_Owner.m_AllPages[index]; } }

            public C1DockingTabPage this[string name]
            {
                get { return m_Owner.m_AllPages.Find(p => p.Name == name); }
            }

            public void Add(C1DockingTabPage page) { m_Owner.Controls.Add(page); }
            public bool Contains(C1DockingTabPage page) { return m_Owner.m_AllPages.Contains(page); }
            public int IndexOf(C1DockingTabPage page) { return m_Owner.m_AllPages.IndexOf(page); }
            public IEnumerator GetEnumerator() { return m_Owner.m_AllPages.GetEnumerator(); }
        }

        public new PageCollection TabPages { get { return m_Pages; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            C1DockingTabPage page = e.Control as C1DockingTabPage;
            if (page != null && !m_AllPages.Contains(page))
            {
                m_AllPages.Add(page);
                page.m_Owner = this;
            }
        }

        /// <summary>Shows or hides a page's tab, keeping the order of the pages.</summary>
        internal void SetTabVisible(C1DockingTabPage page, bool visible)
        {
            TabControl.TabPageCollection shown = base.TabPages;
            if (!visible)
            {
                if (shown.Contains(page)) shown.Remove(page);
                // The real control keeps a hidden page among its controls: it stays in the tree, hidden in a shown page.
                if (shown.Count > 0) { shown[0].Controls.Add(page); page.Hide(); }
                return;
            }
            if (shown.Contains(page)) return;
            int pos = 0;
            foreach (C1DockingTabPage p in m_AllPages)
            {
                if (p == page) break;
                if (shown.Contains(p)) pos++;
            }
            shown.Insert(pos, page);
        }

        /// <summary>Index of the selected page among all pages; selecting a hidden page does nothing.</summary>
        public new int SelectedIndex
        {
            get { return SelectedTab == null ? -1 : m_AllPages.IndexOf(SelectedTab as C1DockingTabPage); }
            set
            {
                if (value < 0 || value >= m_AllPages.Count) { base.SelectedIndex = -1; return; }
                if (base.TabPages.Contains(m_AllPages[value])) SelectedTab = m_AllPages[value];
            }
        }

        /// <summary>Only the chosen tab's page shows: a page the code showed while another tab was chosen is hidden.</summary>
        private void HideOtherPages()
        {
            foreach (C1DockingTabPage page in m_AllPages)
                if (page != SelectedTab) page.Hide();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            HideOtherPages();
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>A click on the tab already chosen shows its page too.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HideOtherPages();
        }

        public bool CanAutoHide
        {
            get { return m_bCanAutoHide; }
            set { m_bCanAutoHide = value; if (CanAutoHideChanged != null) CanAutoHideChanged(this, EventArgs.Empty); }
        }

        public bool AutoHiding
        {
            // Setting AutoHiding only raises the event; nothing slides out of view as it does in
            // C1DockingTab.
            get { return m_bAutoHiding; }
            set { m_bAutoHiding = value; if (AutoHidingChanged != null) AutoHidingChanged(this, EventArgs.Empty); }
        }

        public event EventHandler CanAutoHideChanged;
        public event EventHandler AutoHidingChanged;

        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        /// <summary>
        /// TabStyle, TabSizeMode, the spacings, Animate, CanMoveTabs, ShowCaption, SelectedTabBold
        /// and the other plain properties below are only stored. The tabs keep the standard
        /// TabControl look and behaviour, while C1DockingTab draws and handles tabs according to
        /// them.
        /// </summary>
        public TabStyleEnum TabStyle { get; set; }
        public TabSizeModeEnum TabSizeMode { get; set; }
        public int TabsSpacing { get; set; }
        public int TabAreaSpacing { get; set; }
        public bool TabsCanFocus { get; set; }
        public bool AcceptsCtrlTab { get; set; }
        public bool Animate { get; set; }
        public bool CanMoveTabs { get; set; }
        public bool KeepClosedPages { get; set; }
        public bool SelectedTabBold { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowSingleTab { get; set; }
        public ButtonLookFlags TabLook { get; set; }
        public BorderStyle BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1DockingTabPage : TabPage
    {
        internal C1DockingTab m_Owner;
        private bool m_bTabVisible = true;

        /// <summary>Whether the page's tab is shown.</summary>
        public bool TabVisible
        {
            get { return m_bTabVisible; }
            set
            {
                m_bTabVisible = value;
                if (m_Owner != null) m_Owner.SetTabVisible(this, value);
            }
        }

        /// <summary>
        /// Image, CaptionVisible and TabBackColor are only stored. C1DockingTabPage shows the image
        /// on its tab, a caption and the tab colour.
        /// </summary>
        public Image Image { get; set; }
        public bool CaptionVisible { get; set; }
        public Color TabBackColor { get; set; }
    }
}

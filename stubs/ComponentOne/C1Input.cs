// Stand-in for the ComponentOne C1Input WinForms types the project uses (button, text box, label, picture box, drop-down control).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// Imitates ComponentOne input controls with plain WinForms controls: VisualStyle,
    /// VisualStyleBaseStyle and BorderColor are only stored and change nothing on screen, where the
    /// library's controls draw with the chosen style and colour. C1PictureBox adds nothing to
    /// PictureBox. BeginInit and EndInit do nothing here, so settings made between them take effect
    /// one by one as they are set.
    /// </summary>
    public enum VisualStyle
    {
        Custom, System, Default, OfficeXP, Office2003, Office2003Olive, Office2003Silver,
        Office2007Blue, Office2007Silver, Office2007Black, Office2007SilverTaupe,
        Office2010Blue, Office2010Silver, Office2010Black, Office2013
    }

    public class C1Button : Button
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
    }

    public class C1Label : Label, ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool TextDetached { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1PictureBox : PictureBox
    {
    }

    public class C1TextBox : TextBox, ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool TextDetached { get; set; }
        public Color BorderColor { get; set; }

        /// <summary>The edited value; the text of the box.</summary>
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1, Modal = 2, UpDown = 4 }

    public class DropDownClosedEventArgs : EventArgs
    {
        public DropDownClosedEventArgs(bool selectionCommitted) { SelectionCommitted = selectionCommitted; }
        public bool SelectionCommitted { get; private set; }
    }

    public delegate void DropDownClosedEventHandler(object sender, DropDownClosedEventArgs e);

    /// <summary>Base of the form shown under a C1DropDownControl; a borderless form.</summary>
    public class DropDownForm : Form
    {
        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        /// <summary>Closes when it loses focus, as a drop-down does.</summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }
    }

    /// <summary>
    /// Text box with a drop-down button. The button opens a form of the class named by
    /// DropDownFormClassName below the control; hiding that form raises DropDownClosed.
    /// </summary>
    public class C1DropDownControl : UserControl, ISupportInitialize
    {
        private readonly TextBox m_Text = new TextBox();
        private readonly Button m_Button = new Button();
        private Form m_DropDown;

        public C1DropDownControl()
        {
            m_Button.Text = "\u25BC";
            m_Button.Width = 18;
            m_Button.Dock = DockStyle.Right;
            m_Button.Click += (s, e) => OpenDropDown();
            m_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            m_Text.Dock = DockStyle.Fill;
            m_Text.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(m_Text);
            Controls.Add(m_Button);
        }

        public override string Text
        {
            get { return m_Text.Text; }
            set { m_Text.Text = value; }
        }

        public string DropDownFormClassName { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; }
        public bool TextDetached { get; set; }
        public Color BorderColor { get; set; }
        public event DropDownClosedEventHandler DropDownClosed;

        public void OpenDropDown()
        {
            if (m_DropDown == null || m_DropDown.IsDisposed)
            {
                Type t = null;
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    if (t == null && !string.IsNullOrEmpty(DropDownFormClassName)) t = a.GetType(DropDownFormClassName);
                if (t == null) return;
                m_DropDown = (Form)Activator.CreateInstance(t);
                m_DropDown.VisibleChanged += (s, e) =>
                {
                    if (!m_DropDown.Visible && DropDownClosed != null) DropDownClosed(this, new DropDownClosedEventArgs(true));
                };
            }
            m_DropDown.Location = PointToScreen(new Point(0, Height));
            m_DropDown.Show(FindForm());
            m_DropDown.Activate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

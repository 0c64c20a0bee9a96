// Stand-in for the OVT custom-controls library: Brand ids, CollapsiblePanel and the types the code names in aliases.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OVT
{
    /// <summary>
    /// Brand ids compared with G_iBrandID. The numbers are not shown by any caller; they follow
    /// the Brands_Ref ids the code uses elsewhere (Becker drives the RTK group, brand 3).
    /// </summary>
    public enum Brand
    {
        Primary = 1,
        Alternate = 2,
        Becker = 3
    }
}

namespace OVT.CustomControls
{
    /// <summary>
    /// A panel with a gradient header bar; when collapsible, a click on the header folds the
    /// panel down to the header and a second click opens it again.
    /// </summary>
    public class CollapsiblePanel : Panel
    {
        private const int HeaderHeight = 22;
        private string m_sHeaderText = "";
        private Font m_HeaderFont = new Font("Verdana", 8.25F, FontStyle.Bold);
        private Image m_HeaderImage;
        private Color m_HeaderLeftColor = Color.SlateGray;
        private Color m_HeaderRightColor = Color.White;
        private Color m_HeaderTextColor = Color.White;
        private bool m_bShowHeaderSeparator = true;
        private bool m_bCollapsed;
        private int m_iExpandedHeight;

        public CollapsiblePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(0, HeaderHeight, 0, 0);
        }

        public bool IsCollapsible { get; set; } = true;

        public string HeaderText
        {
            get { return m_sHeaderText; }
            set { m_sHeaderText = value ?? ""; Invalidate(); }
        }

        public Font HeaderFont
        {
            get { return m_HeaderFont; }
            set { m_HeaderFont = value; Invalidate(); }
        }

        public Image HeaderImage
        {
            get { return m_HeaderImage; }
            set { m_HeaderImage = value; Invalidate(); }
        }

        public Color HeaderLeftColor
        {
            get { return m_HeaderLeftColor; }
            set { m_HeaderLeftColor = value; Invalidate(); }
        }

        public Color HeaderRightColor
        {
            get { return m_HeaderRightColor; }
            set { m_HeaderRightColor = value; Invalidate(); }
        }

        public Color HeaderTextColor
        {
            get { return m_HeaderTextColor; }
            set { m_HeaderTextColor = value; Invalidate(); }
        }

        public bool ShowHeaderSeparator
        {
            get { return m_bShowHeaderSeparator; }
            set { m_bShowHeaderSeparator = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rcHeader = new Rectangle(0, 0, Width, HeaderHeight);
            if (rcHeader.Width <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(rcHeader, m_HeaderLeftColor, m_HeaderRightColor, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, rcHeader);
            }
            int iTextLeft = 4;
            if (m_HeaderImage != null)
            {
                e.Graphics.DrawImage(m_HeaderImage, 2, 2, HeaderHeight - 4, HeaderHeight - 4);
                iTextLeft += HeaderHeight;
            }
            TextRenderer.DrawText(e.Graphics, m_sHeaderText, m_HeaderFont ?? Font, new Rectangle(iTextLeft, 0, Width - iTextLeft, HeaderHeight), m_HeaderTextColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (m_bShowHeaderSeparator)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!IsCollapsible || e.Y >= HeaderHeight)
            {
                return;
            }
            if (m_bCollapsed)
            {
                Height = m_iExpandedHeight;
            }
            else
            {
                m_iExpandedHeight = Height;
                Height = HeaderHeight;
            }
            m_bCollapsed = !m_bCollapsed;
        }
    }

    /// <summary>Named by a using alias only; the code calls no member.</summary>
    public class ListItem
    {
    }

    /// <summary>Named by a using alias only; the code calls no member.</summary>
    public class CustomControls
    {
    }
}

namespace OVT.Solutions.OV.UI.CustomControls
{
    /// <summary>Named by a using alias only; the code calls no member.</summary>
    public class PopUpForm : Form
    {
    }
}

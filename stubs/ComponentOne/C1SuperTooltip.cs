// Stand-in for the ComponentOne C1SuperTooltip WinForms type the project uses (tooltip taking HTML text, shown as plain text).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    /// <summary>A ToolTip that accepts the HTML the callers pass and shows it as plain text.</summary>
    public class C1SuperTooltip : ToolTip
    {
        private IWin32Window m_LastWindow;

        public C1SuperTooltip() { }
        public C1SuperTooltip(IContainer container) : base(container) { }

        /// <summary>A transparent colour is not passed on: the WinForms tooltip refuses it.</summary>
        public new System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        /// <summary>Line breaks for br, p, div, li and hr; other tags removed; entities decoded.</summary>
        public static string PlainText(string html)
        {
            if (string.IsNullOrEmpty(html)) return html;
            string s = Regex.Replace(html, @"<\s*(br|hr)\s*/?\s*>|<\s*/\s*(p|div|li|tr)\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            return WebUtility.HtmlDecode(s).Trim();
        }

        public new void SetToolTip(Control control, string caption) { base.SetToolTip(control, PlainText(caption)); }

        public new void Show(string text, IWin32Window window)
        {
            m_LastWindow = window;
            base.Show(PlainText(text), window);
        }

        public new void Show(string text, IWin32Window window, int duration)
        {
            m_LastWindow = window;
            base.Show(PlainText(text), window, duration);
        }

        public new void Show(string text, IWin32Window window, int x, int y)
        {
            m_LastWindow = window;
            base.Show(PlainText(text), window, x, y);
        }

        public new void Show(string text, IWin32Window window, int x, int y, int duration)
        {
            m_LastWindow = window;
            base.Show(PlainText(text), window, x, y, duration);
        }

        public new void Show(string text, IWin32Window window, Point point)
        {
            m_LastWindow = window;
            base.Show(PlainText(text), window, point);
        }

        /// <summary>Hides the tip last shown with Show.</summary>
        public void Hide()
        {
            if (m_LastWindow != null) base.Hide(m_LastWindow);
        }

        public Font Font { get; set; }
        public double Opacity { get; set; }
        public Color BorderColor { get; set; }
        public Image BackgroundImage { get; set; }
        public bool RoundedCorners { get; set; }
    }
}

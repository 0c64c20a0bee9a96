namespace MelvoLin.Properties
{
    /// <summary>
    /// Typed access to Resources.resx: the message-box icons (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("MelvoLin.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Msg_error
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Msg_error", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Msg_info
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Msg_info", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Msg_question
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Msg_question", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Msg_success
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Msg_success", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Msg_warning
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Msg_warning", resourceCulture); }
        }
    }
}

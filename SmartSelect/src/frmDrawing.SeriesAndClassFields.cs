namespace SmartSelect
{
    public partial class frmDrawing
    {
        /// <summary>
        /// Valve series, class and end connection the drawings are loaded for; set by the
        /// constructor that takes them, zero with the default constructor.
        /// </summary>
        private int intSeries, intClass, intEndConn;
    }
}

// Stand-in for Microsoft.Reporting.WinForms (ReportViewer/LocalReport): keeps the report set-up and renders the
// report file's parameters and data rows as plain text (PDF or workbook); no layout.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public class ReportViewer : Control
    {
        private LocalReport m_LocalReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return m_LocalReport; }
        }

        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>Back to a fresh local report: no path, data sources, parameters or handlers.</summary>
        public void Reset()
        {
            m_LocalReport = new LocalReport();
            ProcessingMode = ProcessingMode.Local;
        }

        /// <summary>Nothing is drawn by this stand-in, so there is nothing to refresh.</summary>
        public void RefreshReport()
        {
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection m_DataSources = new ReportDataSourceCollection();
        private readonly Dictionary<string, ReportParameter> m_Parameters = new Dictionary<string, ReportParameter>(StringComparer.OrdinalIgnoreCase);

        public event SubreportProcessingEventHandler SubreportProcessing;

        public string ReportPath { get; set; }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return m_DataSources; }
        }

        /// <summary>The parameters set so far, by name (a later value replaces an earlier one).</summary>
        public IEnumerable<ReportParameter> Parameters
        {
            get { return m_Parameters.Values; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // Any name is taken here, even one the report file does not define; the
                    // library rejects a parameter the definition lacks.
                    m_Parameters[parameter.Name] = parameter;
                }
            }
        }

        /// <summary>
        /// The body is empty, whereas the library's Refresh has the report processed again with the
        /// current data; here Render reads the data sources anew on each call anyway.
        /// </summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Renders the report file at ReportPath as plain text: the report's parameters with their
        /// values, then the rows of each data set the file names (one "column: value" line per
        /// field); every subreport the file names is asked for its data through
        /// SubreportProcessing and read from its own file beside the report. PDF gives a plain PDF
        /// with the lines as text, Excel a workbook with label and value in two columns.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            string sFormat = (format ?? "").ToUpperInvariant();
            switch (sFormat)
            {
                case "PDF":
                    mimeType = "application/pdf";
                    fileNameExtension = "pdf";
                    break;
                case "EXCEL":
                    mimeType = "application/vnd.ms-excel";
                    fileNameExtension = "xls";
                    break;
                case "EXCELOPENXML":
                    mimeType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    fileNameExtension = "xlsx";
                    break;
                case "WORD":
                    mimeType = "application/msword";
                    fileNameExtension = "doc";
                    break;
                // An unknown format still renders, as a workbook named with that format as its
                // extension, whereas the library refuses a rendering format it does not have.
                default:
                    mimeType = "application/octet-stream";
                    fileNameExtension = sFormat.ToLowerInvariant();
                    break;
            }
            encoding = null;
            streams = new string[0];
            // No warnings or extra streams are ever returned here, whereas the library's renderers
            // can report them.
            warnings = new Warning[0];

            string sPath = ReportFile.MapPath(ReportPath);
            if (!File.Exists(sPath))
            {
                throw new LocalProcessingException("The report definition for report '" + Path.GetFileNameWithoutExtension(sPath) + "' has not been specified: " + ReportPath);
            }
            XDocument docReport = XDocument.Load(sPath);
            XNamespace ns = docReport.Root.Name.Namespace;
            List<string[]> lstLines = new List<string[]>();
            lstLines.Add(new[] { Path.GetFileNameWithoutExtension(sPath), "" });
            foreach (XElement parameter in docReport.Descendants(ns + "ReportParameter"))
            {
                ReportParameter value;
                // A parameter never set appears with an empty value here, where the library uses
                // the definition's default or fails when there is none.
                m_Parameters.TryGetValue((string)parameter.Attribute("Name"), out value);
                lstLines.Add(new[] { (string)parameter.Attribute("Name"), value == null ? "" : string.Join(", ", value.Values) });
            }
            ReportFile.AddDataSets(docReport, m_DataSources, true, lstLines);
            foreach (XElement subreport in docReport.Descendants(ns + "Subreport"))
            {
                string sName = (string)subreport.Element(ns + "ReportName");
                SubreportProcessingEventArgs args = new SubreportProcessingEventArgs(sName);
                if (SubreportProcessing != null)
                {
                    SubreportProcessing(this, args);
                }
                string sSubPath = Path.Combine(Path.GetDirectoryName(sPath), sName + ".rdlc");
                if (!File.Exists(sSubPath))
                {
                    lstLines.Add(new[] { "Error: Subreport could not be shown.", sName });
                    continue;
                }
                ReportFile.AddDataSets(XDocument.Load(sSubPath), args.DataSources, false, lstLines);
            }
            return sFormat == "PDF" ? ReportFile.Pdf(lstLines) : ReportFile.Workbook(Path.GetFileNameWithoutExtension(sPath), lstLines);
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
            : this(name, value, true)
        {
        }

        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            Values = new List<string> { value };
            Visible = visible;
        }

        public string Name { get; set; }

        public List<string> Values { get; private set; }

        public bool Visible { get; set; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class Warning
    {
    }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message)
            : base(message)
        {
        }
    }
}

// Stand-in for Microsoft.Reporting.WinForms (ReportViewer/LocalReport): keeps the report set-up, renders nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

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
                    m_Parameters[parameter.Name] = parameter;
                }
            }
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// No report engine here: the output is empty, with the MIME type and extension of the
        /// format asked for and no warnings.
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
                default:
                    mimeType = "application/octet-stream";
                    fileNameExtension = sFormat.ToLowerInvariant();
                    break;
            }
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            return new byte[0];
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
}

// Part of the ReportViewer stand-in: reads a report file's data sets and writes the rendered lines as a plain PDF or workbook.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ExcelInterop;

namespace Microsoft.Reporting.WinForms
{
    internal static class ReportFile
    {
        private const int iLinesPerPage = 64;

        public static string MapPath(string sPath)
        {
            return XlsxFile.MapPath(sPath);
        }

        /// <summary>
        /// Adds the rows of each data set the report file names, from the data source of that
        /// name (the fields that hold a value; images are left out). A main report without one fails as the viewer does; a subreport without one shows
        /// nothing.
        /// </summary>
        public static void AddDataSets(XDocument docReport, IEnumerable<ReportDataSource> sources, bool bMainReport, List<string[]> lstLines)
        {
            XNamespace ns = docReport.Root.Name.Namespace;
            foreach (XElement dataSet in docReport.Descendants(ns + "DataSet"))
            {
                string sName = (string)dataSet.Attribute("Name");
                ReportDataSource source = sources.FirstOrDefault(s => string.Equals(s.Name, sName, StringComparison.OrdinalIgnoreCase));
                if (source == null)
                {
                    if (bMainReport)
                    {
                        throw new LocalProcessingException("A data source instance has not been supplied for the data source '" + sName + "'.");
                    }
                    continue;
                }
                // Only a DataTable value is read here, so any other kind of value is skipped and
                // shows nothing. The real ReportDataSource also accepts values such as an
                // IEnumerable of objects and renders their rows.
                DataTable dtData = source.Value as DataTable;
                if (dtData == null)
                {
                    continue;
                }
                lstLines.Add(new[] { sName, "" });
                foreach (DataRow drRow in dtData.Rows)
                {
                    foreach (DataColumn column in dtData.Columns)
                    {
                        string sValue = Convert.ToString(drRow[column], CultureInfo.CurrentCulture);
                        // The real viewer lays out only the fields its report design places, and
                        // can draw images from byte-array fields. This stub ignores the design,
                        // drops byte arrays, and turns every other non-blank field into its own
                        // label/value line.
                        if (!(drRow[column] is byte[]) && sValue.Trim().Length != 0)
                        {
                            lstLines.Add(new[] { column.ColumnName, sValue });
                        }
                    }
                    lstLines.Add(new[] { "", "" });
                }
            }
        }

        /// <summary>A plain PDF: Helvetica text, "label: value" per line, a new page every 64 lines.</summary>
        public static byte[] Pdf(List<string[]> lstLines)
        {
            // The real PDF renderer reproduces the report's page layout, fonts and images. This
            // stub writes only the collected label/value lines as plain Helvetica text.
            List<string> lstObjects = new List<string>();
            lstObjects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            lstObjects.Add(null);
            lstObjects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            List<string> lstKids = new List<string>();
            for (int iFirst = 0; iFirst == 0 || iFirst < lstLines.Count; iFirst += iLinesPerPage)
            {
                StringBuilder sbContent = new StringBuilder("BT /F1 9 Tf 11 TL 40 760 Td\n");
                foreach (string[] line in lstLines.Skip(iFirst).Take(iLinesPerPage))
                {
                    string sText = line[1].Length == 0 ? line[0] : line[0] + ": " + line[1];
                    sbContent.Append("(" + sText.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ") + ") Tj T*\n");
                }
                sbContent.Append("ET");
                lstObjects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(sbContent.ToString()) + " >>\nstream\n" + sbContent + "\nendstream");
                lstObjects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (lstObjects.Count) + " 0 R >>");
                lstKids.Add(lstObjects.Count + " 0 R");
            }
            lstObjects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", lstKids) + "] /Count " + lstKids.Count + " >>";

            Encoding encoding = Encoding.GetEncoding(1252);
            MemoryStream stream = new MemoryStream();
            List<long> lstOffsets = new List<long>();
            Action<string> write = s => { byte[] bytes = encoding.GetBytes(s); stream.Write(bytes, 0, bytes.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < lstObjects.Count; i++)
            {
                lstOffsets.Add(stream.Position);
                write((i + 1) + " 0 obj\n" + lstObjects[i] + "\nendobj\n");
            }
            long lXref = stream.Position;
            write("xref\n0 " + (lstObjects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long lOffset in lstOffsets)
            {
                write(lOffset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            }
            write("trailer\n<< /Size " + (lstObjects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + lXref + "\n%%EOF\n");
            return stream.ToArray();
        }

        /// <summary>A workbook of one sheet named after the report: label in column A, value in column B.</summary>
        public static byte[] Workbook(string sReportName, List<string[]> lstLines)
        {
            XlsxSheet sheet = new XlsxSheet(sReportName.Length > 31 ? sReportName.Substring(0, 31) : sReportName);
            for (int i = 0; i < lstLines.Count; i++)
            {
                sheet.Values[(i + 1, 1)] = lstLines[i][0];
                sheet.Values[(i + 1, 2)] = lstLines[i][1];
            }
            string sTempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                XlsxFile.Write(sTempFile, new[] { sheet });
                return File.ReadAllBytes(sTempFile);
            }
            finally
            {
                File.Delete(sTempFile);
            }
        }
    }
}

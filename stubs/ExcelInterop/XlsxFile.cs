// Plain .xlsx reading and writing (cell values, formulas, merged areas) shared by the Excel and spreadsheet stand-ins.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ExcelInterop
{
    /// <summary>One worksheet: values and formulas by 1-based (row, column), merged areas as "A1:C3".</summary>
    public class XlsxSheet
    {
        public XlsxSheet(string sName)
        {
            Name = sName;
        }

        public string Name { get; set; }

        public Dictionary<(int Row, int Col), object> Values { get; } = new Dictionary<(int Row, int Col), object>();

        public Dictionary<(int Row, int Col), string> Formulas { get; } = new Dictionary<(int Row, int Col), string>();

        public List<string> MergedAreas { get; } = new List<string>();
    }

    public static class XlsxFile
    {
        private static readonly XNamespace nsMain = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace nsRel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace nsPkgRel = "http://schemas.openxmlformats.org/package/2006/relationships";
        private const string sWorksheetType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet";

        /// <summary>A Windows path ("C:\\dir\\\\file") made usable on Unix: backslashes become slashes.</summary>
        public static string MapPath(string sPath)
        {
            if (sPath == null || Path.DirectorySeparatorChar != '/')
            {
                return sPath;
            }
            sPath = sPath.Replace('\\', '/');
            while (sPath.Contains("//"))
            {
                sPath = sPath.Replace("//", "/");
            }
            return sPath;
        }

        public static string ColumnName(int iCol)
        {
            string sName = "";
            for (; iCol > 0; iCol = (iCol - 1) / 26)
            {
                sName = (char)('A' + (iCol - 1) % 26) + sName;
            }
            return sName;
        }

        /// <summary>"B12" or "$B$12" to (12, 2).</summary>
        public static (int Row, int Col) ParseAddress(string sAddress)
        {
            string s = sAddress.Replace("$", "").Trim().ToUpperInvariant();
            int i = 0, iCol = 0;
            while (i < s.Length && char.IsLetter(s[i]))
            {
                iCol = iCol * 26 + (s[i] - 'A' + 1);
                i++;
            }
            int iRow;
            if (iCol == 0 || !int.TryParse(s.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out iRow) || iRow < 1)
            {
                throw new ArgumentException("Not a cell address: " + sAddress);
            }
            return (iRow, iCol);
        }

        public static List<XlsxSheet> Read(string sPath)
        {
            List<XlsxSheet> sheets = new List<XlsxSheet>();
            using (ZipArchive zip = ZipFile.OpenRead(sPath))
            {
                List<string> sharedStrings = new List<string>();
                XDocument docShared = Load(zip, "xl/sharedStrings.xml");
                if (docShared != null)
                {
                    foreach (XElement si in docShared.Root.Elements(nsMain + "si"))
                    {
                        sharedStrings.Add(string.Concat(si.Descendants(nsMain + "t").Select(t => t.Value)));
                    }
                }
                XDocument docRels = Load(zip, "xl/_rels/workbook.xml.rels");
                XDocument docBook = Load(zip, "xl/workbook.xml");
                if (docBook == null || docRels == null)
                {
                    throw new InvalidDataException("Not a workbook: " + sPath);
                }
                foreach (XElement sheetRef in docBook.Root.Descendants(nsMain + "sheet"))
                {
                    string sRelId = (string)sheetRef.Attribute(nsRel + "id");
                    XElement rel = docRels.Root.Elements(nsPkgRel + "Relationship").FirstOrDefault(r => (string)r.Attribute("Id") == sRelId);
                    if (rel == null)
                    {
                        continue;
                    }
                    string sTarget = ((string)rel.Attribute("Target")).TrimStart('/');
                    XDocument docSheet = Load(zip, sTarget.StartsWith("xl/") ? sTarget : "xl/" + sTarget);
                    XlsxSheet sheet = new XlsxSheet((string)sheetRef.Attribute("name"));
                    sheets.Add(sheet);
                    if (docSheet == null)
                    {
                        continue;
                    }
                    foreach (XElement c in docSheet.Root.Descendants(nsMain + "c"))
                    {
                        (int Row, int Col) key = ParseAddress((string)c.Attribute("r"));
                        // Number formats are not read, so a date-formatted numeric cell comes back
                        // as its serial number (a double), whereas Excel interop's Range.Value
                        // gives a DateTime for such a cell.
                        string sType = (string)c.Attribute("t") ?? "n";
                        string sValue = (string)c.Element(nsMain + "v");
                        string sFormula = (string)c.Element(nsMain + "f");
                        // Formulas are only carried as text and never calculated: the value is
                        // whatever was cached in the file. Excel recalculates them. Cells that
                        // share a formula through a master cell have an empty formula element, so
                        // only the master cell gets an entry here, whereas Excel reports a formula
                        // for every cell of the shared range.
                        if (!string.IsNullOrEmpty(sFormula))
                        {
                            sheet.Formulas[key] = sFormula;
                        }
                        if (sType == "inlineStr")
                        {
                            sheet.Values[key] = string.Concat(c.Descendants(nsMain + "t").Select(t => t.Value));
                        }
                        else if (sValue == null)
                        {
                            continue;
                        }
                        else if (sType == "s")
                        {
                            sheet.Values[key] = sharedStrings[int.Parse(sValue, CultureInfo.InvariantCulture)];
                        }
                        else if (sType == "b")
                        {
                            sheet.Values[key] = sValue == "1";
                        }
                        else if (sType == "n")
                        {
                            sheet.Values[key] = double.Parse(sValue, CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // Error cells ("e") keep their raw text here, such as "#DIV/0!",
                            // whereas Excel interop returns an integer error code as the value of
                            // an error cell.
                            sheet.Values[key] = sValue;
                        }
                    }
                    foreach (XElement merge in docSheet.Root.Descendants(nsMain + "mergeCell"))
                    {
                        sheet.MergedAreas.Add((string)merge.Attribute("ref"));
                    }
                }
            }
            return sheets;
        }

        public static void Write(string sPath, IList<XlsxSheet> sheets)
        {
            if (File.Exists(sPath))
            {
                File.Delete(sPath);
            }
            using (ZipArchive zip = ZipFile.Open(sPath, ZipArchiveMode.Create))
            {
                XNamespace nsTypes = "http://schemas.openxmlformats.org/package/2006/content-types";
                XElement types = new XElement(nsTypes + "Types",
                    new XElement(nsTypes + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(nsTypes + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                    new XElement(nsTypes + "Override", new XAttribute("PartName", "/xl/workbook.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")));
                XElement rootRels = new XElement(nsPkgRel + "Relationships",
                    new XElement(nsPkgRel + "Relationship", new XAttribute("Id", "rId1"), new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"), new XAttribute("Target", "xl/workbook.xml")));
                XElement bookSheets = new XElement(nsMain + "sheets");
                XElement bookRels = new XElement(nsPkgRel + "Relationships");
                for (int i = 0; i < sheets.Count; i++)
                {
                    string sPart = "worksheets/sheet" + (i + 1) + ".xml";
                    types.Add(new XElement(nsTypes + "Override", new XAttribute("PartName", "/xl/" + sPart), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml")));
                    bookSheets.Add(new XElement(nsMain + "sheet", new XAttribute("name", sheets[i].Name), new XAttribute("sheetId", i + 1), new XAttribute(nsRel + "id", "rId" + (i + 1))));
                    bookRels.Add(new XElement(nsPkgRel + "Relationship", new XAttribute("Id", "rId" + (i + 1)), new XAttribute("Type", sWorksheetType), new XAttribute("Target", sPart)));
                    Save(zip, "xl/" + sPart, SheetXml(sheets[i]));
                }
                Save(zip, "[Content_Types].xml", types);
                Save(zip, "_rels/.rels", rootRels);
                // Only the sheets, the workbook and the relationship parts are written. There is
                // no styles part, so number formats, fonts and column widths are lost, unlike
                // Excel's own save, which keeps them.
                Save(zip, "xl/workbook.xml", new XElement(nsMain + "workbook", new XAttribute(XNamespace.Xmlns + "r", nsRel), bookSheets));
                Save(zip, "xl/_rels/workbook.xml.rels", bookRels);
            }
        }

        private static XElement SheetXml(XlsxSheet sheet)
        {
            XElement data = new XElement(nsMain + "sheetData");
            var keys = sheet.Values.Keys.Union(sheet.Formulas.Keys).OrderBy(k => k.Row).ThenBy(k => k.Col);
            foreach (var rowKeys in keys.GroupBy(k => k.Row))
            {
                XElement row = new XElement(nsMain + "row", new XAttribute("r", rowKeys.Key));
                foreach (var key in rowKeys)
                {
                    object oValue;
                    sheet.Values.TryGetValue(key, out oValue);
                    string sFormula;
                    sheet.Formulas.TryGetValue(key, out sFormula);
                    XElement c = new XElement(nsMain + "c", new XAttribute("r", ColumnName(key.Col) + key.Row));
                    if (sFormula != null)
                    {
                        c.Add(new XElement(nsMain + "f", sFormula));
                    }
                    if (oValue is bool)
                    {
                        c.Add(new XAttribute("t", "b"), new XElement(nsMain + "v", (bool)oValue ? "1" : "0"));
                    }
                    else if (oValue is double || oValue is float || oValue is decimal || oValue is int || oValue is long || oValue is short || oValue is byte)
                    {
                        c.Add(new XElement(nsMain + "v", Convert.ToString(oValue, CultureInfo.InvariantCulture)));
                    }
                    else if (oValue != null && sFormula == null)
                    {
                        c.Add(new XAttribute("t", "inlineStr"), new XElement(nsMain + "is", new XElement(nsMain + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), Convert.ToString(oValue, CultureInfo.CurrentCulture))));
                    }
                    else if (oValue != null)
                    {
                        c.Add(new XAttribute("t", "str"), new XElement(nsMain + "v", Convert.ToString(oValue, CultureInfo.CurrentCulture)));
                    }
                    row.Add(c);
                }
                data.Add(row);
            }
            XElement worksheet = new XElement(nsMain + "worksheet", data);
            if (sheet.MergedAreas.Count > 0)
            {
                worksheet.Add(new XElement(nsMain + "mergeCells", new XAttribute("count", sheet.MergedAreas.Count),
                    sheet.MergedAreas.Select(a => new XElement(nsMain + "mergeCell", new XAttribute("ref", a)))));
            }
            return worksheet;
        }

        private static XDocument Load(ZipArchive zip, string sName)
        {
            ZipArchiveEntry entry = zip.GetEntry(sName);
            if (entry == null)
            {
                return null;
            }
            using (Stream stream = entry.Open())
            {
                return XDocument.Load(stream);
            }
        }

        private static void Save(ZipArchive zip, string sName, XElement root)
        {
            using (Stream stream = zip.CreateEntry(sName).Open())
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
            {
                new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), root).Save(writer);
            }
        }
    }
}

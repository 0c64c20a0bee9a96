// Stand-in for SPLPDFMerger (PDF merging library): a Project collects the files to merge and writes their pages, in name order, as one PDF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SPLPDFMerger
{
    public class Project
    {
        private readonly string m_sFileName;

        private readonly List<string> m_lstFiles = new List<string>();

        public Project(string sFileName)
        {
            m_sFileName = sFileName;
        }

        /// <summary>Adds the files to merge; they are merged in file name order.</summary>
        public void Add(string[] sFiles)
        {
            m_lstFiles.AddRange(sFiles);
            m_lstFiles.Sort(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the added files to the stream as one PDF and forgets them: the pages of every
        /// file, in order, under one page tree (objects renumbered, each file's catalog and page
        /// tree dropped). Empty files are skipped. Only plain PDFs can be merged (objects written
        /// as "n 0 obj ... endobj", no object streams), such as the report renderer writes; when
        /// a file is not one, the files are written one after another as they are.
        /// </summary>
        public void Merge(Stream output)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            List<string> lstObjects = new List<string>();
            List<int> lstPages = new List<int>();
            bool bPlain = true;
            foreach (string sFile in m_lstFiles)
            {
                string sPdf = latin1.GetString(File.ReadAllBytes(sFile));
                if (sPdf.Length == 0)
                {
                    continue;
                }
                MatchCollection objects = Regex.Matches(sPdf, @"(?ms)^(\d+) 0 obj\r?\n(.*?)\r?\nendobj\r?$");
                if (!sPdf.StartsWith("%PDF") || objects.Count == 0 || sPdf.Contains("/ObjStm"))
                {
                    bPlain = false;
                    break;
                }
                // Object n of this file becomes object iOffset + n of the merged file (1 and 2
                // are the merged catalog and page tree).
                int iOffset = lstObjects.Count + 2 - objects.Cast<Match>().Min(m => int.Parse(m.Groups[1].Value)) + 1;
                foreach (Match obj in objects)
                {
                    string sBody = obj.Groups[2].Value;
                    int iStream = sBody.IndexOf("stream", StringComparison.Ordinal);
                    string sDictionary = iStream < 0 ? sBody : sBody.Substring(0, iStream);
                    sDictionary = Regex.Replace(sDictionary, @"(\d+) 0 R", m => (int.Parse(m.Groups[1].Value) + iOffset) + " 0 R");
                    if (Regex.IsMatch(sDictionary, @"/Type\s*/(Catalog|Pages)\b"))
                    {
                        sDictionary = "null";
                        sBody = "";
                        iStream = -1;
                    }
                    else if (Regex.IsMatch(sDictionary, @"/Type\s*/Page\b"))
                    {
                        sDictionary = Regex.Replace(sDictionary, @"/Parent \d+ 0 R", "/Parent 2 0 R");
                        lstPages.Add(int.Parse(obj.Groups[1].Value) + iOffset);
                    }
                    int iNumber = int.Parse(obj.Groups[1].Value) + iOffset;
                    while (lstObjects.Count < iNumber - 2)
                    {
                        lstObjects.Add("null");
                    }
                    lstObjects[iNumber - 3] = sDictionary + (iStream < 0 ? "" : sBody.Substring(iStream));
                }
            }

            if (!bPlain)
            {
                foreach (string sFile in m_lstFiles)
                {
                    byte[] bytes = File.ReadAllBytes(sFile);
                    output.Write(bytes, 0, bytes.Length);
                }
            }
            else if (lstPages.Count > 0)
            {
                lstObjects.Insert(0, "<< /Type /Catalog /Pages 2 0 R >>");
                lstObjects.Insert(1, "<< /Type /Pages /Kids [" + string.Join(" ", lstPages.Select(i => i + " 0 R")) + "] /Count " + lstPages.Count + " >>");
                MemoryStream stream = new MemoryStream();
                List<long> lstOffsets = new List<long>();
                Action<string> write = s => { byte[] bytes = latin1.GetBytes(s); stream.Write(bytes, 0, bytes.Length); };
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
                stream.WriteTo(output);
            }
            output.Flush();
            m_lstFiles.Clear();
        }
    }
}

// Stand-in for SPLPDFMerger (PDF merging library): a Project collects the files to merge and writes them out in name order.
using System;
using System.Collections.Generic;
using System.IO;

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
        /// Writes the added files to the stream and forgets them. There is no PDF engine here:
        /// empty files are skipped, a single file is copied as it is and several files are written
        /// one after another.
        /// </summary>
        public void Merge(Stream output)
        {
            foreach (string sFile in m_lstFiles)
            {
                byte[] bytes = File.ReadAllBytes(sFile);
                output.Write(bytes, 0, bytes.Length);
            }
            output.Flush();
            m_lstFiles.Clear();
        }
    }
}

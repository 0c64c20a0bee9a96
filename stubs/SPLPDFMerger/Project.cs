// Stand-in for SPLPDFMerger (PDF merging library): only the Project constructor the code calls.
namespace SPLPDFMerger
{
    public class Project
    {
        private readonly string m_sFileName;

        public Project(string sFileName)
        {
            m_sFileName = sFileName;
        }
    }
}

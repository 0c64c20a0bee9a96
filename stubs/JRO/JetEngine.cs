// Stand-in for JRO (Jet and Replication Objects): JetEngine.CompactDatabase, done as a file copy.
using System;
using System.Data.Common;
using System.IO;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// Copies the database named by the source connection string to the file named by the
        /// destination one. Like the original, it refuses to write over an existing file.
        /// </summary>
        public virtual void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string sSource = GetDataSource(SourceConnection);
            string sDest = GetDataSource(Destconnection);
            if (!File.Exists(sSource))
            {
                throw new FileNotFoundException("Database file not found.", sSource);
            }
            if (File.Exists(sDest))
            {
                throw new IOException("Database '" + sDest + "' already exists.");
            }
            File.Copy(sSource, sDest);
        }

        private static string GetDataSource(string sConnection)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = sConnection;
            object oPath;
            if (!builder.TryGetValue("Data Source", out oPath) || string.IsNullOrEmpty(Convert.ToString(oPath)))
            {
                throw new ArgumentException("The connection string names no Data Source.", "sConnection");
            }
            string sPath = Convert.ToString(oPath);
            if (Path.DirectorySeparatorChar == '/')
            {
                // Windows-style paths on Unix: backslashes become slashes, doubled ones collapse.
                sPath = sPath.Replace('\\', '/');
                while (sPath.Contains("//"))
                {
                    sPath = sPath.Replace("//", "/");
                }
            }
            return sPath;
        }
    }

    public class JetEngineClass : JetEngine
    {
    }
}

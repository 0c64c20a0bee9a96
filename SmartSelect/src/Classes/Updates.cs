/*
 * Holds three strings for an update (version, install type and update URL), each a read-write
 * property over its own private field, set and read without checks or conversion.
 */
using System;

namespace SmartSelect.Classes
{
    public class Updates
    {
        private string _Version;
        private string _UpdateURL;
        private string _InstallType;
        public string Version { get { return _Version; } set { _Version = value; } }
        public string InstallType { get { return _InstallType; } set { _InstallType = value; } }
        public string UpdateURL { get { return _UpdateURL; } set { _UpdateURL = value; } }
    }
}

/*
 * Builds log file names under a directory, creating that directory when it is given.
 */
using System;
using System.IO;

namespace CB_ERP_DocumentsKC.Sap
{
    internal class LogFile
    {
        private readonly bool m_Log;
        private readonly string m_LogDir = string.Empty;

        internal LogFile(string root)
        {
            // With an empty root, no directory is created and FileName returns a bare name, which
            // resolves against the current directory.
            m_Log = !string.IsNullOrEmpty(root);
            if (m_Log)
            {
                Directory.CreateDirectory(root);
                m_LogDir = root;
            }
        }

        /// <summary>
        /// Each read builds a new name from the current time, formatted as month-day-year followed
        /// by hour.minute.second.millisecond.
        /// </summary>
        internal string FileName
        {
            get
            {
                return Path.Combine(m_LogDir, string.Format("{0}.txt", DateTime.Now.ToString("MM-dd-yyyy HH.mm.ss.fff")));
            }
        }
    }
}

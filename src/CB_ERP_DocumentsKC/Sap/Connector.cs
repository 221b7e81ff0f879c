/*
 * Wraps a COM activator object that sends documents to SAP. Setup configures logging through
 * global options, Open and Close manage a single connection guarded by a flag, and UploadFile and
 * CheckBarcode act on that connection. Every call that reports a negative result is turned into an
 * exception carrying the library's last error message. Close releases the COM object, after which
 * the instance cannot be used.
 */
using System;
using System.Runtime.InteropServices;
using GALRANIA.Common;

namespace CB_ERP_DocumentsKC.Sap
{
    internal class Connector
    {
        private KGSActivatorL.SAPSYSClass m_SapSys = new KGSActivatorL.SAPSYSClass();

        private bool m_Connected = false;

        internal bool Connected
        {
            get
            {
                return m_Connected;
            }
        }

        /// <summary>
        /// Debug forces logging on. Log files go to a new timestamped file under the exporter's log
        /// directory, while with logging off a fixed path is passed. The options are joined as a
        /// pipe-delimited string, for example with both flags off: DebugLevel=0, Log-File set to
        /// the fixed path, Log-Mode=0 and Log-ModeScreen=0 after the LK entry.
        /// </summary>
        internal void Setup(bool log, bool debug)
        {
            if (debug)
            {
                log = true;
            }
            string file = log ? new LogFile(Utilities.GetSpecialName(Utilities.SpecialName.ExportLogDirectory, ExporterSettings.Exporter.Id)).FileName : @"C:\KGSActivatorL.log";
            int logMode = log ? 7 : 0;
            int debugLevelScreen = 0;
            int debugLevelFile = debug ? 8 : 0;
            string sGlobalOptions = string.Empty;

            ///// KOFAX ACTIVATOR GLOABL OPTIONS
            sGlobalOptions += "|LK=<license-key>";
            sGlobalOptions += "|DebugLevel=" + debugLevelFile;
            sGlobalOptions += "|Log-File=" + file;
            sGlobalOptions += "|Log-Mode=" + logMode;
            sGlobalOptions += "|Log-ModeScreen=" + debugLevelScreen;
            sGlobalOptions += "|";

            // Set global Log options (mandatory only for including licensing): at least log=1 and logfile=xyz
            int iRet = m_SapSys.SetGlobalOptions(sGlobalOptions);

            if (iRet < 0)
            {
                string sLastError = m_SapSys.GetLastErrorMsg();
                throw new Exception("KGSActivatorL licensing/logging options failed:\r\n" + sLastError);
            }
        }

        /// <summary>
        /// Checks the credentials through a separate test call, without changing the connection
        /// flag.
        /// </summary>
        internal void TestConnection(string clientNumber, string userName, string password, string serverName, int systemNumber, string gatewayHost, string gatewayService, string language)
        {
            short result = m_SapSys.ConnectionTest(clientNumber, userName, password, serverName, systemNumber, gatewayHost, gatewayService, language);
            if (result < 0)
            {
                string sLastError = m_SapSys.GetLastErrorMsg();
                throw new Exception("Connection to SAP failed:\r\n" + sLastError);
            }
        }

        /// <summary>
        /// Closes any open connection first, so the instance holds at most one. The flag is set
        /// only after a non-negative result, which means a failed open leaves the instance
        /// disconnected.
        /// </summary>
        internal void OpenConnection(string clientNumber, string userName, string password, string serverName, int systemNumber, string gatewayHost, string gatewayService, string language)
        {
            CloseConnection();
            
            short result = m_SapSys.ConnectionOpen(clientNumber, userName, password, serverName, systemNumber, gatewayHost, gatewayService, language);
            if (result < 0)
            {
                string sLastError = m_SapSys.GetLastErrorMsg();
                throw new Exception("Connection to SAP failed:\r\n" + sLastError);
            }
            m_Connected = true;
        }

        /// <summary>
        /// Does nothing when not connected, so it is safe to call repeatedly and before any open.
        /// </summary>
        internal void CloseConnection()
        {
            if (m_Connected)
            {
                m_SapSys.ConnectionClose();
                m_Connected = false;
            }
        }

        /// <summary>
        /// Sets m_SapSys to null, so any later call on this instance fails; call it only when
        /// finished.
        /// </summary>
        internal void Close()
        {
            CloseConnection();
            if (Marshal.IsComObject(m_SapSys))
            {
                Marshal.FinalReleaseComObject(m_SapSys);
            }
            m_SapSys = null;
        }

        /// <summary>
        /// Both barcode scenarios send the file with the barcode value, while EarlyWorkflow creates
        /// a work item using the document type. For any other scenario, no call is made and result
        /// stays 0, so nothing is sent and no exception is raised. The returned keyword is not
        /// used.
        /// </summary>
        internal void UploadFile(string sourceFileName, string documentClass, string repositoryId, ArchivingScenario archivingScenario, string barcodeValue, string documentType)
        {
            string resultKeyword = string.Empty;
            int result = 0;
            switch (archivingScenario)
            {
                case ArchivingScenario.EarlyBarcode:
                case ArchivingScenario.LateBarcode:
                    result = m_SapSys.DocumentBarcodeSend(sourceFileName, repositoryId, barcodeValue, documentClass, out resultKeyword);
                    break;

                case ArchivingScenario.EarlyWorkflow:
                    result = m_SapSys.DocumentWorkItemCreate(sourceFileName, repositoryId, documentType, documentClass, out resultKeyword);
                    break;
            }

            if (result < 0)
            {
                string lastError = m_SapSys.GetLastErrorMsg();
                throw new Exception("Export to SAP failed:\r\n" + lastError);
            }
        }

        /// <summary>
        /// A result of 0 means the barcode was found. The internal check passes mode 1 and succeeds
        /// when the barcode exists, while the external check passes mode 2 and succeeds only when
        /// it does not exist. So a found barcode gives true internally and false externally.
        /// </summary>
        internal bool CheckBarcode(string barcode, bool internalCheck)
        {
            bool exists = m_SapSys.DoesBarcodeExists(barcode, internalCheck ? 1 : 2) == 0;
            return internalCheck ? exists : !exists;
        }

        /// <summary>
        /// Takes a raw option string in the same pipe-delimited form that Setup builds.
        /// </summary>
        internal void SetGlobalOptions(string option) 
        {
            int result = m_SapSys.SetGlobalOptions(option);
            if (result < 0)
            {
                string sLastError = m_SapSys.GetLastErrorMsg();
                throw new Exception("SetGlobalOptions failed:\r\n" + sLastError);
            }
        }
    }
}

// Stand-in for the SAP ArchiveLink library. Its SAP system is a folder on this machine, named by the
// environment variable KGS_SAP_ROOT: each system is a folder <root>/<server>, with a file "users"
// (one "client user password" a line), a folder per content repository, and the files "barcodes"
// ("state barcode document" a line, state internal, external or linked) and "workitems"
// ("document documentType documentClass" a line), all tab-separated. Every answer is computed from
// that folder and the arguments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace KGSActivatorL
{
    public class SAPSYSClass
    {
        private string m_LastError = string.Empty;
        private string m_LogFile = string.Empty;
        private int m_LogMode;
        private int m_DebugLevel;
        private string m_System;

        /// <summary>Parses "|Name=Value|...|"; LK is taken as given.</summary>
        public int SetGlobalOptions(string options)
        {
            string[] parts = options.Split('|');
            if (parts.Length < 3 || parts[0] != string.Empty || parts[parts.Length - 1] != string.Empty)
            {
                return Fail("Options must be separated and closed by '|'.");
            }
            var values = new Dictionary<string, string>();
            foreach (string part in parts.Skip(1).Take(parts.Length - 2))
            {
                int equals = part.IndexOf('=');
                if (equals <= 0)
                {
                    return Fail("Option without a value: " + part);
                }
                values[part.Substring(0, equals)] = part.Substring(equals + 1);
            }
            string value;
            if ((values.TryGetValue("Log-Mode", out value) && !int.TryParse(value, out m_LogMode)) || (values.TryGetValue("DebugLevel", out value) && !int.TryParse(value, out m_DebugLevel)))
            {
                return Fail("Log-Mode and DebugLevel must be numbers.");
            }
            values.TryGetValue("Log-File", out m_LogFile);
            return 0;
        }

        public string GetLastErrorMsg()
        {
            return m_LastError;
        }

        public short ConnectionTest(string clientNumber, string userName, string password, string serverName, int systemNumber, string gatewayHost, string gatewayService, string language)
        {
            Log("ConnectionTest", serverName, clientNumber, userName);
            return (short)(Logon(clientNumber, userName, password, serverName) == null ? -1 : 0);
        }

        public short ConnectionOpen(string clientNumber, string userName, string password, string serverName, int systemNumber, string gatewayHost, string gatewayService, string language)
        {
            Log("ConnectionOpen", serverName, clientNumber, userName);
            m_System = Logon(clientNumber, userName, password, serverName);
            return (short)(m_System == null ? -1 : 0);
        }

        public void ConnectionClose()
        {
            Log("ConnectionClose");
            m_System = null;
        }

        /// <summary>
        /// Links the document to an open internal barcode; otherwise the barcode stays open as an
        /// external barcode until SAP creates its business object.
        /// </summary>
        public int DocumentBarcodeSend(string file, string repositoryId, string barcode, string documentClass, out string resultKeyword)
        {
            Log("DocumentBarcodeSend", file, repositoryId, barcode, documentClass);
            resultKeyword = Store(file, repositoryId);
            if (resultKeyword == null)
            {
                return -1;
            }
            string barcodes = Path.Combine(m_System, "barcodes");
            List<string> lines = File.Exists(barcodes) ? File.ReadAllLines(barcodes).ToList() : new List<string>();
            int open = lines.IndexOf("internal\t" + barcode + "\t");
            if (open >= 0)
            {
                lines[open] = "linked\t" + barcode + "\t" + resultKeyword;
            }
            else
            {
                lines.Add("external\t" + barcode + "\t" + resultKeyword);
            }
            File.WriteAllLines(barcodes, lines);
            return 0;
        }

        public int DocumentWorkItemCreate(string file, string repositoryId, string documentType, string documentClass, out string resultKeyword)
        {
            Log("DocumentWorkItemCreate", file, repositoryId, documentType, documentClass);
            resultKeyword = Store(file, repositoryId);
            if (resultKeyword == null)
            {
                return -1;
            }
            File.AppendAllText(Path.Combine(m_System, "workitems"), resultKeyword + "\t" + documentType + "\t" + documentClass + Environment.NewLine);
            return 0;
        }

        /// <summary>0 when the barcode is open as internal (mode 1) or external (mode 2) barcode, else 1.</summary>
        public int DoesBarcodeExists(string barcode, int mode)
        {
            Log("DoesBarcodeExists", barcode, mode.ToString());
            if (m_System == null)
            {
                return Fail("Not connected.");
            }
            string barcodes = Path.Combine(m_System, "barcodes");
            string state = mode == 1 ? "internal\t" : "external\t";
            return File.Exists(barcodes) && File.ReadAllLines(barcodes).Any(line => line.StartsWith(state + barcode + "\t")) ? 0 : 1;
        }

        private string Logon(string clientNumber, string userName, string password, string serverName)
        {
            string system = Path.Combine(Environment.GetEnvironmentVariable("KGS_SAP_ROOT") ?? string.Empty, serverName);
            if (serverName.Length == 0 || !File.Exists(Path.Combine(system, "users")))
            {
                Fail("SAP system " + serverName + " not found.");
                return null;
            }
            if (!File.ReadAllLines(Path.Combine(system, "users")).Contains(clientNumber + "\t" + userName + "\t" + password))
            {
                Fail("Logon to client " + clientNumber + " as " + userName + " failed: user name or password is incorrect.");
                return null;
            }
            return system;
        }

        /// <summary>Copies the file into the repository and gives the new document id, or null.</summary>
        private string Store(string file, string repositoryId)
        {
            if (m_System == null)
            {
                Fail("Not connected.");
                return null;
            }
            string repository = Path.Combine(m_System, repositoryId);
            if (repositoryId.Length == 0 || !Directory.Exists(repository))
            {
                Fail("Content repository " + repositoryId + " does not exist.");
                return null;
            }
            if (!File.Exists(file))
            {
                Fail("File " + file + " not found.");
                return null;
            }
            string documentId = Guid.NewGuid().ToString("N").ToUpperInvariant();
            File.Copy(file, Path.Combine(repository, documentId + Path.GetExtension(file)));
            return documentId;
        }

        private int Fail(string message)
        {
            m_LastError = message;
            Log("Error", message);
            return -1;
        }

        private void Log(string call, params string[] arguments)
        {
            if (m_LogMode > 0)
            {
                File.AppendAllText(m_LogFile, DateTime.Now.ToString("s") + " " + call + "(" + string.Join(", ", arguments) + ")" + (m_DebugLevel > 0 ? " debug " + m_DebugLevel : string.Empty) + Environment.NewLine);
            }
        }
    }
}

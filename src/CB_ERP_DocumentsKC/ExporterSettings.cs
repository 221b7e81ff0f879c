/*
 * Reads and writes the export connector's settings in the host's custom properties and drives the
 * setup dialog and the host's setup events. Each constructor restores every field through
 * Deserialize, which falls back to defaults on any read failure. Setup copies the fields into the
 * dialog and, on OK, copies them back and calls Save. Save runs Serialize, which stores the fields
 * plus the index field names and rebuilds the field links, and then applies the host settings.
 * ActionEvent maps host events to Save, Setup and Validate, and uses a static flag to open the
 * dialog only after the host UI has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using CB_ERP_DocumentsKC.Dialog;
using Kofax.ReleaseLib;

namespace CB_ERP_DocumentsKC
{
    internal class ExporterSettings : KfxReleaseSettings
    {
        /// <summary>
        /// Persisted as its int value, so Pdf is stored as 0 and Tif as 1; reordering the members
        /// changes how stored settings are read back.
        /// </summary>
        internal enum ImageFileType
        {
            Pdf,
            Tif
        }

        /// <summary>
        /// Shared by every instance and by Connector: its Id scopes the custom-property keys and
        /// names the log directory, and its Label prefixes error and log messages.
        /// </summary>
        internal static ExporterInfo Exporter = new ExporterInfo("ERP_DocumentsKC", "ERP Documents for Kofax Capture");

        /// <summary>
        /// Defaults here match the values the catch block in Deserialize restores; keep the two
        /// lists in step when adding a setting.
        /// </summary>
        internal int TabPageIndex = 0;
        internal string ClientNumber = string.Empty;

        internal bool Debug = false;
        internal bool Log = false;

        internal string UserName = string.Empty;
        internal string Password = string.Empty;

        internal string Language = string.Empty;

        internal string SapServer = string.Empty;

        internal int SystemNumber = 0;

        internal string GatewayHost = string.Empty;
        internal string GatewayService = string.Empty;

        internal ImageFileType FileType = ImageFileType.Pdf;

        internal int TifFormat = -1;

        internal string DocumentClass = string.Empty;
        internal string RepositoryId = string.Empty;

        internal ArchivingScenario ArchivingScenario = ArchivingScenario.LateBarcode;
        internal string LateBarcode = string.Empty;
        internal bool CheckInternalBarcode = true;
        internal string EarlyBarcode = string.Empty;
        internal bool CheckExternalBarcode = true;
        internal string DocumentType = string.Empty;

        /// <summary>
        /// Index field names in the order they were stored; SortedDocumentIndexValues depends on
        /// it, and it is empty until a saved order has been read.
        /// </summary>
        internal string[] IndexFieldOrder = new string[0];

        /// <summary>
        /// Passes the saved name order to the overload that takes one, so index values come back in
        /// the order recorded when the settings were last saved.
        /// </summary>
        internal KfxIndexValue[] SortedDocumentIndexValues
        {
            get
            {
                return this.SortedDocumentIndexValues(IndexFieldOrder);
            }
        }

        /// <summary>
        /// Static, so it survives across the separate ExporterSettings instances that are created
        /// for each host event; Custom1 sets it and the next OffUI event consumes it.
        /// </summary>
        private static bool m_OpenSetup = false;
        /// <summary>
        /// True when Deserialize fell back to defaults, which tells callers that nothing valid was
        /// stored yet.
        /// </summary>
        internal bool UsingDefaults = true;

        /// <summary>
        /// Every constructor ends in Deserialize, so a new instance always holds either the stored
        /// settings or the full set of defaults.
        /// </summary>
        internal ExporterSettings(ReleaseSetupData settings) : base(settings)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings, ExporterInfo exporter) : base(settings, exporter)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings) : base(settings, false)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings, bool cleanUp) : base(settings, cleanUp)
        {
            Deserialize();
        }

        /// <summary>
        /// Reads every setting in the same order and under the same keys that Serialize writes. Any
        /// exception, whether a missing key, a failed read or a version other than 0, is caught and
        /// resets all fields to defaults with UsingDefaults set to true. As a result, fields read
        /// before the failure are also discarded.
        /// </summary>
        internal void Deserialize()
        {
            // Cleared before the reads so that only the catch block can set it back to true.
            UsingDefaults = false;

            using (Deserializer ds = new Deserializer(Exporter.Id, CustomProperties))
            {
                try
                {
                    int version = ds.ReadInt32("Version");
                    // Only layout 0 is understood; any other stored version is thrown into the
                    // catch below and treated like having no settings.
                    if (version == 0)
                    {
                        TabPageIndex = ds.ReadInt32("TabPageIndex");
                        ClientNumber = ds.ReadString("ClientNumber");

                        Debug = ds.ReadBoolean("Debug");
                        Log = ds.ReadBoolean("Log");

                        UserName = ds.ReadString("UserName");
                        Password = ds.ReadString("Password");

                        Language = ds.ReadString("Language");

                        SapServer = ds.ReadString("SapServer");

                        SystemNumber = ds.ReadInt32("SystemNumber");

                        GatewayHost = ds.ReadString("GatewayHost");
                        GatewayService = ds.ReadString("GatewayService");

                        FileType = (ImageFileType)ds.ReadInt32("FileType");
                        TifFormat = ds.ReadInt32("TifFormat");

                        DocumentClass = ds.ReadString("DocumentClass");
                        RepositoryId = ds.ReadString("RepositoryId");

                        ArchivingScenario = (ArchivingScenario)ds.ReadInt32("ArchivingScenario");
                        LateBarcode = ds.ReadString("LateBarcode");
                        CheckInternalBarcode = ds.ReadBoolean("CheckInternalBarcode");
                        EarlyBarcode = ds.ReadString("EarlyBarcode");
                        CheckExternalBarcode = ds.ReadBoolean("CheckExternalBarcode");
                        DocumentType = ds.ReadString("DocumentType");

                        // The stored count sizes the array, and each name is then read from its
                        // indexed key; for example, Count=2 reads IndexFieldOrder.Name.0 and
                        // IndexFieldOrder.Name.1.
                        IndexFieldOrder = new string[ds.ReadInt32("IndexFieldOrder.Count")];
                        for (int i = 0; i < IndexFieldOrder.Length; ++i)
                        {
                            IndexFieldOrder[i] = ds.ReadString("IndexFieldOrder.Name." + i);
                        }
                    }
                    else
                    {
                        throw new Exception(Exporter.Label + ": Deserialization: Unexpected version.");
                    }
                }
                catch (Exception)
                {
                    // Restores the same defaults as the field initializers, so a failed read
                    // leaves the instance as if nothing had been stored.
                    UsingDefaults = true;

                    TabPageIndex = 0;
                    ClientNumber = string.Empty;

                    Debug = false;
                    Log = false;

                    UserName = string.Empty;
                    Password = string.Empty;

                    Language = string.Empty;

                    SapServer = string.Empty;

                    SystemNumber = 0;

                    GatewayHost = string.Empty;
                    GatewayService = string.Empty;

                    FileType = ImageFileType.Pdf;
                    TifFormat = -1;

                    DocumentClass = string.Empty;
                    RepositoryId = string.Empty;

                    ArchivingScenario = ArchivingScenario.LateBarcode;
                    LateBarcode = string.Empty;
                    CheckInternalBarcode = true;
                    EarlyBarcode = string.Empty;
                    CheckExternalBarcode = true;
                    DocumentType = string.Empty;

                    IndexFieldOrder = new string[0];
                }
            }
        }

        /// <summary>
        /// Writes every field under the exporter's key scope, starting with Version 0, which
        /// Deserialize checks. It then re-creates the host links from the current document index
        /// fields and clears the host's file-path options.
        /// </summary>
        internal void Serialize()
        {
            using (Serializer ds = new Serializer(Exporter.Id, CustomProperties))
            {
                ds.Write("Version", 0);
                ds.Write("TabPageIndex", TabPageIndex);
                ds.Write("ClientNumber", ClientNumber);

                ds.Write("Debug", Debug);
                ds.Write("Log", Log);

                ds.Write("UserName", UserName);
                ds.Write("Password", Password);

                ds.Write("Language", Language);

                ds.Write("SapServer", SapServer);

                ds.Write("SystemNumber", SystemNumber);

                ds.Write("GatewayHost", GatewayHost);
                ds.Write("GatewayService", GatewayService);

                ds.Write("FileType", (int)FileType);
                ds.Write("TifFormat", TifFormat);

                ds.Write("DocumentClass", DocumentClass);
                ds.Write("RepositoryId", RepositoryId);

                ds.Write("ArchivingScenario", (int)ArchivingScenario);
                ds.Write("LateBarcode", LateBarcode);
                ds.Write("CheckInternalBarcode", CheckInternalBarcode);
                ds.Write("EarlyBarcode", EarlyBarcode);
                ds.Write("CheckExternalBarcode", CheckExternalBarcode);
                ds.Write("DocumentType", DocumentType);

                // Records the current document index fields rather than the previously loaded
                // IndexFieldOrder, so each save refreshes the order; fields A and B are stored as
                // Count=2, Name.0=A and Name.1=B.
                ds.Write("IndexFieldOrder.Count", DocumentIndexFields.Length);
                for (int i = 0; i < DocumentIndexFields.Length; ++i)
                {
                    ds.Write("IndexFieldOrder.Name." + i, DocumentIndexFields[i].Name);
                }

                //Save Caller script
                SaveCaller();

                // Links are cleared first and then re-added one per current index field, each
                // under that field's own name. This drops links to deleted fields and is what lets
                // Validate pass after the dialog is confirmed.
                Settings.Links.RemoveAll();

                foreach (KfxIndexField indexField in DocumentIndexFields)
                {
                    Settings.Links.Add(indexField.Name, KfxLinkSourceType.ltDocumentIndexField, indexField.Name);
                }

                Settings.ImageFilePath = string.Empty;
                Settings.TextFilePath = string.Empty;
                Settings.SkipFirstPage = 0;

                Settings.KofaxPDFPath = string.Empty;
                Settings.KofaxPDFReleaseScriptEnabled = true;
            }
        }

        /// <summary>
        /// Fills the dialog from the current fields, except IndexFieldOrder, which the dialog does
        /// not receive. On OK it copies the values back, saves them and returns true. On cancel the
        /// fields stay unchanged and it returns false.
        /// </summary>
        internal bool Setup()
        {
            using (SetupDialog sd = new SetupDialog(this)
            {
                TabPageIndex = TabPageIndex,
                ClientNumber = ClientNumber,

                Debug = Debug,
                Log = Log,

                UserName = UserName,
                Password = Password,

                Language = Language,

                SapServer = SapServer,

                SystemNumber = SystemNumber,

                GatewayHost = GatewayHost,
                GatewayService = GatewayService,

                FileType = FileType,

                TifFormat = TifFormat,

                DocumentClass = DocumentClass,
                RepositoryId = RepositoryId,

                ArchivingScenario = ArchivingScenario,
                LateBarcode = LateBarcode,
                CheckInternalBarcode = CheckInternalBarcode,
                EarlyBarcode = EarlyBarcode,
                CheckExternalBarcode = CheckExternalBarcode,
                DocumentType = DocumentType
            })
            if (DialogResult.OK == sd.ShowDialog())
            {
                TabPageIndex = sd.TabPageIndex;
                ClientNumber = sd.ClientNumber;

                Debug = sd.Debug;
                Log = sd.Log;

                UserName = sd.UserName;
                Password = sd.Password;

                Language = sd.Language;

                SapServer = sd.SapServer;

                SystemNumber = sd.SystemNumber;

                GatewayHost = sd.GatewayHost;
                GatewayService = sd.GatewayService;

                FileType = sd.FileType;

                TifFormat = sd.TifFormat;

                DocumentClass = sd.DocumentClass;
                RepositoryId = sd.RepositoryId;

                ArchivingScenario = sd.ArchivingScenario;
                LateBarcode = sd.LateBarcode;
                CheckInternalBarcode = sd.CheckInternalBarcode;
                EarlyBarcode = sd.EarlyBarcode;
                CheckExternalBarcode = sd.CheckExternalBarcode;
                DocumentType = sd.DocumentType;

                Save();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the host's setup events, returning OK for the handled and deliberately ignored
        /// events and ExecuteDefault for any other event. Any exception, including the one thrown
        /// by Validate, is logged against the host settings and reported as Error rather than
        /// propagated.
        /// </summary>
        internal KfxReturnValue ActionEvent(KfxActionValue actionId, string str1, string str2)
        {
            try
            {
                switch (actionId)
                {
                    // Clears a request left from an earlier event when the host UI comes back on.
                    case KfxActionValue.kfxActionOnUI:
                        m_OpenSetup = false;
                        break;

                    // Opens the dialog requested by Custom1 only once the host UI is off, then
                    // clears the request so it runs once.
                    case KfxActionValue.kfxActionOffUI:
                        if (m_OpenSetup)
                        {
                            Setup();
                        }
                        m_OpenSetup = false;
                        break;

                    case KfxActionValue.kfxActionOnOK:
                        Save();
                        break;

                    case KfxActionValue.kfxActionCustom1:
                        m_OpenSetup = true;
                        break;

                    case KfxActionValue.kfxActionOnSaveValues:
                        Save();
                        break;

                    case KfxActionValue.kfxActionOnSetup:
                        Setup();
                        break;

                    case KfxActionValue.kfxActionOnVerify:
                        Validate();
                        break;

                    case KfxActionValue.kfxActionOnIndexFieldInsert:
                    case KfxActionValue.kfxActionOnIndexFieldDelete:
                    case KfxActionValue.kfxActionOnImport:
                    case KfxActionValue.kfxActionOnUpgrade:
                    case KfxActionValue.kfxActionOnDocClassRename:
                    case KfxActionValue.kfxActionOnBatchClassRename:
                        break;

                    default:
                        return KfxReturnValue.kfxReturnValueExecuteDefault;
                }
                return KfxReturnValue.kfxReturnValueOK;
            }
            catch (Exception e)
            {
                Utilities.Log(Settings, "Export Connector: " + Exporter.Label, "ActionEvent: " + actionId, e);
                return KfxReturnValue.kfxReturnValueError;
            }
        }

        /// <summary>
        /// Serialize fills the host settings in memory, and Apply then commits them; the order
        /// matters because applying first would commit the old values.
        /// </summary>
        private void Save()
        {
            Serialize();
            Settings.Apply();
        }

        /// <summary>
        /// Fails when any link sourced from a document index field names a field that no longer
        /// exists, for example after a field was renamed or deleted since the last save.
        /// </summary>
        private void Validate()
        {
            KfxIndexField[] indexFields = DocumentIndexFields;
            if (Settings.Links.Cast<Link>().Where(link => link.SourceType == KfxLinkSourceType.ltDocumentIndexField).Any(link => indexFields.All(field => field.Name != link.Source)))
            {
                throw new Exception("Invalid field mapping. Please open the Export Connector Setup dialog and click OK.");
            }
        }
    }
}

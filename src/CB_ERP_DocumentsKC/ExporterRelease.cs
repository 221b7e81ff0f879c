/*
 * Sends one released document to SAP. ReleaseDoc builds ExporterSettings from DocumentData and
 * checks the licence for the calling product. It then opens an SAP connection and uploads either
 * the host's PDF or a fresh TIFF copy, checking the barcode first where the scenario asks for it.
 * DocumentData must be set before ReleaseDoc is called. Every error inside ReleaseDoc goes to the
 * host's error log and comes back as kfxReturnValueError.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CB_ERP_DocumentsKC.Sap;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;

namespace CB_ERP_DocumentsKC
{
    /// <summary>
    /// COM entry point for the release side; the ProgId and Guid identify the registered class and
    /// must stay fixed for existing registrations. Each document is sent to SAP in the saved scenario.
    /// </summary>
    [ComVisible(true), ProgId("CB_ERP_DocumentsKC.Release"), Guid("ED3DA2EC-EE93-4E3A-8732-FDFE1C11A784"), ClassInterface(ClassInterfaceType.None)]
    public class ExporterRelease : IKfxReleaseScript, IDisposable
    {
        public void Dispose()
        {
            if (DocumentData != null)
            {
                // FinalReleaseComObject throws ArgumentException on a managed object, hence the
                // check. For a COM wrapper it drops all reference counts at once, so the host
                // object is freed now instead of at garbage collection.
                if (Marshal.IsComObject(DocumentData))
                {
                    Marshal.FinalReleaseComObject(DocumentData);
                }
                DocumentData = null;
            }
        }

        public ReleaseData DocumentData { get; set; }

        public KfxReturnValue OpenScript()
        {
            return KfxReturnValue.kfxReturnValueOK;
        }

        /// <summary>
        /// Failures are logged and returned as an error; the connection is closed in every case.
        /// </summary>
        public KfxReturnValue ReleaseDoc()
        {
            // The connector is created outside the try so that finally can close it even when the
            // settings, the licence check or the logon fail.
            Connector connector = new Connector();
            try
            {
                using (ExporterSettings settings = new ExporterSettings(DocumentData, ExporterSettings.Exporter))
                {
                    // Without a licence or a running trial, only the TIFF format that the setup
                    // dialog allows is sent.
                    var activation = new Activation(ExporterSettings.Exporter);
                    // GetLicenseLevel keeps only the caller's bit. A licence with bits 1 and 2 set
                    // (level 6) and a caller whose value is 2 gives 4. A caller whose value is 0
                    // gives 0, which means Demonstration.
                    var status = activation.GetStatus(Utilities.GetLicenseLevel(activation.LicenseLevel, settings.Caller));
                    // Production and Expiring always pass. Demonstration and Expired pass only for
                    // TIFF output with TifFormat 2, so an expired trial gets the same limit as no
                    // licence.
                    if (status != Activation.Status.Production && status != Activation.Status.Expiring && (settings.FileType != ExporterSettings.ImageFileType.Tif || settings.TifFormat != 2))
                    {
                        throw new Exception("The connector has not been activated.");
                    }

                    connector.Setup(settings.Log, settings.Debug);
                    connector.OpenConnection(settings.ClientNumber, settings.UserName, settings.Password, settings.SapServer, settings.SystemNumber, settings.GatewayHost, settings.GatewayService, settings.Language);

                    KfxIndexValue[] values = settings.SortedDocumentIndexValues;
                    // The late barcode scenario reads the barcode from the LateBarcode field, and
                    // every other scenario reads it from EarlyBarcode; a field that is not among
                    // the values gives a null barcode.
                    string barcodeField = settings.ArchivingScenario == ArchivingScenario.LateBarcode ? settings.LateBarcode : settings.EarlyBarcode;
                    string barcode = values.Where(value => value.Name == barcodeField).Select(value => value.Value).FirstOrDefault();
                    // Each check runs only when its setting is on, and a failed check throws
                    // before anything is uploaded. The late check fails when the barcode is not
                    // open in SAP; the early check fails when it already is.
                    if (settings.ArchivingScenario == ArchivingScenario.LateBarcode && settings.CheckInternalBarcode && !connector.CheckBarcode(barcode, true))
                    {
                        throw new Exception("The barcode " + barcode + " is not open in SAP.");
                    }
                    if (settings.ArchivingScenario == ArchivingScenario.EarlyBarcode && settings.CheckExternalBarcode && !connector.CheckBarcode(barcode, false))
                    {
                        throw new Exception("The barcode " + barcode + " is already open in SAP.");
                    }

                    // Only the early workflow scenario evaluates the document type. Positions in
                    // the stored expression are filled from this array in its order, so a
                    // malformed expression or a position past the last value throws
                    // FormatException, which gets logged.
                    string documentType = settings.ArchivingScenario == ArchivingScenario.EarlyWorkflow ? EvaluateDocumentType.Instance.Evaluate(settings.DocumentType, values) : string.Empty;
                    // PDF uses the host's own file; otherwise ImageFile writes a new temporary
                    // TIFF copy in the chosen TifFormat.
                    string file = settings.FileType == ExporterSettings.ImageFileType.Pdf ? DocumentData.KofaxPDFFileName : settings.ImageFile(settings.TifFormat);
                    connector.UploadFile(file, settings.DocumentClass, settings.RepositoryId, settings.ArchivingScenario, barcode, documentType);
                }
                return KfxReturnValue.kfxReturnValueOK;
            }
            catch (Exception e)
            {
                Utilities.Log(DocumentData, "Export Connector: " + ExporterSettings.Exporter.Label, "ReleaseDoc", e);
                return KfxReturnValue.kfxReturnValueError;
            }
            finally
            {
                // Close also runs when OpenConnection or anything before it failed.
                connector.Close();
            }
        }

        public KfxReturnValue CloseScript()
        {
            // Dispose leaves DocumentData null, so the next document needs it set again.
            Dispose();
            return KfxReturnValue.kfxReturnValueOK;
        }
    }
}

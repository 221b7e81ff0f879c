/*
 * Releases single documents through Host.Release against a freshly made DEV system and checks what
 * reaches it: the files in repository folder A1, the barcodes file with status, barcode and
 * document id per line, and the workitems file. Each batch class starts from the saved settings of
 * Host.SavedBatchClass, which read the barcode from the index field Barcode, and changes one
 * setting.
 */
using System.IO;
using System.Linq;
using GALRANIA.Common;
using Kofax.ReleaseLib;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class ReleaseTests
    {
        /// <summary>
        /// Host.Release always writes the text "image" as the document, so each stored document
        /// shows up as that string.
        /// </summary>
        private static string[] Stored(string system)
        {
            return Directory.GetFiles(Path.Combine(system, "A1")).Select(file => File.ReadAllText(file)).ToArray();
        }

        [Fact]
        public void ALateBarcodeReleaseStoresTheFileLinkedToTheOpenBarcode()
        {
            string system = Host.SapSystem("4711");
            string batchClass = Host.SavedBatchClass(settings => { });
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Host.Release(batchClass, "Vendor=ACME", "Number=17", "Barcode=4711"));

            Assert.Equal(new[] { "image" }, Stored(system));
            // The stored file's name without extension is the document id that the barcode line
            // must name.
            string documentId = Path.GetFileNameWithoutExtension(Directory.GetFiles(Path.Combine(system, "A1")).Single());
            // The open internal 4711 is expected to become linked, with the stored file's id in
            // the third column.
            Assert.Equal(new[] { "linked\t4711\t" + documentId }, File.ReadAllLines(Path.Combine(system, "barcodes")));
        }

        [Fact]
        public void BarcodeChecks()
        {
            string system = Host.SapSystem("4711");
            string lateChecked = Host.SavedBatchClass(settings => { });
            // 4712 is not among the open internal barcodes, so with the check on the release fails
            // and stores nothing.
            Assert.Equal(KfxReturnValue.kfxReturnValueError, Host.Release(lateChecked, "Vendor=ACME", "Number=17", "Barcode=4712"));
            Assert.Empty(Stored(system));
            string lateUnchecked = Host.SavedBatchClass(settings => settings.CheckInternalBarcode = false);
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Host.Release(lateUnchecked, "Vendor=ACME", "Number=17", "Barcode=4712"));
            // With the check off, the unknown barcode is expected to be recorded as external
            // instead.
            Assert.Contains("external\t4712\t", File.ReadAllText(Path.Combine(system, "barcodes")));

            // The early barcode must not be open yet: 4712 is now open as external barcode.
            string early = Host.SavedBatchClass(settings => settings.ArchivingScenario = ArchivingScenario.EarlyBarcode);
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Host.Release(early, "Vendor=ACME", "Number=17", "Barcode=4713"));
            Assert.Equal(KfxReturnValue.kfxReturnValueError, Host.Release(early, "Vendor=ACME", "Number=17", "Barcode=4712"));
            // One file from the unchecked late release and one from the early release of 4713; the
            // failed releases add none.
            Assert.Equal(2, Stored(system).Length);
        }

        [Fact]
        public void AWorkflowReleaseCreatesAWorkItemOfTheEvaluatedDocumentType()
        {
            string system = Host.SapSystem();
            string batchClass = Host.SavedBatchClass(settings =>
            {
                settings.ArchivingScenario = ArchivingScenario.EarlyWorkflow;
                settings.DocumentType = "INV-{1}-{0}";
            });
            // Barcode stays empty since the workflow scenario only evaluates the document type:
            // {1} is Number and {0} is Vendor, giving INV-17-ACME.
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Host.Release(batchClass, "Vendor=ACME", "Number=17", "Barcode="));
            string[] workItem = File.ReadAllText(Path.Combine(system, "workitems")).Split('\t');
            Assert.Equal("INV-17-ACME", workItem[1]);
        }

        [Fact]
        public void LogAndLicenceSettings()
        {
            string system = Host.SapSystem("4711");
            string logDirectory = Utilities.GetSpecialName(Utilities.SpecialName.ExportLogDirectory, ExporterSettings.Exporter.Id);
            Assert.StartsWith(Host.Temp, logDirectory);
            string logged = Host.SavedBatchClass(settings => settings.Log = true);
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Host.Release(logged, "Vendor=ACME", "Number=17", "Barcode=4711"));
            // With Log on, exactly one log file is expected in the export log folder, naming the
            // barcode send step.
            Assert.Contains("DocumentBarcodeSend", File.ReadAllText(Directory.GetFiles(logDirectory).Single()));

            // In demonstration mode, only "Multipage TIFF - Uncompressed" is sent.
            string pdf = Host.SavedBatchClass(settings => settings.FileType = ExporterSettings.ImageFileType.Pdf);
            string otherTiff = Host.SavedBatchClass(settings => settings.TifFormat = 0);
            foreach (string batchClass in new[] { pdf, otherTiff })
            {
                Assert.Equal(KfxReturnValue.kfxReturnValueError, Host.Release(batchClass, "Vendor=ACME", "Number=17", "Barcode=4711"));
            }
            Assert.Single(Stored(system));
        }
    }
}

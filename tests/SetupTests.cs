/*
 * Drives the setup side of the connector. Host.OnDialog queues an Idle handler that fills in or
 * cancels the dialog once it is visible, and RunSetup then shows it. The tests check that OK
 * writes the values into the batch class file and Cancel leaves the file unchanged. They also
 * check that settings with another version or a missing property fall back to defaults, and how
 * ActionEvent answers host events.
 */
using System.IO;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;
using System.Windows.Forms;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class SetupTests
    {
        /// <summary>
        /// Calls OpenScript, RunUI and CloseScript in host order and returns RunUI's value. The
        /// Host.OnDialog handler must be queued before this, because it runs from the dialog's
        /// message loop.
        /// </summary>
        private static KfxReturnValue RunSetup(string file)
        {
            var setup = new ExporterSetup { SetupData = new ReleaseSetupData(file) };
            setup.OpenScript();
            KfxReturnValue result = setup.RunUI();
            setup.CloseScript();
            return result;
        }

        [Fact]
        public void OkSavesTheDialogValuesAndCancelSavesNothing()
        {
            string file = Host.BatchClass();
            Assert.True(new ExporterSettings(new ReleaseSetupData(file)).UsingDefaults);
            Host.OnDialog(dialog =>
            {
                dialog.ClientNumber = "800";
                dialog.UserName = "clerk";
                dialog.Password = "secret";
                dialog.Language = "DE";
                dialog.SapServer = "DEV";
                dialog.FileType = ExporterSettings.ImageFileType.Tif;
                dialog.TifFormat = 2;
                dialog.DocumentClass = "FAX";
                dialog.RepositoryId = "A1";
                dialog.ArchivingScenario = ArchivingScenario.EarlyBarcode;
                dialog.EarlyBarcode = "Number";
                // The private OK button, fetched by reflection, is clicked as a user would.
                Host.Control<Button>(dialog, "btnOK").PerformClick();
            });
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, RunSetup(file));

            var saved = new ExporterSettings(new ReleaseSetupData(file));
            Assert.False(saved.UsingDefaults);
            Assert.Equal(new[] { "800", "clerk", "secret", "DE", "DEV", "FAX", "A1", "Number" }, new[] { saved.ClientNumber, saved.UserName, saved.Password, saved.Language, saved.SapServer, saved.DocumentClass, saved.RepositoryId, saved.EarlyBarcode });
            Assert.Equal(2, saved.TifFormat);
            Assert.Equal(ArchivingScenario.EarlyBarcode, saved.ArchivingScenario);
            // The order is expected to follow the batch class's IndexField lines.
            Assert.Equal(new[] { "Vendor", "Number", "Barcode" }, saved.IndexFieldOrder);

            string before = File.ReadAllText(file);
            string shown = null;
            Host.OnDialog(dialog =>
            {
                // Captures what the dialog loaded, which must be the saved DEV, before typing PRD.
                shown = dialog.SapServer;
                dialog.SapServer = "PRD";
                Host.Control<Button>(dialog, "btnCancel").PerformClick();
            });
            RunSetup(file);
            Assert.Equal("DEV", shown);
            // Identical text shows that the PRD typed before Cancel was not saved.
            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void SettingsOfAnotherVersionOrWithAValueMissingGiveTheDefaults()
        {
            string file = Host.SavedBatchClass(settings => settings.RepositoryId = "A1");
            Assert.False(new ExporterSettings(new ReleaseSetupData(file)).UsingDefaults);

            var otherVersion = new ReleaseSetupData(file);
            // Only this in-memory copy changes; Apply is not called, so the second copy still
            // reads the full saved values from the file.
            otherVersion.CustomProperties["ERP_DocumentsKC.Version"] = "1";
            var missing = new ReleaseSetupData(file);
            missing.CustomProperties.Remove("ERP_DocumentsKC.DocumentType");
            foreach (ReleaseSetupData setupData in new[] { otherVersion, missing })
            {
                var settings = new ExporterSettings(setupData);
                Assert.True(settings.UsingDefaults);
                // The fallback drops all saved values, so even the valid A1 reads empty and no
                // index field order is kept.
                Assert.Equal(string.Empty, settings.RepositoryId);
                Assert.Empty(settings.IndexFieldOrder);
            }
        }

        [Fact]
        public void HostEvents()
        {
            string file = Host.SavedBatchClass(settings => { });
            var setup = new ExporterSetup { SetupData = new ReleaseSetupData(file) };
            // Fresh empty data strings each call, so no event's output reaches the next.
            KfxReturnValue Event(KfxActionValue action)
            {
                string data1 = string.Empty, data2 = string.Empty;
                return setup.ActionEvent(ref action, ref data1, ref data2);
            }

            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOnSaveValues));
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOnVerify));
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOnImport));
            // An action value outside the enum is expected to get the host's default handling.
            Assert.Equal(KfxReturnValue.kfxReturnValueExecuteDefault, Event((KfxActionValue)99));

            // The custom button asks for the dialog, which opens only when the UI goes off.
            bool opened = false;
            Host.OnDialog(dialog =>
            {
                opened = true;
                Host.Control<Button>(dialog, "btnCancel").PerformClick();
            });
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionCustom1));
            Assert.False(opened);
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOffUI));
            Assert.True(opened);

            // A link to an index field that the batch class no longer has fails the verify.
            setup.SetupData.IndexFields.RemoveAt(2);
            // Index 2 is Barcode, the field that the saved late and early barcode settings name.
            Assert.Equal(KfxReturnValue.kfxReturnValueError, Event(KfxActionValue.kfxActionOnVerify));
            // The test expects saving again to rebuild from the current index fields, so the same
            // verify then passes.
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOnSaveValues));
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, Event(KfxActionValue.kfxActionOnVerify));
        }
    }
}

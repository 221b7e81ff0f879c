using System.IO;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;
using System.Windows.Forms;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class SetupTests
    {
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
                Host.Control<Button>(dialog, "btnOK").PerformClick();
            });
            Assert.Equal(KfxReturnValue.kfxReturnValueOK, RunSetup(file));

            var saved = new ExporterSettings(new ReleaseSetupData(file));
            Assert.False(saved.UsingDefaults);
            Assert.Equal(new[] { "800", "clerk", "secret", "DE", "DEV", "FAX", "A1", "Number" }, new[] { saved.ClientNumber, saved.UserName, saved.Password, saved.Language, saved.SapServer, saved.DocumentClass, saved.RepositoryId, saved.EarlyBarcode });
            Assert.Equal(2, saved.TifFormat);
            Assert.Equal(ArchivingScenario.EarlyBarcode, saved.ArchivingScenario);
            Assert.Equal(new[] { "Vendor", "Number", "Barcode" }, saved.IndexFieldOrder);

            string before = File.ReadAllText(file);
            string shown = null;
            Host.OnDialog(dialog =>
            {
                shown = dialog.SapServer;
                dialog.SapServer = "PRD";
                Host.Control<Button>(dialog, "btnCancel").PerformClick();
            });
            RunSetup(file);
            Assert.Equal("DEV", shown);
            Assert.Equal(before, File.ReadAllText(file));
        }
    }
}

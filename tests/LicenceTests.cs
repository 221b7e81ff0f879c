/*
 * Checks that without a usable licence the connector stays in demonstration mode. Activate must
 * reject a licence for another exporter, one for this exporter with the test signature, and
 * unparsable text. It must raise no Activated event and write no licence file. A licence file put
 * in place by hand must still load at level 0 with demonstration status.
 */
using System.IO;
using GALRANIA.Common;
using Xunit;

namespace CB_ERP_DocumentsKC.Tests
{
    public class LicenceTests
    {
        private static readonly string Signature = "Signature=" + System.Convert.ToBase64String(new byte[256]);

        [Fact]
        public void WithoutAValidLicenceForThisConnectorItRunsInDemonstrationMode()
        {
            var activation = new Activation(ExporterSettings.Exporter);
            // The licence file must lie under the test folder that Host points the config location
            // at, never in a real user folder.
            Assert.StartsWith(Host.Temp, activation.FileName);
            Assert.Equal(Activation.Status.Demonstration, activation.GetStatus(activation.LicenseLevel));

            bool activated = false;
            Activation.Activated += (sender, e) => activated = true;
            foreach (string licence in new[] { "Exporter=Other\nProducts=Capture\n" + Signature, "Exporter=ERP_DocumentsKC\nProducts=Capture\n" + Signature, "made up" })
            {
                Assert.False(activation.Activate(licence));
            }
            Assert.False(activated);
            Assert.False(File.Exists(activation.FileName));

            Directory.CreateDirectory(Path.GetDirectoryName(activation.FileName));
            File.WriteAllText(activation.FileName, "Exporter=ERP_DocumentsKC\nProducts=Capture\n" + Signature);
            activation = new Activation(ExporterSettings.Exporter);
            Assert.Equal(0, activation.LicenseLevel);
            Assert.Equal(Activation.Status.Demonstration, activation.GetStatus(Utilities.GetLicenseLevel(activation.LicenseLevel, GALRANIA.Common.Kofax.KfxApplication.Capture)));
            File.Delete(activation.FileName);
        }
    }
}

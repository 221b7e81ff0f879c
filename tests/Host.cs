using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CB_ERP_DocumentsKC;
using CB_ERP_DocumentsKC.Dialog;
using Kofax.ReleaseLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CB_ERP_DocumentsKC.Tests
{
    /// <summary>
    /// Does the host's part for the tests: a batch class file, a SAP system in the SAP stand-in's
    /// folder, saved settings, a release, and a hand on the setup dialog.
    /// </summary>
    internal static class Host
    {
        internal static readonly string Temp = Path.Combine(Path.GetTempPath(), "kc-tests-" + Guid.NewGuid().ToString("N"));

        static Host()
        {
            // The licence, the logs and the SAP system live under this folder only.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Temp, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Temp, "data"));
            Environment.SetEnvironmentVariable("KGS_SAP_ROOT", Path.Combine(Temp, "sap"));
        }

        internal static string BatchClass()
        {
            Directory.CreateDirectory(Temp);
            string file = Path.Combine(Temp, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(file, new[] { "IndexField\tVendor", "IndexField\tNumber", "IndexField\tBarcode", "ImageFormat\t0\tMultipage TIFF - CCITT Group 4", "ImageFormat\t2\tMultipage TIFF - Uncompressed" });
            return file;
        }

        /// <summary>
        /// A new SAP system "DEV" with user clerk/secret in client 800, repository A1 and these
        /// open internal barcodes; gives its folder.
        /// </summary>
        internal static string SapSystem(params string[] internalBarcodes)
        {
            string system = Path.Combine(Temp, "sap", "DEV");
            if (Directory.Exists(system))
            {
                Directory.Delete(system, true);
            }
            Directory.CreateDirectory(Path.Combine(system, "A1"));
            File.WriteAllText(Path.Combine(system, "users"), "800\tclerk\tsecret\n");
            File.WriteAllLines(Path.Combine(system, "barcodes"), internalBarcodes.Select(barcode => "internal\t" + barcode + "\t"));
            return system;
        }

        /// <summary>
        /// A batch class with settings saved as the dialog's OK saves them: late barcode from the
        /// field Barcode, uncompressed TIFF, unless change says otherwise.
        /// </summary>
        internal static string SavedBatchClass(Action<ExporterSettings> change)
        {
            string file = BatchClass();
            var setupData = new ReleaseSetupData(file);
            var settings = new ExporterSettings(setupData)
            {
                ClientNumber = "800", UserName = "clerk", Password = "secret", Language = "EN", SapServer = "DEV",
                FileType = ExporterSettings.ImageFileType.Tif, TifFormat = 2, DocumentClass = "TIF", RepositoryId = "A1",
                LateBarcode = "Barcode", EarlyBarcode = "Barcode"
            };
            change(settings);
            settings.Serialize();
            setupData.Apply();
            return file;
        }

        internal static KfxReturnValue Release(string batchClass, params string[] values)
        {
            string document = Path.Combine(Temp, "document.tif");
            File.WriteAllText(document, "image");
            var release = new ExporterRelease { DocumentData = new ReleaseData(batchClass, document, values.ToDictionary(value => value.Split('=')[0], value => value.Split('=')[1])) };
            release.OpenScript();
            KfxReturnValue result = release.ReleaseDoc();
            release.CloseScript();
            return result;
        }

        /// <summary>
        /// Runs act on the setup dialog once it shows.
        /// </summary>
        internal static void OnDialog(Action<SetupDialog> act)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                SetupDialog dialog = Application.OpenForms.OfType<SetupDialog>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    Application.Idle -= idle;
                    act(dialog);
                }
            };
            Application.Idle += idle;
        }

        internal static T Control<T>(SetupDialog dialog, string name)
        {
            return (T)typeof(SetupDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }
    }
}

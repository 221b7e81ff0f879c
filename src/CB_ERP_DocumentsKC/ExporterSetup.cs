/*
 * Exposes the export connector's setup side to the host through COM. Each entry point builds a
 * fresh ExporterSettings from the host-supplied SetupData, so state carries between calls only
 * through the stored custom properties and the static setup flag. CloseScript releases the host's
 * COM objects.
 */
using System;
using System.Runtime.InteropServices;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;

namespace CB_ERP_DocumentsKC
{
    [ComVisible(true), ProgId("CB_ERP_DocumentsKC.Setup"), Guid("CA5C7C52-CF5A-410A-B6D4-AAAAD6B6072A"), ClassInterface(ClassInterfaceType.None)]
    public class ExporterSetup : IKfxReleaseSetupScript, IDisposable
    {
        public void Dispose()
        {
            // Clears SetupData after release, so repeated Dispose calls, such as CloseScript
            // followed by an explicit Dispose, do nothing.
            if (SetupData != null)
            {
                // Only the host's COM objects are released; plain .NET objects are left to the GC.
                if (Marshal.IsComObject(SetupData))
                {
                    Marshal.FinalReleaseComObject(SetupData.BatchFields);
                    Marshal.FinalReleaseComObject(SetupData.CustomProperties);
                    Marshal.FinalReleaseComObject(SetupData.IndexFields);
                    Marshal.FinalReleaseComObject(SetupData.Links);
                    Marshal.FinalReleaseComObject(SetupData);
                }
                SetupData = null;
            }
        }

        public ReleaseSetupData SetupData { get; set; }

        public KfxReturnValue OpenScript()
        {
            return KfxReturnValue.kfxReturnValueOK;
        }

        /// <summary>
        /// SetupData must already be assigned by the host; the dialog's result is not passed back,
        /// and OK is returned either way.
        /// </summary>
        public KfxReturnValue RunUI()
        {
            ExporterSettings settings = new ExporterSettings(this.SetupData);
            settings.Setup();
            return KfxReturnValue.kfxReturnValueOK;
        }

        public KfxReturnValue CloseScript()
        {
            Dispose();
            return KfxReturnValue.kfxReturnValueOK;
        }

        /// <summary>
        /// The ref parameters are only read; nothing is written back to the host.
        /// </summary>
        public KfxReturnValue ActionEvent(ref KfxActionValue actionId, ref string str1, ref string str2)
        {
            ExporterSettings settings = new ExporterSettings(SetupData);
            return settings.ActionEvent(actionId, str1, str2);
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;

namespace GALRANIA.Common
{
    internal static class Utilities
    {
        internal enum SpecialName
        {
            ExportLogDirectory
        }

        /// <summary>
        /// A folder of the exporter's own under the user's local application data, e.g.
        /// ".../GALRANIA/ERP_DocumentsKC/ExportLogDirectory".
        /// </summary>
        internal static string GetSpecialName(SpecialName name, string id)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GALRANIA", id, name.ToString());
        }

        internal static Color BackgroundColor
        {
            get
            {
                return SystemColors.Control;
            }
        }

        internal static string GetAssemblyVersion(Type type)
        {
            return type.Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Writes to the host's error log.
        /// </summary>
        internal static void Log(ReleaseSetupData settings, string source, string message, Exception exception)
        {
            settings.LogError(source, message + ": " + exception.Message);
        }

        internal static void Log(ReleaseData settings, string source, string message, Exception exception)
        {
            settings.LogError(source, message + ": " + exception.Message);
        }

        /// <summary>
        /// The licence level holds one bit per capture product that it covers; this gives the bit
        /// of the caller, 0 where the licence does not cover it.
        /// </summary>
        internal static int GetLicenseLevel(int level, KfxApplication caller)
        {
            return level & (1 << (int)caller);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kofax.ReleaseLib;

namespace GALRANIA.Common.Kofax
{
    internal class KfxIndexField
    {
        internal KfxIndexField(string name)
        {
            Name = name;
        }

        internal string Name { get; }
    }

    internal class KfxIndexValue
    {
        internal KfxIndexValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; }

        internal string Value { get; }
    }

    /// <summary>
    /// A host image format; the description is its text in a list.
    /// </summary>
    internal class KfxImageFileFormat
    {
        private readonly string m_Description;

        internal KfxImageFileFormat(int imageFormat, string description)
        {
            ImageFormat = imageFormat;
            m_Description = description;
        }

        internal int ImageFormat { get; }

        public override string ToString()
        {
            return m_Description;
        }
    }

    /// <summary>
    /// The host's data for setup (Settings) or for the release of one document (DocumentData).
    /// </summary>
    internal class KfxReleaseSettings : IDisposable
    {
        private const string CallerName = "GALRANIA.Caller";

        private readonly bool m_CleanUp;
        private readonly string m_FilePrefix = string.Empty;
        private readonly List<string> m_Files = new List<string>();

        internal KfxReleaseSettings(ReleaseSetupData settings)
        {
            Settings = settings;
            KfxApplication caller;
            Caller = Enum.TryParse(settings.ApplicationName, out caller) ? caller : KfxApplication.Capture;
        }

        /// <summary>
        /// The release for that exporter: its image copies carry the exporter's id and are deleted
        /// on Dispose.
        /// </summary>
        internal KfxReleaseSettings(ReleaseData documentData, ExporterInfo exporter) : this(documentData, true)
        {
            m_FilePrefix = exporter.Id + "_";
        }

        /// <summary>
        /// With cleanUp, Dispose deletes the image copies that ImageFile made. The caller is the
        /// one that setup saved.
        /// </summary>
        internal KfxReleaseSettings(ReleaseData documentData, bool cleanUp)
        {
            DocumentData = documentData;
            m_CleanUp = cleanUp;
            string saved;
            KfxApplication caller;
            Caller = CustomProperties.TryGetValue(CallerName, out saved) && Enum.TryParse(saved, out caller) ? caller : KfxApplication.Capture;
        }

        internal ReleaseSetupData Settings { get; }

        internal ReleaseData DocumentData { get; }

        internal KfxApplication Caller { get; }

        internal CustomProperties CustomProperties
        {
            get
            {
                return Settings != null ? Settings.CustomProperties : DocumentData.CustomProperties;
            }
        }

        internal KfxIndexField[] DocumentIndexFields
        {
            get
            {
                return Settings.IndexFields.Select(indexField => new KfxIndexField(indexField.Name)).ToArray();
            }
        }

        internal KfxImageFileFormat[] ImageMultiPageFileFormats
        {
            get
            {
                return Settings.ImageFormats.Select(format => new KfxImageFileFormat(format.Format, format.Description)).ToArray();
            }
        }

        internal KfxIndexValue[] SortedDocumentIndexValues(string[] order)
        {
            return order.Select(name => new KfxIndexValue(name, DocumentData.Values[name])).ToArray();
        }

        internal void SaveCaller()
        {
            CustomProperties[CallerName] = Caller.ToString();
        }

        /// <summary>
        /// Copies the document's images into a new temporary multi-page file of that image format.
        /// </summary>
        internal string ImageFile(int imageFormat)
        {
            string file = Path.Combine(Path.GetTempPath(), m_FilePrefix + Guid.NewGuid().ToString("N") + ".tif");
            m_Files.Add(file);
            DocumentData.CopyImages(file, imageFormat);
            return file;
        }

        public void Dispose()
        {
            if (m_CleanUp)
            {
                m_Files.ForEach(File.Delete);
            }
        }
    }
}

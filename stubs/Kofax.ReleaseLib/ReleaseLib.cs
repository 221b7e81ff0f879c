// Stand-in for the capture host's interop library. The host is a whole capture program and is not
// rebuilt: this keeps one batch class in a plain text file of its own format, one tab-separated
// entry a line (Application, IndexField, ImageFormat, Property, Link and the file path settings),
// and gives the connector only the members that it calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Kofax.ReleaseLib
{
    public enum KfxReturnValue
    {
        kfxReturnValueOK,
        kfxReturnValueError,
        kfxReturnValueExecuteDefault
    }

    public enum KfxActionValue
    {
        kfxActionOnUI,
        kfxActionOffUI,
        kfxActionOnOK,
        kfxActionCustom1,
        kfxActionOnSaveValues,
        kfxActionOnSetup,
        kfxActionOnVerify,
        kfxActionOnIndexFieldInsert,
        kfxActionOnIndexFieldDelete,
        kfxActionOnImport,
        kfxActionOnUpgrade,
        kfxActionOnDocClassRename,
        kfxActionOnBatchClassRename
    }

    public enum KfxLinkSourceType
    {
        ltDocumentIndexField
    }

    public class Link
    {
        public string Source { get; set; }
        public KfxLinkSourceType SourceType { get; set; }
        public string Destination { get; set; }
    }

    public class Links : List<Link>
    {
        public void RemoveAll()
        {
            Clear();
        }

        public void Add(string source, KfxLinkSourceType sourceType, string destination)
        {
            Add(new Link { Source = source, SourceType = sourceType, Destination = destination });
        }
    }

    public class IndexField
    {
        public string Name { get; set; }
    }

    /// <summary>The index fields of the batch class's document class.</summary>
    public class IndexFields : List<IndexField>
    {
    }

    /// <summary>An image format that the host can write, by number and description.</summary>
    public class ImageFormat
    {
        public int Format { get; set; }
        public string Description { get; set; }
    }

    /// <summary>Name and value pairs that the host keeps with the batch class for the connector.</summary>
    public class CustomProperties : Dictionary<string, string>
    {
    }

    /// <summary>The batch class as the setup script sees it; Apply writes it back to its file.</summary>
    public class ReleaseSetupData
    {
        private readonly string m_File;

        public ReleaseSetupData(string file)
        {
            m_File = file;
            foreach (string[] part in File.ReadAllLines(file).Select(line => line.Split('\t')))
            {
                switch (part[0])
                {
                    case "Application": ApplicationName = part[1]; break;
                    case "IndexField": IndexFields.Add(new IndexField { Name = part[1] }); break;
                    case "ImageFormat": ImageFormats.Add(new ImageFormat { Format = int.Parse(part[1]), Description = part[2] }); break;
                    case "Property": CustomProperties[part[1]] = part[2]; break;
                    case "Link": Links.Add(part[1], (KfxLinkSourceType)Enum.Parse(typeof(KfxLinkSourceType), part[2]), part[3]); break;
                    case "ImageFilePath": ImageFilePath = part[1]; break;
                    case "TextFilePath": TextFilePath = part[1]; break;
                    case "SkipFirstPage": SkipFirstPage = int.Parse(part[1]); break;
                    case "KofaxPDFPath": KofaxPDFPath = part[1]; break;
                    case "KofaxPDFReleaseScriptEnabled": KofaxPDFReleaseScriptEnabled = bool.Parse(part[1]); break;
                }
            }
        }

        /// <summary>The capture product that runs the setup.</summary>
        public string ApplicationName { get; set; } = "Capture";
        public List<string> BatchFields { get; } = new List<string>();
        public IndexFields IndexFields { get; } = new IndexFields();
        public List<ImageFormat> ImageFormats { get; } = new List<ImageFormat>();
        public CustomProperties CustomProperties { get; } = new CustomProperties();
        public Links Links { get; } = new Links();
        public string ImageFilePath { get; set; } = string.Empty;
        public string TextFilePath { get; set; } = string.Empty;
        public int SkipFirstPage { get; set; }
        public string KofaxPDFPath { get; set; } = string.Empty;
        public bool KofaxPDFReleaseScriptEnabled { get; set; }

        public void Apply()
        {
            var lines = new List<string> { "Application\t" + ApplicationName };
            lines.AddRange(IndexFields.Select(field => "IndexField\t" + field.Name));
            lines.AddRange(ImageFormats.Select(format => "ImageFormat\t" + format.Format + "\t" + format.Description));
            lines.AddRange(CustomProperties.Select(property => "Property\t" + property.Key + "\t" + property.Value));
            lines.AddRange(Links.Select(link => "Link\t" + link.Source + "\t" + link.SourceType + "\t" + link.Destination));
            lines.Add("ImageFilePath\t" + ImageFilePath);
            lines.Add("TextFilePath\t" + TextFilePath);
            lines.Add("SkipFirstPage\t" + SkipFirstPage);
            lines.Add("KofaxPDFPath\t" + KofaxPDFPath);
            lines.Add("KofaxPDFReleaseScriptEnabled\t" + KofaxPDFReleaseScriptEnabled);
            File.WriteAllLines(m_File, lines);
        }

        /// <summary>Writes to the host's error log, which the stand-in shows on standard error.</summary>
        public void LogError(string source, string message)
        {
            Console.Error.WriteLine("Error log: " + source + ": " + message);
        }
    }

    /// <summary>One document as the release script sees it.</summary>
    public class ReleaseData
    {
        private readonly string m_DocumentFile;

        /// <param name="values">The document's index values by field name.</param>
        public ReleaseData(string batchClassFile, string documentFile, IDictionary<string, string> values)
        {
            CustomProperties = new ReleaseSetupData(batchClassFile).CustomProperties;
            m_DocumentFile = documentFile;
            Values = new Dictionary<string, string>(values);
        }

        public CustomProperties CustomProperties { get; }
        public Dictionary<string, string> Values { get; }

        /// <summary>The PDF file that the host made for the document.</summary>
        public string KofaxPDFFileName
        {
            get
            {
                return m_DocumentFile;
            }
        }

        /// <summary>Copies the document's images to destination; the stand-in converts nothing to imageFormat.</summary>
        public void CopyImages(string destination, int imageFormat)
        {
            File.Copy(m_DocumentFile, destination, true);
        }

        public void LogError(string source, string message)
        {
            Console.Error.WriteLine("Error log: " + source + ": " + message);
        }
    }
}

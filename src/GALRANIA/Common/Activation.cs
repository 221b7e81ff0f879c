using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GALRANIA.Common.Kofax;

namespace GALRANIA.Common
{
    /// <summary>
    /// The licence saved for one exporter, in the user's application data. A licence is text of
    /// "Name=Value" lines: Exporter (the exporter id), Products (the capture products it covers,
    /// comma-separated), Expires (yyyy-MM-dd, a trial only), then Signature, the maker's RSA
    /// signature (SHA-256) of the lines before it joined by "\n". Only a licence that names this
    /// exporter and verifies with the public key below counts; without one, LicenseLevel is 0.
    /// </summary>
    internal class Activation
    {
        internal enum Status
        {
            Demonstration,
            Production,
            Expiring,
            Expired
        }

        internal static event EventHandler Activated;
        internal static event EventHandler Deactivated;

        private const string PublicKey = "<RSAKeyValue><Modulus>mKPY/yxQQ0FqqKwgT7e0S4+wk/eco4c+lHRcyO62w2/yW4VfhKlLtcfh4QGRsE9zqUf7B9TfTIZc3VYsZEit1VfwmNg8nDzgXdS2LH8esvALljA7CS+yw41GCiXctE27DOKAnsB9avXxCD5iNJuTrwryso6dceJeYcsK1HUpTfUUIT8eIs0pe1y0IxQ3qrifo3qm+lLrbBtlO1uGGIs9TDLajZnee3N2u19mdjJiMAQsr+DY7rDBwHrmKWskp/mJwkCo9dgXFmMqoQYwKr1+XCFeKo6ENQhmuwA5PBGbx1XaxesGNLF84HKYWCW6iHtPHSsiMrI05PnhUQBGqeeDiQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private readonly ExporterInfo m_Exporter;

        internal Activation(ExporterInfo exporter)
        {
            m_Exporter = exporter;
            if (File.Exists(FileName))
            {
                Read(File.ReadAllText(FileName));
            }
        }

        internal string FileName
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GALRANIA", m_Exporter.Id + ".lic");
            }
        }

        /// <summary>
        /// One bit per capture product (KfxApplication) that the licence covers.
        /// </summary>
        internal int LicenseLevel { get; private set; }

        internal DateTime ExpirationDate { get; private set; } = DateTime.MaxValue;

        internal Status GetStatus(int level)
        {
            if (level == 0)
            {
                return Status.Demonstration;
            }
            if (ExpirationDate == DateTime.MaxValue)
            {
                return Status.Production;
            }
            return DateTime.Today <= ExpirationDate ? Status.Expiring : Status.Expired;
        }

        /// <summary>
        /// Saves the licence when it verifies and raises Activated; otherwise nothing changes.
        /// </summary>
        internal bool Activate(string licence)
        {
            if (!Read(licence))
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllText(FileName, licence);
            Activated?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal void Deactivate()
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
            LicenseLevel = 0;
            Deactivated?.Invoke(this, EventArgs.Empty);
        }

        private bool Read(string licence)
        {
            try
            {
                string[] lines = licence.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Trim()).ToArray();
                var values = lines.ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
                byte[] signed = Encoding.UTF8.GetBytes(string.Join("\n", lines.TakeWhile(line => !line.StartsWith("Signature="))));
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKey);
                    if (values["Exporter"] != m_Exporter.Id || !rsa.VerifyData(signed, "SHA256", Convert.FromBase64String(values["Signature"])))
                    {
                        return false;
                    }
                }
                string expires;
                DateTime expirationDate = values.TryGetValue("Expires", out expires) ? DateTime.ParseExact(expires, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MaxValue;
                LicenseLevel = values["Products"].Split(',').Aggregate(0, (level, product) => level | 1 << (int)(KfxApplication)Enum.Parse(typeof(KfxApplication), product.Trim()));
                ExpirationDate = expirationDate;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

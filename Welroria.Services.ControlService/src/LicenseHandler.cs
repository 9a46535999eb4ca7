using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Welroria.Infrastructure;

namespace Welroria.Services.ControlService
{
    /// <summary>
    /// Machine code and licence file helpers for License.
    /// </summary>
    public static class LicenseHandler
    {
        static string LogFileName = "License.log";

        /// <summary>
        /// Builds the machine code of this program on this machine: a SHA-256 hash of the program
        /// name and the machine's identity, written as five groups of four hex digits.
        /// </summary>
        public static string GenerateUID(string appName)
        {
            string source = appName + "|" + Environment.MachineName + "|" + Environment.ProcessorCount + "|" +
                            Environment.OSVersion.Platform + "|" + Environment.Is64BitOperatingSystem;

            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 10; i++)
            {
                if (i > 0 && i % 2 == 0)
                    sb.Append('-');
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a licence key: Base64 of a signed XML document whose root is licenseObjType.
        /// The XML signature is checked with the public key of the certificate (Base64 of the
        /// certificate file). No key gives UNDEFINED; an unreadable key or no certificate gives
        /// INVALID; a signature that does not verify gives CRACKED. Only a verified licence is
        /// returned, with the status of its own DoExtraValidation.
        /// </summary>
        public static LicenseEntity ParseLicenseFromBASE64String(Type licenseObjType, string licenseString, string certificateBase64, out LicenseStatus licStatus)
        {
            if (string.IsNullOrEmpty(licenseString))
            {
                licStatus = LicenseStatus.UNDEFINED;
                return null;
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(licenseString.Trim())));

                if (string.IsNullOrEmpty(certificateBase64))
                {
                    Log("LicenceCertificateMissing");
                    licStatus = LicenseStatus.INVALID;
                    return null;
                }

                X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(certificateBase64));

                XmlNodeList signatures = xmlDoc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
                SignedXml signedXml = new SignedXml(xmlDoc);
                bool verified = false;
                if (signatures.Count == 1)
                {
                    signedXml.LoadXml((XmlElement)signatures[0]);
                    // Only an enveloped signature over the whole document counts.
                    verified = signedXml.SignedInfo.References.Count == 1 &&
                               ((Reference)signedXml.SignedInfo.References[0]).Uri == "" &&
                               signedXml.CheckSignature(cert, true);
                }

                if (!verified)
                {
                    licStatus = LicenseStatus.CRACKED;
                    return null;
                }

                // The signature element is not part of the licence class; the serializer skips it.
                LicenseEntity lic;
                using (XmlNodeReader reader = new XmlNodeReader(xmlDoc.DocumentElement))
                    lic = (LicenseEntity)new XmlSerializer(licenseObjType).Deserialize(reader);

                licStatus = lic.DoExtraValidation();
                return licStatus == LicenseStatus.VALID ? lic : null;
            }
            catch (Exception ex)
            {
                Log("LicenceParseError " + ex.Message);
                licStatus = LicenseStatus.INVALID;
                return null;
            }
        }

        /// <summary>
        /// Appends a dated line to License.log in the document folder; a log that cannot be
        /// written is skipped.
        /// </summary>
        public static void Log(string message)
        {
            try
            {
                File.AppendAllText(LocalSettings.DocumentPath + "\\" + LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + "\r\n");
            }
            catch
            {
            }
        }
    }
}

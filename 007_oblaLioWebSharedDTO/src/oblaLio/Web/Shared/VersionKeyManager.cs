/*
 * Signs and verifies keys bound to a NIP and an oblaLioVersion, using RSA with SHA-1. HashData
 * reduces the NIP to its digits, appends the version's dotted text and hashes the ASCII bytes.
 * GenerateKey signs that hash with the private key given to the constructor, and Verify checks a
 * Base64 signature against it. Both share one RSA and one SHA-1 object, and every Verify reimports
 * the RSA key, replacing any private key, so on one instance GenerateKey must come before Verify.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.Web.Shared
{
    public class VersionKeyManager
    {
        private RSACryptoServiceProvider rsa;
        /// <summary>
        /// Used both by HashData and as the hash algorithm passed to SignData and VerifyData.
        /// </summary>
        private SHA1CryptoServiceProvider sha;

        //xml public key
        private string pubKeyXml = "<RSAKeyValue><Modulus>3l9L2bog7S7m83qfjbjF2d0a2z4if0EIwVVjciGoFVvYWRc2zhAmTzNSr+PGqtBjhmJzwHdy3weHrBIAYmzWfks2GMpf0xJqDYFYp1dJF8TxDh3uJ3YTWGAJRl5/Dk6GIFhNESjqx1lHleBgYtQg65SP5+0EMmHmQlwzFNUUVesEqBzq/5plwjoU6GAiH86AknrBovQJMjkMftoEJgF/WW2FHMBYBCvZyrh0glvsD3XFgSUVJi6JvUDndjK9UdvRTpI9Y14PjRfrCs/nuLzevJ1cBVqEjuojnEkHLtndfkVDnrRD8jCuKmdtMr7QlhwxlyngeGrQPcZt+Qv1SuW+hQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";



        public VersionKeyManager()
        {
            sha = new SHA1CryptoServiceProvider();
            rsa = new RSACryptoServiceProvider();
        }

        /// <summary>
        /// Imports a private key so GenerateKey can sign; a later Verify call overwrites it.
        /// </summary>
        public VersionKeyManager(string privateXmlStringKey) : this()
        {
            FromXmlString(rsa, privateXmlStringKey);
        }




        public bool Verify(string nip, oblaLioVersion ver, string dataToVerify)
        { 
            return Verify(nip, ver, dataToVerify, this.pubKeyXml);
        }



        /// <summary>
        /// Imports publicXmlKey into the shared rsa, decodes the signature and checks it against
        /// HashData; malformed Base64 throws FormatException instead of returning false.
        /// </summary>
        public bool Verify(string nip, oblaLioVersion ver, string dataToVerify, string publicXmlKey)
        {
            FromXmlString(rsa, publicXmlKey);
            byte[] signedData = Convert.FromBase64String(dataToVerify);
            return rsa.VerifyData(this.HashData(nip, ver), sha, signedData);
        }

        



        public string GenerateKey(string nip, oblaLioVersion  ver)
        {
            byte[] data = HashData(nip, ver);
            // SignData hashes its input again with sha, so the signature covers the SHA-1 of the
            // 20-byte hash; VerifyData in Verify repeats the same step, so the two sides match.
            var signed = rsa.SignData(data, sha);
            return Convert.ToBase64String(signed);
        }


        public byte[] HashData(string nip, oblaLioVersion ver)
        {
            var nip_parsed = Regex.Replace(nip, "[^0-9]+", "");
            // A null version adds nothing: digits "1234567890" with version 2.1.5 give
            // "12345678902.1.5", and with null just "1234567890".
            var encrypt_data = nip_parsed + ver?.ToString();
            byte[] encrypt_bytes = Encoding.ASCII.GetBytes(encrypt_data);
            return sha.ComputeHash(encrypt_bytes);
        }






        /// <summary>
        /// Creates a 2048-bit key pair and prints the private XML first, then the public XML.
        /// </summary>
        public static void GenerateRSAKey()
        {
            var rsa = new RSACryptoServiceProvider(2048);
            Console.WriteLine(rsa.ToXmlString(true));  //private key
            Console.WriteLine(rsa.ToXmlString(false)); //public key
        }



        /// <summary>
        /// Parses RSAKeyValue XML by hand into RSAParameters; unknown child elements are ignored
        /// and empty ones leave that field null.
        /// </summary>
        private static void FromXmlString(RSA rsa, string xmlString)
        {
            RSAParameters parameters = new RSAParameters();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlString);

            // Any other root element throws before import, leaving rsa's current key unchanged.
            if (xmlDoc.DocumentElement.Name.Equals("RSAKeyValue"))
            {
                foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "Modulus":
                            parameters.Modulus = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "Exponent":
                            parameters.Exponent = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "P":
                            parameters.P = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "Q":
                            parameters.Q = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "DP":
                            parameters.DP = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "DQ":
                            parameters.DQ = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "InverseQ":
                            parameters.InverseQ = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                        case "D":
                            parameters.D = (string.IsNullOrEmpty(node.InnerText) ? null : Convert.FromBase64String(node.InnerText));
                            break;
                    }
                }
            }
            else
            {
                throw new Exception("Invalid XML RSA key.");
            }

            rsa.ImportParameters(parameters);
        }
    }
}

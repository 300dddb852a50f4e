/*
 * Signs and verifies byte buffers with RSA over SHA-1 hashes, loading each key from an XML key
 * string. Verification uses either the embedded public key or one the caller passes in, and
 * reports any failure as false; signing returns the signature bytes. The file-name constants are
 * only declared here.
 */
using System.Security.Cryptography;

namespace DataAnalysis.Tool
{
    public class LisenceTool
    {
        public const string SnFileName = @"bjlscacsn.lic";
        public const string RequestSnFileName = @"bjlscac.lic";
        public const string machineFileName = @"machine.lic";
        public const string DataRetriveSnFileName = @"elantsn.lic";

        /// <summary>
        /// Holds only a modulus and exponent, so it can verify but not sign. Being static and not
        /// readonly, an assignment changes it for every instance.
        /// </summary>
        public static string publicDataRetriveKey = @"<RSAKeyValue><Modulus>r9oMIuxYFq9iBgqSl0g6fRp1PlWvJZybk7aIEdbJEBoGBCJK4dcn1QEEd454GhcreuHq6kU6rrxQ2m4NHPw1b4yxV5n1YTsGKVuR6ZXu1gGgsJh0T9OHfuW3LGiOqPB9iSDyRw4+Wo4ayuyQpCOOaJnvuRs+xfuL/vsvcCTo5m4XZAkyuj5c0VbfjVbZWjTu5xPuERf9zVs/2YYSNHYy5vcL+PneoM005msKI035kRqXPGgPf74H7i76D+G4BWL43JS/tujz6vdegv0QVnK+ImDjgAInYp2k/078g1S6pJ9mQGe8r8jjmKFl70GG3mONDIO8mJiBmIHsj9cx+PLO2w==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        public bool SignatureDeformatter(byte[] buffer, byte[] signature)
        {
            try
            {
                RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
                provider.FromXmlString(publicDataRetriveKey);
                var verifyResult = provider.VerifyData(buffer, "SHA1", signature);
                return verifyResult;
            }
            catch
            {
                // A key-load or verification exception returns the same false as a signature
                // mismatch.
                return false;
            }
        }
        public bool SignatureDeformatter(byte[] buffer, byte[] signature, string publicKey)
        {
            try
            {
                RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
                provider.FromXmlString(publicKey);
                var verifyResult = provider.VerifyData(buffer, "SHA1", signature);
                return verifyResult;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Nothing is caught here, so key-parsing and signing exceptions reach the caller.
        /// </summary>
        public byte[] SignatureFormatter(string privateKey, byte[] signData)
        {
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            provider.FromXmlString(privateKey);
            return provider.SignData(signData, "SHA1");
        }
    }
}

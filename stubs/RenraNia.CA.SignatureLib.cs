// Stands in for the CA signing COM library (RenraNia.CA.SignatureLib: CSignatureLib, a signature device's driver), which cannot be had here.
using System.Runtime.InteropServices;

namespace RenraNia.CA.SignatureLib
{
    /// <summary>
    /// The signing library's interface as its caller (zzz.CSignatureLibProvider) uses it.
    /// </summary>
    [ComVisible(false)]
    public interface CSignatureLib
    {
        /// <summary>Verifies a signature made with a certificate; 0 means valid.</summary>
        int VerifySign(string data, string certificate, string signValue);

        /// <summary>Verifies a signature with a public key; 0 means valid.</summary>
        int VerifyDataByPubKey(string data, string signValue, string publicKey);

        /// <summary>Signs with a PFX file and its password; returns the result XML, empty on failure.</summary>
        string SignDataByPfx(string pfxFile, string password, string data);

        /// <summary>Signs with the device's key; returns the result XML, empty on failure.</summary>
        string SignData(string data);
    }

    /// <summary>
    /// Answers as the library does with no signing device or certificate present: nothing is
    /// signed (empty result) and no signature verifies (non-zero code).
    /// </summary>
    [ComVisible(false)]
    public class CSignatureLibClass : CSignatureLib
    {
        private const int NoDevice = -1;

        public int VerifySign(string data, string certificate, string signValue)
        {
            return NoDevice;
        }

        public int VerifyDataByPubKey(string data, string signValue, string publicKey)
        {
            return NoDevice;
        }

        public string SignDataByPfx(string pfxFile, string password, string data)
        {
            return string.Empty;
        }

        public string SignData(string data)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// The library's event source interface (it raises no events the callers handle).
    /// </summary>
    [ComVisible(false)]
    public interface _ICSignatureLibEvents
    {
    }

    /// <summary>
    /// The .NET event interface over _ICSignatureLibEvents.
    /// </summary>
    [ComVisible(false)]
    public interface _ICSignatureLibEvents_Event
    {
    }
}

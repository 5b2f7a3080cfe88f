/*
 * Adds the Dispose(bool) members of partial wrapper classes, each of which clears its native
 * pointer field, and the IDM client's challenge response. NotificationManager also resets its
 * notifications before it drops its consumer pointer.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Zalvarex.Utils.Rtcryptography.Authentication
{
    public partial class IdmAuthenticationClient
    {
        /// <summary>
        /// Answers the server's challenge for a negotiated IDM login: HMAC-SHA256 over the 8 bytes of the
        /// client nonce (little endian), keyed with the UTF-8 password. False when there is no password.
        /// </summary>
        public bool createResponse(string strPassword, ulong cnonce, out byte[] response)
        {
            // Assigned before the null check so the out value is set on every path, with an empty
            // array when false is returned.
            response = new byte[0];
            if (strPassword == null)
                return false;
            // The using block disposes the HMAC object as soon as the hash is computed.
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(strPassword)))
            {
                // BitConverter follows the machine's byte order, so on a little-endian machine
                // cnonce 1 hashes the bytes 01 00 00 00 00 00 00 00. The result is 32 bytes.
                response = hmac.ComputeHash(BitConverter.GetBytes(cnonce));
            }
            return true;
        }

        /// <summary>
        /// The disposing flag is not examined, and both paths only clear the pointer.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing) { m_pIdmAuthenticationClient = null; }
    }

    public partial class IdmAuthenticationServer
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pIdmAuthenticationServer = null; }
    }

    public partial class KerberosAuthenticationClient
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pKerberosAuthenticationClient = null; }
    }

    public partial class KerberosAuthenticationServer
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pKerberosAuthenticationServer = null; }
    }

    public partial class NtlmAuthenticationClient
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pNtlmAuthenticationClient = null; }
    }

    public partial class NtlmAuthenticationServer
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pNtlmAuthenticationServer = null; }
    }

    public partial class SspiAuthenticationClient
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pSspiAuthenticationClient = null; }
    }

    public partial class SspiAuthenticationServer
    {
        protected virtual unsafe void Dispose(bool disposing) { m_pSspiAuthenticationServer = null; }
    }
}

namespace Zalvarex.Utils.Rtcryptography
{
    public partial class NotificationManager
    {
        protected virtual unsafe void Dispose(bool disposing)
        {
            // Runs while m_pNotificationConsumer is still set, before the pointer is cleared.
            resetNotifications();
            m_pNotificationConsumer = null;
        }
    }
}

/*
 * Declares managed client and server classes for IDM, Kerberos, NTLM and SSPI authentication, plus
 * a helper that holds security package name constants. Each of these classes is partial, keeps a
 * raw pointer to a matching RTAuthentication object, and implements IDisposable the same way:
 * Dispose calls Dispose(bool) with true and then suppresses finalization. Release work therefore
 * goes through that one overload.
 */
using System;
using Microsoft.Win32;

namespace Zalvarex.Utils.Rtcryptography.Authentication
{
    public partial class IdmAuthenticationClient : IDisposable
    {
        /// <summary>
        /// A raw pointer lives outside the garbage collector, so the collector never frees the
        /// object it points to; releasing it is left to the disposal path.
        /// </summary>
        private unsafe RTAuthentication.IdmAuthenticationClient* m_pIdmAuthenticationClient;

        public void Dispose()
        {
			// Release work goes through the Dispose(bool) overload; true is passed here for an
			// explicit call.
			Dispose(true);
            // Suppression comes after the release call, so if Dispose(true) throws, this line is
            // skipped and finalization stays queued.
            GC.SuppressFinalize(this);
        }
    }

    public partial class IdmAuthenticationServer : IDisposable
    {
        private unsafe RTAuthentication.IdmAuthenticationServer* m_pIdmAuthenticationServer;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The KerberosAuthenticationClient class.
    /// Implements the Kerberos authentication facility
    /// </summary>
    public partial class KerberosAuthenticationClient : IDisposable
    {
        private unsafe RTAuthentication.KerberosAuthenticationClient* m_pKerberosAuthenticationClient;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class KerberosAuthenticationServer : IDisposable
    {
        private unsafe RTAuthentication.KerberosAuthenticationServer* m_pKerberosAuthenticationServer;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class NtlmAuthenticationClient : IDisposable
    {
        private unsafe RTAuthentication.NtlmAuthenticationClient* m_pNtlmAuthenticationClient;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class NtlmAuthenticationServer : IDisposable
    {
        private unsafe RTAuthentication.NtlmAuthenticationServer* m_pNtlmAuthenticationServer;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The SspiAuthenticationClient class.
    /// Implements the Sspi authentication facility
    /// </summary>
    public partial class SspiAuthenticationClient : IDisposable
    {
        private unsafe RTAuthentication.SspiAuthenticationClient* m_pSspiAuthenticationClient;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class SspiAuthenticationServer : IDisposable
    {
        private unsafe RTAuthentication.SspiAuthenticationServer* m_pSspiAuthenticationServer;

        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Class enabling a useful set of Authentication related utility members
    /// </summary>
    public class AuthenticationHelper
    {
        static public string SSPI_KERBEROS = "Kerberos";
        static public string SSPI_NTLM = "NTLM";
        static public string SSPI_NEGOTIATE = "Negotiate";
        /// <summary>
        /// Built once at type initialization as "Kerberos,NTLM". These fields are writable and not
        /// readonly, and later assignments to SSPI_KERBEROS or SSPI_NTLM do not change this value.
        /// </summary>
        static public string SSPI_NEGOTIATE_PACKAGES = SSPI_KERBEROS + "," + SSPI_NTLM;
    }
}

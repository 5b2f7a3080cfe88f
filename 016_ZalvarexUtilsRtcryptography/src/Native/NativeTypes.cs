using System;
using System.Runtime.InteropServices;

// The native C++ half of this mixed-mode library (the RTAuthentication SSPI/Kerberos/NTLM classes and the native
// notifier) is not part of the sources. These declarations give the managed wrappers the types they point to;
// they hold no native logic, which needs Windows.
namespace RTAuthentication
{
    public struct IdmAuthenticationClient { }
    public struct IdmAuthenticationServer { }
    public struct KerberosAuthenticationClient { }
    public struct KerberosAuthenticationServer { }
    public struct NtlmAuthenticationClient { }
    public struct NtlmAuthenticationServer { }
    public struct SspiAuthenticationClient { }
    public struct SspiAuthenticationServer { }
}

namespace CustomNotifier
{
    public struct Notifications { }
}

namespace Zalvarex.Utils.Rtcryptography
{
    public struct NotificationConsumer { }

    /// <summary>
    /// The process-wide native notifier: keeps the consumer that native messages go to.
    /// </summary>
    public unsafe struct NativeNotifications
    {
        private CustomNotifier.Notifications* m_pConsumer;
        private static NativeNotifications* s_pInstance;

        public static NativeNotifications* GetInstance()
        {
            if (s_pInstance == null)
            {
                s_pInstance = (NativeNotifications*)Marshal.AllocHGlobal(sizeof(NativeNotifications));
                s_pInstance->m_pConsumer = null;
            }
            return s_pInstance;
        }

        public static void SetConsumer(NativeNotifications* pThis, CustomNotifier.Notifications* pConsumer)
        {
            pThis->m_pConsumer = pConsumer;
        }

        public static void ResetConsumer(NativeNotifications* pThis)
        {
            pThis->m_pConsumer = null;
        }
    }
}

/*
 * Wraps a remote access-control interface so callers can acquire and release access rights under
 * the current session's SID. AcquireAccess hands back a transaction ID, and ReleaseAccess takes a
 * transaction ID in turn. A nonzero server status becomes a logged error ACReturn, and a thrown
 * exception becomes the base class's connection-problem result.
 */
using System;

namespace Zalvarex.Am.Appcon {
    public class AccessControlled : AmRemoteService {
        private tGServer.IAccessControlled m_accessControlled;

        internal AccessControlled(AmSystem amSystem, tGServer.IAccessControlled accessControlled) : base(amSystem) {
            m_accessControlled = accessControlled;
        }

        internal Utils.Appcon.ACReturn AcquireAccess(EAccessRight accessRight, string sHint, int iHint, out int transId) {
            // Preset so the out value is defined even when the remote call throws before filling
            // it.
            transId = -1;
            try {
                // The enum is narrowed to short to match the remote signature; a status of 0 means
                // success and any other value is turned into an error result.
                long status = m_accessControlled.acquireAccess(AmSession.SID, (short)accessRight, sHint, iHint, out transId);
                if (status != 0) {
                    Utils.Appcon.ACReturn ret = new Utils.Appcon.ACReturn(status, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("acquireAccess returned error: " + ret.Text);
                    return ret;
                }
            } catch(Exception e) {
                return ReportConnectionProblem(e);
            }
            // A default-constructed ACReturn stands for success in every method here.
            return new Utils.Appcon.ACReturn();
        }

        internal Utils.Appcon.ACReturn ReleaseAccess(int transId) {
            try {
                long status = m_accessControlled.releaseAccess(AmSession.SID, transId);
                if (status != 0) {
                    Utils.Appcon.ACReturn ret = new Utils.Appcon.ACReturn(status, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("releaseAccess returned error: " + ret.Text);
                    return ret;
                }
            } catch(Exception e) {
                return ReportConnectionProblem(e);
            }
            return new Utils.Appcon.ACReturn();
        }
    }
}

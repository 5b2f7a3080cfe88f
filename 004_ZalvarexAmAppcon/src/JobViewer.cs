/*
 * Remote service that enables connection callbacks when constructed and overrides the
 * session-state handler, taking its lock only when the new state is Established.
 */
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon {
  public class JobViewer : AmRemoteService {
    public JobViewer (AmSystem amSys) : base (amSys) {
      EnableConnectionCallback ();
    }

    public Zalvarex.Utils.Appcon.ACReturn aMethode () {
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }

    override internal void OnConnectionEvents (
        Utils.Appcon.SessionState OldSessionState, Utils.Appcon.SessionState NewSessionState) {
      if (NewSessionState == Utils.Appcon.SessionState.Established) {
        lock (this) {
        }
      }
    }

  }
}

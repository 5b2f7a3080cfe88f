/*
 * A remote service that calls EnableConnectionCallback once, in its constructor. Its
 * OnConnectionEvents override receives the old and new session states and does nothing with them.
 */
namespace Zalvarex.Am.Appcon
{
    using Zalvarex.Utils.Appcon;

    public class Policies : AmRemoteService
    {

        public Policies(AmSystem amSys)
            : base(amSys)
        {
            EnableConnectionCallback();
        }

        internal override void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
        {
        }

        ~Policies()
        { }
    }
}

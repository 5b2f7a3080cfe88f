/*
 * A template service built on AmRemoteService. The constructor passes the AmSystem on to the base
 * class, and aMethode returns a new ACReturn. The connection handler acts only when the new
 * session state is SESSION_STATE_CONNECTED.
 */
namespace Zalvarex.Am.Appcon
{
    using Zalvarex.Utils.Appcon;

    #region Template some User Function and System Callback

    /// <summary>
    /// Needs an AmSystem at construction and passes it straight to the base class.
    /// </summary>
    internal class ACAO_Template : AmRemoteService
    {
        //------------------------------------------------------------------------------
        public ACAO_Template(AmSystem amSys)
            : base(amSys)
        {
        }

        /// <summary>
        /// Creates and returns a new ACReturn on each call without reading or changing any state.
        /// </summary>
        public ACReturn aMethode()
        {
            return new ACReturn();
        }

        //------------------------------------------------------------------------------
        // Connection
        //------------------------------------------------------------------------------

        // Local Member (wird überschrieben... )
        //------------------------------------------------------------------------------
        internal override void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
        {
            // Connected
            if (NewSessionState == SessionState.SESSION_STATE_CONNECTED)
                lock (this)
                {
                }
        }

        //------------------------------------------------------------------------------

    }



    #endregion
}

namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// machine for the session states
    /// globals for session states
    /// internal use only, can be translated!!!
    /// </summary>
    public enum SessionState
    {
        /// <summary>
        /// static after construction
        /// </summary>
        Initial = 0,
        // not connected, in reconnection cycle
        Pending = 1,
        // on hardy connection failures only
        Disconnected = 2,
        // user logged off from server
        Logoff = 3,
        // normal connection
        Connected = 4,
        // would occur, if something is wrong
        Invalid = 5,
        // unknown state also
        Unknown = 6,
        // names the AM and IDM AppCon use
        Active = Connected,
        Established = Connected,
        AC_CONNECTED = Connected,
        SESSION_STATE_CONNECTED = Connected,
        NotConnected = Pending,
        ConnectionFailed = Disconnected,
        DisconnectedRemote = Disconnected,
        NoSesssion = Disconnected
    };

    /// <summary>
    /// machine for the session state changes
    /// internal use only, can be translated!!!
    /// </summary>
    public enum SessionStateChange
    {
        /// <summary>
        /// Values are implicit from 0 in declaration order, so new entries belong at the end.
        /// </summary>
        SetInitialConnection = 0,
        SetRetryFailed,
        SetTryToConnect,
        SetConnected,
        SetConnectionLost,
        SetLogoff,
        SetReconnect,
        SetConnectionFailed
    }
}

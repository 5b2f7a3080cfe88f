using System;
using Ch.Elca.Iiop.Idl;

namespace ClientServices
{
    /// <summary>
    /// Enumeration eSessionStates
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:ClientServices/eSessionStates:1.0")]
    public enum eSessionStates
    {
        /// <summary>
        /// IIOP encodes an IDL enum as the position of the member in its IDL declaration. These
        /// values must therefore stay 0 to 6, in this order, to match the server's IDL. Inserting,
        /// removing or reordering a member would make states arrive under the wrong name.
        /// </summary>
        SSTATE_UNKNOWN = 0,
        SSTATE_INCOMING = 1,
        SSTATE_AUTHENTICATE = 2,
        SSTATE_MSG_PENDING = 3,
        SSTATE_IDLE = 4,
        SSTATE_LOGOUT = 5,
        /// <summary>
        /// This is the last ordinal the IDL declares. A value the server sends past it still fits
        /// in the C# enum but matches no named member, so a switch over these states needs a
        /// default branch.
        /// </summary>
        SSTATE_DEAD = 6,
    }

    /// <summary>
    /// Interface ISessionManager
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:ClientServices/ISessionManager:1.0")]
    public interface ISessionManager :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation login
    	/// </summary>
        [FromIdlName("login")]
        long login(LoginStruct loginData, int lClientType, ServerServices.IPinger orPinger, tGCommon.SVersion sClientVersion, out int lSessionId, out IClientServices orClientService);

    	/// <summary>
    	/// Operation cmdLogin
    	/// </summary>
        [FromIdlName("cmdLogin")]
        long cmdLogin(LoginStruct loginData, int lFutureUseOnly, out int lSessionId, out IClientServices orClientService);

    	/// <summary>
    	/// Operation logout
    	/// </summary>
        [FromIdlName("logout")]
        long logout(int lSessionId);

    	/// <summary>
    	/// Operation stopStartLogin
    	/// </summary>
        [FromIdlName("stopStartLogin")]
        long stopStartLogin(int lSessionId, bool bDoStop);

    	/// <summary>
    	/// Operation shutdownServer
    	/// </summary>
        [FromIdlName("shutdownServer")]
        long shutdownServer(int lSessionId, int secondsToDie);

    	/// <summary>
    	/// Operation isAliveTest
    	/// </summary>
        [FromIdlName("isAliveTest")]
        long isAliveTest(int lSessionId, int lSanityLevel, out int lInternalState);

    	/// <summary>
    	/// Operation getUserId
    	/// </summary>
        [FromIdlName("getUserId")]
        long getUserId(int lSessionId, out int lUserId);

    	/// <summary>
    	/// Operation setGpNotifyInterface
    	/// </summary>
        [FromIdlName("setGpNotifyInterface")]
        long setGpNotifyInterface(int lSessionID, ServerServices.INotifyClient orNotifyClient);

    	/// <summary>
    	/// Operation getCurrentSessions
    	/// </summary>
        [FromIdlName("getCurrentSessions")]
        long getCurrentSessions(int lSessionID, [IdlSequence(0)] out SSessionListEntry[] SessionList);

    	/// <summary>
    	/// Operation sendMsgToSession
    	/// </summary>
        [FromIdlName("sendMsgToSession")]
        long sendMsgToSession(int lSessionID, int lSendMode, int lDestinationID, [WideChar(true), StringValue()] string wstrMsg);

    	/// <summary>
    	/// Operation killUserSession
    	/// </summary>
        [FromIdlName("killUserSession")]
        long killUserSession(int lSessionID, int lKillSessionID);

    	/// <summary>
    	/// Operation dontDisturb
    	/// </summary>
        [FromIdlName("dontDisturb")]
        long dontDisturb(int lSessionID, bool bYesNo);

    	/// <summary>
    	/// Operation isUserAvailable
    	/// </summary>
        [FromIdlName("isUserAvailable")]
        long isUserAvailable(int lSessionID, bool bYesNo);

    	/// <summary>
    	/// Operation setSessionTimeout
    	/// </summary>
        [FromIdlName("setSessionTimeout")]
        long setSessionTimeout(int lSessionID, int lSeconds);

    	/// <summary>
    	/// Operation setTimeZoneInformation
    	/// </summary>
        [FromIdlName("setTimeZoneInformation")]
        long setTimeZoneInformation(int lSessionID, int lsecBias, int lDST);

    	/// <summary>
    	/// Operation setClientLocation
    	/// </summary>
        [FromIdlName("setClientLocation")]
        long setClientLocation(int lSessionID, [WideChar(true), StringValue()] string wstrCL);

    	/// <summary>
    	/// Operation setDescription
    	/// </summary>
        [FromIdlName("setDescription")]
        long setDescription(int lSessionID, [WideChar(true), StringValue()] string wstrDesc);

    	/// <summary>
    	/// Operation checkRight
    	/// </summary>
        [FromIdlName("checkRight")]
        long checkRight(int lSessionID, short nAccessRight);

    	/// <summary>
    	/// Operation getRalvovioInfoTable
    	/// </summary>
        [FromIdlName("getRalvovioInfoTable")]
        long getRalvovioInfoTable(short StartIdx, short EndIdx, [IdlSequence(0)] out sRalvovioTransField[] transMatrix);

    }

}

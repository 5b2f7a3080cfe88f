/*
 * Declares the IIOP.NET mappings for calls the server makes back into a client: two IDL enums plus
 * the INotifyClient and IPinger interfaces, each tied to an IDL repository ID. A client implements
 * INotifyClient and passes it to the server through ISessionManager.setGpNotifyInterface or
 * IJobManager.setClientCallback, and passes an IPinger to ISessionManager.login. Methods marked
 * OneWay send no reply, so the caller does not wait and gets no error back. The others, such as
 * showPopupAskWindow, wait for the client's answer. Strings marked WideChar(true) travel as IDL
 * wstring.
 */
using System;
using System.Runtime.Remoting.Messaging;
using Ch.Elca.Iiop.Idl;

namespace ServerServices
{
    /// <summary>
    /// Enumeration eJobUnits
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:ServerServices/eJobUnits:1.0")]
    public enum eJobUnits
    {
        /// <summary>
        /// IDL enums go over IIOP as their ordinal, so these members must keep this order and these
        /// numbers to match the IDL definition behind the repository ID. Inserting or renumbering
        /// one shifts every later value on the wire.
        /// </summary>
        JTU_GENERIC = 0,
        JTU_B_SEC = 1,
        JTU_KB_SEC = 2,
        JTU_MB_SEC = 3,
        JTU_MIILI_SEC = 4,
        JTU_SEC = 5,
        JTU_HOURS = 6,
        JTU_NODES_SEC = 7,
    }

    /// <summary>
    /// Enumeration eJobNotify
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:ServerServices/eJobNotify:1.0")]
    public enum eJobNotify
    {
        /// <summary>
        /// Each value arrives as the Note argument of jobNotify. Its meaning there depends on the
        /// server, so the order must match the IDL enum exactly, as with eJobUnits.
        /// </summary>
        JN_INFO = 0,
        JN_STARTED = 1,
        JN_FINISHED = 2,
        JN_TRANSIT = 3,
        JN_PROGRESS = 4,
        JN_ESTIMATE = 5,
        JN_THROUGHPUT = 6,
    }

    /// <summary>
    /// Interface INotifyClient
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:ServerServices/INotifyClient:1.0")]
    public interface INotifyClient :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation sendMessage
    	/// </summary>
        [FromIdlName("sendMessage")]
        void sendMessage([WideChar(true), StringValue()] string strMessage);

    	/// <summary>
    	/// Operation showChatMsgOW
    	/// </summary>
        [FromIdlName("showChatMsgOW")]
        [OneWay()]
        void showChatMsgOW([WideChar(true), StringValue()] string strMessage, [WideChar(true), StringValue()] string wstrUser, int lUserID, int lSessionID);

    	/// <summary>
    	/// Operation showPopupWindowOW
    	/// </summary>
        [FromIdlName("showPopupWindowOW")]
        [OneWay()]
        void showPopupWindowOW([WideChar(true), StringValue()] string strBoxMessage, [WideChar(true), StringValue()] string strCaption, short sType);

    	/// <summary>
    	/// Operation showPopupAskWindow
    	/// </summary>
        [FromIdlName("showPopupAskWindow")]
        int showPopupAskWindow([WideChar(true), StringValue()] string strBoxMessage, [WideChar(true), StringValue()] string strCaption);

    	/// <summary>
    	/// Operation setProgressBarTextOW
    	/// </summary>
        [FromIdlName("setProgressBarTextOW")]
        [OneWay()]
        void setProgressBarTextOW([WideChar(true), StringValue()] string strDescription);

    	/// <summary>
    	/// Operation setProgressBarPositionOW
    	/// </summary>
        [FromIdlName("setProgressBarPositionOW")]
        [OneWay()]
        void setProgressBarPositionOW(int lPositionInPercent);

    	/// <summary>
    	/// Operation jobNotify
    	/// </summary>
        [FromIdlName("jobNotify")]
        void jobNotify(eJobNotify Note, int lP1, int lP2, int lP3);

    	/// <summary>
    	/// Operation jobMgrError
    	/// </summary>
        [FromIdlName("jobMgrError")]
        void jobMgrError(bool isError, long Code);

    	/// <summary>
    	/// Operation jobError
    	/// </summary>
        [FromIdlName("jobError")]
        void jobError(bool isError, long Code);

    }

    /// <summary>
    /// Interface IPinger
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:ServerServices/IPinger:1.0")]
    public interface IPinger :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation ping
    	/// </summary>
        [FromIdlName("ping")]
        void ping();

    	/// <summary>
    	/// Operation pingEx
    	/// </summary>
        [FromIdlName("pingEx")]
        bool pingEx(int lSessionID);

    	/// <summary>
    	/// Operation getClientVersion
    	/// </summary>
        [FromIdlName("getClientVersion")]
        void getClientVersion(out short sClientMajor, out short sClientMinor, out short sClientBuild, [WideChar(true), StringValue()] out string wstrOsVersionString);

    	/// <summary>
    	/// Operation notification
    	/// </summary>
        [FromIdlName("notification")]
        void notification(ServerNotification note);

    }

}

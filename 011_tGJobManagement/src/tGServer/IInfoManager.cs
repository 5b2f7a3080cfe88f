using Ch.Elca.Iiop.Idl;

namespace tGServer
{
    /// <summary>
    /// Interface IInfoManager
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGServer/IInfoManager:1.0")]
    public interface IInfoManager :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation getServerName
    	/// </summary>
        [FromIdlName("getServerName")]
        long getServerName(int lSessionID, [WideChar(false), StringValue()] out string strSrvName);

    	/// <summary>
    	/// Operation getServerStartTime
    	/// </summary>
        [FromIdlName("getServerStartTime")]
        long getServerStartTime(int lSessionID, out int time);

    	/// <summary>
    	/// Operation getTGVersion
    	/// </summary>
        [FromIdlName("getTGVersion")]
        long getTGVersion(int lSessionID, out tGCommon.SVersion ver);

    	/// <summary>
    	/// Operation getTGAdditionalDescription
    	/// </summary>
        [FromIdlName("getTGAdditionalDescription")]
        long getTGAdditionalDescription(int lSessionID, [WideChar(true), StringValue()] out string strDescription);

    	/// <summary>
    	/// Operation getDBVersion
    	/// </summary>
        [FromIdlName("getDBVersion")]
        long getDBVersion(int lSessionID, [WideChar(false), StringValue()] out string ver);

    }

}

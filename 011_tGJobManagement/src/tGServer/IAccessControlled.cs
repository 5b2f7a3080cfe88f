using Ch.Elca.Iiop.Idl;

namespace tGServer
{
    /// <summary>
    /// Interface IAccessControlled
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGServer/IAccessControlled:1.0")]
    public interface IAccessControlled :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation acquireAccess
    	/// </summary>
        [FromIdlName("acquireAccess")]
        long acquireAccess(int lSessionID, short nAccessRight, [WideChar(true), StringValue()] string strHint, int nHint, out int lTransID);

    	/// <summary>
    	/// Operation releaseAccess
    	/// </summary>
        [FromIdlName("releaseAccess")]
        long releaseAccess(int lSessionID, int lTransID);

    }

}

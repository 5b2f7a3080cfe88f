using Ch.Elca.Iiop.Idl;

namespace tGMisc
{
    /// <summary>
    /// Interface IMisc
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGMisc/IMisc:1.0")]
    public interface IMisc :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation destroy
    	/// </summary>
        [FromIdlName("destroy")]
        void destroy();

    }

}

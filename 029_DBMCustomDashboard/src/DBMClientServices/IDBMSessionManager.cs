/*
 * Login entry point over IIOP: IDM_login takes IDM client services, a wide-string host name, a
 * client version and a pinger, and hands back a session id and a DBM client services reference
 * through out parameters.
 */
namespace DBMClientServices{
using Ch.Elca.Iiop.Idl;


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMClientServices/IDBMSessionManager:1.0")]
public interface IDBMSessionManager : ClientServices.ISessionManager, Ch.Elca.Iiop.Idl.IIdlEntity {
    

    /**
     * @idl Operation <p>    <code>IDM_login</code>    </p>
    */
    [FromIdlName("IDM_login")]
    long IDM_login(IDMClientServices.IIDMClientServices orIdmClientServices, [WideChar(true), StringValue] string wstrHostName, tGCommon.SVersion sClientVersion, ServerServices.IPinger orPinger, out int lSessionId, out IDBMClientServices orDbmClientServices);
}

}

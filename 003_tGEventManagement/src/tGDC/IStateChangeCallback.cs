/*
 * Is the callback passed to registerStateChangeCallback. onStateChange returns void, so the remote
 * caller gets no status, only a short state for a narrow UUID string.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IStateChangeCallback:1.0")]
    public interface IStateChangeCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onStateChange")]
        void onStateChange([WideChar(false), StringValue] string strDynUUID, short sNewState);
    }
}

/*
 * Is the callback passed to registerTraceCallback. Each onTrace call delivers one message with a
 * DynUUID string, four int classifiers, a line number, and module and class names, all as narrow
 * strings.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using tGDC;

namespace tGDC {
    [InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/ITraceCallback:1.0")]
    public interface ITraceCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        [FromIdlName("onTrace")]
        int onTrace([StringValue, WideChar(false)] string strDynUUID, int lType, int lOpt, int lGroup, int lLevel, [StringValue, WideChar(false)] string strTraceMsg, int lLine, [WideChar(false), StringValue] string strModule, [StringValue, WideChar(false)] string strClassName);
    }
}

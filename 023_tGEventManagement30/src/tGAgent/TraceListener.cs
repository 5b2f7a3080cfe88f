using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGAgent {
    /// <summary>IDL:tGAgent/TraceListener:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGAgent/TraceListener:1.0")]
    public interface TraceListener : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int onTrace([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 id, in long type, in long opt, in long group, in long level, in long line, [in wchar] IDL:omg.org/CORBA/WStringValue:1.0 moduleName, [in wchar] IDL:omg.org/CORBA/WStringValue:1.0 className, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 incoming, [in wchar] IDL:omg.org/CORBA/WStringValue:1.0 converted);</summary>
        [FromIdlName("onTrace")]        int onTrace([In, StringValue, WideChar(false)] System.String id, [In] System.Int32 type, [In] System.Int32 opt, [In] System.Int32 group, [In] System.Int32 level, [In] System.Int32 line, [In, WideChar(false), StringValue] System.String moduleName, [In, StringValue, WideChar(false)] System.String className, [In, StringValue, WideChar(false)] System.String incoming, [In, StringValue, WideChar(false)] System.String converted);
    }
}

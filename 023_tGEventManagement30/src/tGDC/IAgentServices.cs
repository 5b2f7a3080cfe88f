using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IAgentServices:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IAgentServices:1.0")]
    public interface IAgentServices : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int getDC(out tGDC.IDC orDC);</summary>
        [FromIdlName("getDC")]        int getDC([Out] out tGDC.IDC orDC);

        /// <summary>Idl operation: void ping();</summary>
        [FromIdlName("ping")]        void ping();

        /// <summary>Idl operation: void shutdown();</summary>
        [FromIdlName("shutdown")]        void shutdown();

        /// <summary>Idl operation: void kill();</summary>
        [FromIdlName("kill")]        void kill();

        /// <summary>Idl operation: void serverConnected(tGEventManagement.IAgtDCEventMgr orEventMgr, boolean bDialupUsed);</summary>
        [FromIdlName("serverConnected")]        void serverConnected(tGEventManagement.IAgtDCEventMgr orEventMgr, [In] System.Boolean bDialupUsed);

        /// <summary>Idl operation: void connectionReset(boolean bDialupUsed);</summary>
        [FromIdlName("connectionReset")]        void connectionReset([In] System.Boolean bDialupUsed);

        /// <summary>Idl operation: void setEventDispatchConfig(in unsigned long ulEventSendDelay, in unsigned short usMaxEventsPerPackage, in boolean bSystemEventSendMode);</summary>
        [FromIdlName("setEventDispatchConfig")]        void setEventDispatchConfig([In] System.Int32 ulEventSendDelay, [In] System.Int16 usMaxEventsPerPackage, [In] System.Boolean bSystemEventSendMode);

        /// <summary>Idl operation: int setBoolParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, in boolean value);</summary>
        [FromIdlName("setBoolParam")]        int setBoolParam([In, StringValue, WideChar(false)] System.String paramName, [In] System.Boolean value);

        /// <summary>Idl operation: int setIntParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, in long value);</summary>
        [FromIdlName("setIntParam")]        int setIntParam([In, StringValue, WideChar(false)] System.String paramName, [In] System.Int32 value);

        /// <summary>Idl operation: int setStringParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 value);</summary>
        [FromIdlName("setStringParam")]        int setStringParam([In, WideChar(false), StringValue] System.String paramName, [In, WideChar(false), StringValue] System.String value);

        /// <summary>Idl operation: int getBoolParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, out boolean value);</summary>
        [FromIdlName("getBoolParam")]        int getBoolParam([In, StringValue, WideChar(false)] System.String paramName, [Out] out System.Boolean value);

        /// <summary>Idl operation: int getIntParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, out long value);</summary>
        [FromIdlName("getIntParam")]        int getIntParam([In, StringValue, WideChar(false)] System.String paramName, [Out] out System.Int32 value);

        /// <summary>Idl operation: int getStringParam([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 paramName, out tGCommon.stringProperty value);</summary>
        [FromIdlName("getStringParam")]        int getStringParam([In, WideChar(false), StringValue] System.String paramName, [Out, WideChar(false), StringValue] out System.String value);

        /// <summary>Idl operation: int getAllBoolParameterNames(out tGCommon.SParameterNameSeq names);</summary>
        [FromIdlName("getAllBoolParameterNames")]        int getAllBoolParameterNames([Out, IdlSequence(0L), StringValue, WideChar(false)] out System.String[] names);

        /// <summary>Idl operation: int getAllIntParameterNames(out tGCommon.SParameterNameSeq names);</summary>
        [FromIdlName("getAllIntParameterNames")]        int getAllIntParameterNames([Out, IdlSequence(0L), StringValue, WideChar(false)] out System.String[] names);

        /// <summary>Idl operation: int getAllStringParameterNames(out tGCommon.SParameterNameSeq names);</summary>
        [FromIdlName("getAllStringParameterNames")]        int getAllStringParameterNames([Out, WideChar(false), IdlSequence(0L), StringValue] out System.String[] names);

        /// <summary>Idl operation: int pingEx();</summary>
        [FromIdlName("pingEx")]        int pingEx();

        /// <summary>Idl operation: int serverConnected_30(tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, boolean bDialupUsed, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 uuidServer);</summary>
        [FromIdlName("serverConnected_30")]        int serverConnected_30(tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, [In] System.Boolean bDialupUsed, [In, StringValue, WideChar(false)] System.String uuidServer);
    }
}

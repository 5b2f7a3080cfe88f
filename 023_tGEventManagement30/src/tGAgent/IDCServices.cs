using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGAgent {
    /// <summary>IDL:tGAgent/IDCServices:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGAgent/IDCServices:1.0")]
    public interface IDCServices : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int getMyDirectory([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strStatUuid, [out, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDCdirectory);</summary>
        [FromIdlName("getMyDirectory")]        int getMyDirectory([In, StringValue, WideChar(false)] System.String strStatUuid, [Out, StringValue, WideChar(false)] out System.String strDCdirectory);

        /// <summary>Idl operation: int registerMe(tGCommon.SObjectID objectID, [wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDCName, tGDC.IAgentServices orAgentServices, out tGEventManagement.IAgtDCEventMgr orEventMgr, out boolean bDialupUsed);</summary>
        [FromIdlName("registerMe")]        int registerMe(tGCommon.SObjectID objectID, [In, WideChar(true), StringValue] System.String strDCName, tGDC.IAgentServices orAgentServices, [Out] out tGEventManagement.IAgtDCEventMgr orEventMgr, [Out] out System.Boolean bDialupUsed);

        /// <summary>Idl operation: int unregObject([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strObjectUuid);</summary>
        [FromIdlName("unregObject")]        int unregObject([In, StringValue, WideChar(false)] System.String strObjectUuid);

        /// <summary>Idl operation: void broadcastDCs([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strFromUUID);</summary>
        [FromIdlName("broadcastDCs")]        void broadcastDCs([In, WideChar(false), StringValue] System.String strFromUUID);

        /// <summary>Idl operation: void unExpectedError([in] short usError);</summary>
        [FromIdlName("unExpectedError")]        void unExpectedError([In] System.Int16 usError);

        /// <summary>Idl operation: int getEventDispatchConfig(out unsigned long ulEventSendDelay, out unsigned short usMaxEventsPerPackage, out boolean bSystemEventSendMode);</summary>
        [FromIdlName("getEventDispatchConfig")]        int getEventDispatchConfig([Out] out System.Int32 ulEventSendDelay, [Out] out System.Int16 usMaxEventsPerPackage, [Out] out System.Boolean bSystemEventSendMode);

        /// <summary>Idl operation: int registerSecondaryDcProcess([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 exeName, [in wchar] IDL:omg.org/CORBA/WStringValue:1.0 statUuidDc);</summary>
        [FromIdlName("registerSecondaryDcProcess")]        int registerSecondaryDcProcess([In, WideChar(false), StringValue] System.String exeName, [In, StringValue, WideChar(false)] System.String statUuidDc);

        /// <summary>Idl operation: int registerMe_30(tGCommon.SObjectID objectID, [wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDCName, tGDC.IAgentServices orAgentServices, out tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, out boolean bDialupUsed, [out, wchar] IDL:omg.org/CORBA/WStringValue:1.0 uuidServer);</summary>
        [FromIdlName("registerMe_30")]        int registerMe_30(tGCommon.SObjectID objectID, [In, WideChar(true), StringValue] System.String strDCName, tGDC.IAgentServices orAgentServices, [Out] out tGEventManagement_30.IAgtDCEventMgr_30 orEventMgr, [Out] out System.Boolean bDialupUsed, [Out, StringValue, WideChar(false)] out System.String uuidServer);
    }
}

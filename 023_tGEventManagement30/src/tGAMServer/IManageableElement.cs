using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop;

namespace tGAMServer {
    ////////////////////////////////////////////////////////
    //
    // idl-interface : 
    //     ::tGAMServer::IManageableElement
    //
    ////////////////////////////////////////////////////////

    [RepositoryID("IDL:tGAMServer/IManageableElement:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IManageableElement : Ch.Elca.Iiop.Idl.IIdlEntity, tGServer.IAccessControlled {
        #region Methods

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getId.</summary>
        [FromIdlName("getId")]
        long getId(  int lSessionID,  out  int lID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getUuid.</summary>
        [FromIdlName("getUuid")]
        long getUuid(  int lSessionID,  [StringValue()]   [WideChar(false)]   out  string theUuid); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getObjectState.</summary>
        [FromIdlName("getObjectState")]
        long getObjectState(  int lSessionID,  out  short nState); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getRawMonitoringState.</summary>
        [FromIdlName("getRawMonitoringState")]
        long getRawMonitoringState(  int lSessionID,  out  short nState); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getMonitoringState.</summary>
        [FromIdlName("getMonitoringState")]
        long getMonitoringState(  int lSessionID,  out  short nState); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setMonitoringState.</summary>
        [FromIdlName("setMonitoringState")]
        long setMonitoringState(  int lSessionID,  int lTransID,  MonitoringCommand eNewState); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::triggerSetMonState.</summary>
        [FromIdlName("triggerSetMonState")]
        long triggerSetMonState(  int lSessionID,  int lTransID,  MonitoringCommand eNewState); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setSystemPolicy.</summary>
        [FromIdlName("setSystemPolicy")]
        long setSystemPolicy(  int lSessionID,  int lTransID,  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setEventPolicy.</summary>
        [FromIdlName("setEventPolicy")]
        long setEventPolicy(  int lSessionID,  int lTransID,  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setStatValPolicy.</summary>
        [FromIdlName("setStatValPolicy")]
        long setStatValPolicy(  int lSessionID,  int lTransID,  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getSystemPolicy.</summary>
        [FromIdlName("getSystemPolicy")]
        long getSystemPolicy(  int lSessionID,  out  int lPolicyID,  [StringValue()]   [WideChar(true)]   out  string wstrName); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getEventPolicy.</summary>
        [FromIdlName("getEventPolicy")]
        long getEventPolicy(  int lSessionID,  out  int lPolicyID,  [StringValue()]   [WideChar(true)]   out  string wstrName); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getStatValPolicy.</summary>
        [FromIdlName("getStatValPolicy")]
        long getStatValPolicy(  int lSessionID,  out  int lPolicyID,  [StringValue()]   [WideChar(true)]   out  string wstrName); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getAllMethodResults.</summary>
        [FromIdlName("getAllMethodResults")]
        long getAllMethodResults(  int lSessionID,  [IdlSequence(0)]   out  MethodDefs.SMethodResult[] seqResults); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getMethodResultByID.</summary>
        [FromIdlName("getMethodResultByID")]
        long getMethodResultByID(  int lSessionID,  int lMethodResultID,  out  MethodDefs.SMethodResult sResult); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getMethodResultsForMethod.</summary>
        [FromIdlName("getMethodResultsForMethod")]
        long getMethodResultsForMethod(  int lSessionID,  int lMethodID,  [IdlSequence(0)]   out  MethodDefs.SMethodResult[] seqResults); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getMethodResults.</summary>
        [FromIdlName("getMethodResults")]
        long getMethodResults(  int lSessionID,  int starttime,  int endtime,  [IdlSequence(0)]   out  MethodDefs.SMethodResult[] seqResults); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::deleteMethodResultsById.</summary>
        [FromIdlName("deleteMethodResultsById")]
        long deleteMethodResultsById(  int lSessionID,  int lTransID,  [IdlSequence(0)]   int[] seqIDs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::deleteMethodResults.</summary>
        [FromIdlName("deleteMethodResults")]
        long deleteMethodResults(  int lSessionID,  int lTransID,  int starttime,  int endtime); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::deleteAllMethodResults.</summary>
        [FromIdlName("deleteAllMethodResults")]
        long deleteAllMethodResults(  int lSessionID,  int lTransID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::nrOfPendingConfigs.</summary>
        [FromIdlName("nrOfPendingConfigs")]
        long nrOfPendingConfigs(  int lSessionID,  out  int lCount); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getHistory.</summary>
        [FromIdlName("getHistory")]
        long getHistory(  int lSessionID,  out  tGHistoryManagement.IHistory HistoryInf); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getAlerting.</summary>
        [FromIdlName("getAlerting")]
        long getAlerting(  int lSessionID,  out  bool bEnabled); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setAlerting.</summary>
        [FromIdlName("setAlerting")]
        long setAlerting(  int lSessionID,  int lTransID,  bool bEnabled,  bool bWithChildren); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::triggerSetAlerting.</summary>
        [FromIdlName("triggerSetAlerting")]
        long triggerSetAlerting(  int lSessionID,  int lTransID,  bool bEnabled,  bool bWithChildren); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getMeInfo.</summary>
        [FromIdlName("getMeInfo")]
        long getMeInfo(  int lSessionID,  out  tGAMServer.IManageableElement_package.MeInfo_2_2 info); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getIOR_FQDN_Address.</summary>
        [FromIdlName("getIOR_FQDN_Address")]
        long getIOR_FQDN_Address(  int lSessionID,  [StringValue()]   [WideChar(true)]   out  string wstrFQDN); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::setDescription.</summary>
        [FromIdlName("setDescription")]
        long setDescription(  int lSessionID,  int lTransID,  [StringValue()]   [WideChar(true)]   string wstrDescription); 

        /// <summary>Mapping of IDL method ::tGAMServer::IManageableElement::getDescription.</summary>
        [FromIdlName("getDescription")]
        long getDescription(  int lSessionID,  [StringValue()]   [WideChar(true)]   out  string wstrDescription); 


        #endregion

    }

}

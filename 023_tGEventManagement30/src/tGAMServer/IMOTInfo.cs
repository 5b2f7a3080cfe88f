using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop;

namespace tGAMServer {
    ////////////////////////////////////////////////////////
    //
    // idl-interface : 
    //     ::tGAMServer::IMOTInfo
    //
    ////////////////////////////////////////////////////////

    [RepositoryID("IDL:tGAMServer/IMOTInfo:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IMOTInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        #region Methods

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getInfo.</summary>
        [FromIdlName("getInfo")]
        long getInfo(  int lSessionID,  out  DCRegistration.SMOTInfo info); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getPossibleStates.</summary>
        [FromIdlName("getPossibleStates")]
        long getPossibleStates(  int lSessionID,  [IdlSequence(0)]   out  SMEStatusInfo[] seqStates); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasConfigurations.</summary>
        [FromIdlName("hasConfigurations")]
        long hasConfigurations(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasMOConfigurations.</summary>
        [FromIdlName("hasMOConfigurations")]
        long hasMOConfigurations(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMOTConfigs.</summary>
        [FromIdlName("getMOTConfigs")]
        long getMOTConfigs(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqMOTConfigs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMOConfigs.</summary>
        [FromIdlName("getMOConfigs")]
        long getMOConfigs(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqMOConfigs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getCategories.</summary>
        [FromIdlName("getCategories")]
        long getCategories(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] categories); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getStatValueCategories.</summary>
        [FromIdlName("getStatValueCategories")]
        long getStatValueCategories(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] categories); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getEventCategories.</summary>
        [FromIdlName("getEventCategories")]
        long getEventCategories(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] categories); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getEventCategoriesSev.</summary>
        [FromIdlName("getEventCategoriesSev")]
        long getEventCategoriesSev(  int lSessionID,  [IdlSequence(0)]   out  SCatClassCounterInfo[] seqCatClassSevMask); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasStatValCounters.</summary>
        [FromIdlName("hasStatValCounters")]
        long hasStatValCounters(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getStatValueCounters.</summary>
        [FromIdlName("getStatValueCounters")]
        long getStatValueCounters(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] counters); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getStatValueCountersPerCategory.</summary>
        [FromIdlName("getStatValueCountersPerCategory")]
        long getStatValueCountersPerCategory(  int lSessionID,  int sCategoryID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] counters); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getStatValueCounterInfo.</summary>
        [FromIdlName("getStatValueCounterInfo")]
        long getStatValueCounterInfo(  int lSessionID,  int sCounterID,  out  DCRegistration.SStatValCounterInfo counter); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasEventClasses.</summary>
        [FromIdlName("hasEventClasses")]
        long hasEventClasses(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getEventclasses.</summary>
        [FromIdlName("getEventclasses")]
        long getEventclasses(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] classes); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getEventclassesPerCategory.</summary>
        [FromIdlName("getEventclassesPerCategory")]
        long getEventclassesPerCategory(  int lSessionID,  int sCategoryID,  [IdlSequence(0)]   out  tGCommon.SIdWNamePair[] classes); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasMethods.</summary>
        [FromIdlName("hasMethods")]
        long hasMethods(  int lSessionID,  DCRegistration.RegTypes type,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMethods.</summary>
        [FromIdlName("getMethods")]
        long getMethods(  int lSessionID,  DCRegistration.RegTypes type,  [IdlSequence(0)]   out  DCRegistration.SDCMethodDef[] seqMethods); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMethod.</summary>
        [FromIdlName("getMethod")]
        long getMethod(  int lSessionID,  int lMethodID,  DCRegistration.RegTypes type,  out  DCRegistration.SDCMethodDef methodDef); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMethodErrorCodes.</summary>
        [FromIdlName("getMethodErrorCodes")]
        long getMethodErrorCodes(  int lSessionID,  DCRegistration.RegTypes type,  int lMethodID,  [IdlSequence(0)]   out  tGCommon.SIdNamePair[] seqCodes); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMethodErrorDescription.</summary>
        [FromIdlName("getMethodErrorDescription")]
        long getMethodErrorDescription(  int lSessionID,  DCRegistration.RegTypes type,  int lMethodID,  int lErrorCode,  [StringValue()]   [WideChar(true)]   out  string wstrErrorDesc); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::hasProperties.</summary>
        [FromIdlName("hasProperties")]
        long hasProperties(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getProperties.</summary>
        [FromIdlName("getProperties")]
        long getProperties(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqProps); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getMOTProperties.</summary>
        [FromIdlName("getMOTProperties")]
        long getMOTProperties(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqProps); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getUuidDynMots.</summary>
        [FromIdlName("getUuidDynMots")]
        long getUuidDynMots(  int lSessionID,  [IdlSequence(0)]   [StringValue()]   [WideChar(false)]   out  string[] uuidSeqDynMots); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getUuidDynMos.</summary>
        [FromIdlName("getUuidDynMos")]
        long getUuidDynMos(  int lSessionID,  [StringValue()]   [WideChar(false)]   [IdlSequence(0)]   out  string[] uuidSeqDynMos); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getDefaultSystemPolicyMot.</summary>
        [FromIdlName("getDefaultSystemPolicyMot")]
        long getDefaultSystemPolicyMot(  int lSessionID,  out  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getDefaultSystemPolicyMo.</summary>
        [FromIdlName("getDefaultSystemPolicyMo")]
        long getDefaultSystemPolicyMo(  int lSessionID,  out  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getDefaultEventPolicy.</summary>
        [FromIdlName("getDefaultEventPolicy")]
        long getDefaultEventPolicy(  int lSessionID,  out  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getDefaultStatValPolicy.</summary>
        [FromIdlName("getDefaultStatValPolicy")]
        long getDefaultStatValPolicy(  int lSessionID,  out  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getUuidParentStaticMot.</summary>
        [FromIdlName("getUuidParentStaticMot")]
        long getUuidParentStaticMot(  int lSessionID,  [StringValue()]   [WideChar(false)]   out  string uuidMOT); 

        /// <summary>Mapping of IDL method ::tGAMServer::IMOTInfo::getUuidParentStaticDC.</summary>
        [FromIdlName("getUuidParentStaticDC")]
        long getUuidParentStaticDC(  int lSessionID,  [StringValue()]   [WideChar(false)]   out  string uuidMOT); 


        #endregion

    }

}

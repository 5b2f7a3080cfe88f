using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop;

namespace tGAMServer {
    ////////////////////////////////////////////////////////
    //
    // idl-interface : 
    //     ::tGAMServer::IDCInfo
    //
    ////////////////////////////////////////////////////////

    [RepositoryID("IDL:tGAMServer/IDCInfo:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IDCInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        #region Methods

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getInfo.</summary>
        [FromIdlName("getInfo")]
        long getInfo(  int lSessionID,  out  DCRegistration.SDCInfo info); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::hasConfigurations.</summary>
        [FromIdlName("hasConfigurations")]
        long hasConfigurations(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getConfigs.</summary>
        [FromIdlName("getConfigs")]
        long getConfigs(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqConfigs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::hasMethods.</summary>
        [FromIdlName("hasMethods")]
        long hasMethods(  int lSessionID,  out  bool bIndicator); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getMethods.</summary>
        [FromIdlName("getMethods")]
        long getMethods(  int lSessionID,  [IdlSequence(0)]   out  DCRegistration.SDCMethodDef[] seqMethods); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getMethod.</summary>
        [FromIdlName("getMethod")]
        long getMethod(  int lSessionID,  int lMethodID,  out  DCRegistration.SDCMethodDef methodDef); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getMethodErrorCodes.</summary>
        [FromIdlName("getMethodErrorCodes")]
        long getMethodErrorCodes(  int lSessionID,  int lMethodID,  [IdlSequence(0)]   out  tGCommon.SIdNamePair[] seqCodes); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getMethodErrorDescription.</summary>
        [FromIdlName("getMethodErrorDescription")]
        long getMethodErrorDescription(  int lSessionID,  int lMethodID,  int lErrorCode,  [StringValue()]   [WideChar(true)]   out  string wstrErrorDesc); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getUuidDynDCs.</summary>
        [FromIdlName("getUuidDynDCs")]
        long getUuidDynDCs(  int lSessionID,  [IdlSequence(0)]   [StringValue()]   [WideChar(false)]   out  string[] uuidSeqDynDCs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getDefaultSystemPolicy.</summary>
        [FromIdlName("getDefaultSystemPolicy")]
        long getDefaultSystemPolicy(  int lSessionID,  out  int lPolicyID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDCInfo::getDCProperties.</summary>
        [FromIdlName("getDCProperties")]
        long getDCProperties(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.SConfigPair[] seqProps); 


        #endregion

    }

}

using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop;

namespace tGAMServer {
    ////////////////////////////////////////////////////////
    //
    // idl-interface : 
    //     ::tGAMServer::IDataCollector
    //
    ////////////////////////////////////////////////////////

    [RepositoryID("IDL:tGAMServer/IDataCollector:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IDataCollector : Ch.Elca.Iiop.Idl.IIdlEntity, tGAMServer.IManageableElement {
        #region Methods

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getMOTs.</summary>
        [FromIdlName("getMOTs")]
        long getMOTs(  int lSessionID,  [IdlSequence(0)]   out  IManagedObjectType[] seqMOTs); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getMOTsInShortForm.</summary>
        [FromIdlName("getMOTsInShortForm")]
        long getMOTsInShortForm(  int lSessionID,  [IdlSequence(0)]   out  tGCommon.ShortObjInfo[] seq); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getMOTById.</summary>
        [FromIdlName("getMOTById")]
        long getMOTById(  int lSessionID,  int lMOTId,  out  IManagedObjectType orMOT); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getDCInfo.</summary>
        [FromIdlName("getDCInfo")]
        long getDCInfo(  int lSessionID,  out  IDCInfo info); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getVersion.</summary>
        [FromIdlName("getVersion")]
        long getVersion(  int lSessionID,  out  tGCommon.SVersion ver); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getParent.</summary>
        [FromIdlName("getParent")]
        long getParent(  int lSessionID,  out  IManagedNode orMN); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getConfiguration.</summary>
        [FromIdlName("getConfiguration")]
        long getConfiguration(  int lSessionID,  int lOrdinal,  [ObjectIdlType(IdlTypeObject.Any)]   out  object aConfiguration); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::setConfiguration.</summary>
        [FromIdlName("setConfiguration")]
        long setConfiguration(  int lSessionID,  int lTransID,  int lOrdinal,  [ObjectIdlType(IdlTypeObject.Any)]   object config); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::executeSyncMethod.</summary>
        [FromIdlName("executeSyncMethod")]
        long executeSyncMethod(  int lSessionID,  int lTransID,  MethodDefs.SMethodIn sIn,  out  MethodDefs.SMethodOut sOut); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::executeASyncMethod.</summary>
        [FromIdlName("executeASyncMethod")]
        long executeASyncMethod(  int lSessionID,  int lTransID,  MethodDefs.SMethodIn sIn,  out  int lRefID); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getFrameworkVersion.</summary>
        [FromIdlName("getFrameworkVersion")]
        long getFrameworkVersion(  int lSessionID,  out  tGCommon.SVersion sVer); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::retrieveFiles.</summary>
        [FromIdlName("retrieveFiles")]
        long retrieveFiles(  int lSessionID,  out  tGRemoteFileSystem.IFileRetriever orFR); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::getDCJobStatus.</summary>
        [FromIdlName("getDCJobStatus")]
        long getDCJobStatus(  int lSessionID,  out  int ulCount,  [IdlSequence(0)]   [StringValue()]   [WideChar(false)]   out  string[] seqFinished,  [IdlSequence(0)]   [StringValue()]   [WideChar(false)]   out  string[] seqPending,  [IdlSequence(0)]   [StringValue()]   [WideChar(false)]   out  string[] seqFailed); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataCollector::discoverNow.</summary>
        [FromIdlName("discoverNow")]
        long discoverNow(  int lSessionID,  bool bRecursively); 


        #endregion

    }

}

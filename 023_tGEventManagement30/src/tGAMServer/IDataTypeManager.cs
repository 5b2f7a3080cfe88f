using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.MessageHandling;
using Ch.Elca.Iiop;

namespace tGAMServer {
    ////////////////////////////////////////////////////////
    //
    // idl-interface : 
    //     ::tGAMServer::IDataTypeManager
    //
    ////////////////////////////////////////////////////////

    [RepositoryID("IDL:tGAMServer/IDataTypeManager:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IDataTypeManager : Ch.Elca.Iiop.Idl.IIdlEntity {
        #region Methods

        /// <summary>Mapping of IDL method ::tGAMServer::IDataTypeManager::getInfoByDataTypeID.</summary>
        [FromIdlName("getInfoByDataTypeID")]
        long getInfoByDataTypeID(  int lSessionID,  int lDataTypeID,  out  DTInformation sInfo); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataTypeManager::getAnyByDataTypeID.</summary>
        [FromIdlName("getAnyByDataTypeID")]
        long getAnyByDataTypeID(  int lSessionID,  int lDataTypeID,  [ObjectIdlType(IdlTypeObject.Any)]   out  object aDatatype); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataTypeManager::getInfoByRepositoryID.</summary>
        [FromIdlName("getInfoByRepositoryID")]
        long getInfoByRepositoryID(  int lSessionID,  [StringValue()]   [WideChar(false)]   string strRepositoryID,  out  DTInformation sInfo); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataTypeManager::getAnyByRepositoryID.</summary>
        [FromIdlName("getAnyByRepositoryID")]
        long getAnyByRepositoryID(  int lSessionID,  [StringValue()]   [WideChar(false)]   string strRepositoryID,  [ObjectIdlType(IdlTypeObject.Any)]   out  object aDatatype); 

        /// <summary>Mapping of IDL method ::tGAMServer::IDataTypeManager::getObjectsWithSameConfig.</summary>
        [FromIdlName("getObjectsWithSameConfig")]
        long getObjectsWithSameConfig(  int lSessionID,  DCRegistration.RegTypes eObjectType,  [StringValue()]   [WideChar(false)]   string strRepositoryID,  [IdlSequence(0)]   out  tGCommon.SIdNamePair[] seqObjectUUIDs); 


        #endregion

    }

}

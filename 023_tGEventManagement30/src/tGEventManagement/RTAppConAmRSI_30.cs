/*
 * Declares the C# side of several CORBA IDL modules through the IIOP.NET attributes from
 * Ch.Elca.Iiop.Idl: enums for event search and operators, an event-manager interface with _30
 * operations, file transfer interfaces, and installer interfaces. No logic lives here. Every
 * member is a contract whose attributes decide how calls and values are marshalled over IIOP.
 * Repository IDs and FromIdlName values must match the remote side exactly, because they, not the
 * C# names, identify types and operations on the wire. Remote objects are reached through one
 * another: ItGInstaller hands out the other two installers, and the transfer interfaces hand out
 * per-file channels.
 */
using System;
using Ch.Elca.Iiop.Idl;


namespace tGEventManagement {

/// <summary>
/// CORBA enums travel as their ordinal. The explicit values here must therefore stay in IDL
/// declaration order, and inserting or renumbering a member changes what the remote side decodes.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/eOperatorType:1.0")]
public enum eOperatorType : int {
    /// <summary>
    /// OT_NONE is 0, so it is the value default(eOperatorType) and any unassigned field of this
    /// type carries.
    /// </summary>
    OT_NONE = 0,
    OT_AND = 1,
    OT_OR = 2,
    OT_NOT = 3,
    OT_NAND = 4,
    OT_NOR = 5,
    OT_SWITCH_UPN = 6
}


/// <summary>
/// Values 0 to 4 are sent as ordinals. RT_CURRENT being 0 makes it the value of any unassigned
/// eRangeType field.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/eRangeType:1.0")]
public enum eRangeType : int {
    RT_CURRENT = 0,
    RT_BEGIN = 1,
    RT_END = 2,
    RT_NEXT = 3,
    RT_PREVIOUS = 4
}


/// <summary>
/// Six keys each come in a group of three: user id, event id, creation time, server time, cat and
/// class. Each group holds the exact key, then _START, then _END. For example, ST_CAT is 12,
/// ST_CAT_START 13 and ST_CAT_END 14. The keys from 18 on stand alone.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/eSearchType:1.0")]
public enum eSearchType : int {
    ST_USER_ID = 0,
    ST_USER_ID_START = 1,
    ST_USER_ID_END = 2,
    ST_EVENT_ID = 3,
    ST_EVENT_ID_START = 4,
    ST_EVENT_ID_END = 5,
    ST_CREATION_TIME = 6,
    ST_CREATION_TIME_START = 7,
    ST_CREATION_TIME_END = 8,
    ST_SERVER_TIME = 9,
    ST_SERVER_TIME_START = 10,
    ST_SERVER_TIME_END = 11,
    ST_CAT = 12,
    ST_CAT_START = 13,
    ST_CAT_END = 14,
    ST_CLASS = 15,
    ST_CLASS_START = 16,
    ST_CLASS_END = 17,
    ST_USER_STATE = 18,
    ST_DYN_UUID = 19,
    ST_EVENT_TYPE = 20,
    ST_SEVERITY = 21,
    ST_ORDER_BY = 22,
    ST_NO_OPERAND = 23,
    ST_INITAL_EVENT_ID = 24,
    ST_IS_INITAL_EVENT = 25,
    /// <summary>
    /// ST_DUMMY_2 and ST_DUMMY_3 still occupy ordinals 26 and 27. Removing them would leave a
    /// remote value of 26 or 27 with no member to decode to.
    /// </summary>
    ST_DUMMY_2 = 26,
    ST_DUMMY_3 = 27
}
}

namespace tGEventManagement_30 {

using tGEventManagement;

/// <summary>
/// Extends IAgtDCEventMgr, so a reference of this type carries both the inherited operations and
/// the _30 operations below. Each _30 operation returns an IDL short as its result.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGEventManagement_30/IAgtDCEventMgr_30:1.0")]
public interface IAgtDCEventMgr_30: IAgtDCEventMgr, IIdlEntity {
    [FromIdlName("dispatchEvents_30")]
    short dispatchEvents_30(
            RawEventPackage eventPackages
        );

    /// <summary>
    /// lSource is an IDL short and lID an IDL long, matching C# short and int under the IIOP.NET
    /// mapping. Widening either parameter type would change the operation signature the remote side
    /// expects.
    /// </summary>
    [FromIdlName("dispatchTestEvent_30")]
    short dispatchTestEvent_30(
            RawEventPackage eventPackages, 
            short lSource, 
            int lID
        );

    /// <summary>
    /// WideChar(false) with StringValue maps uuidServer to an IDL narrow string rather than a
    /// wstring, so it is limited to the narrow code set negotiated for the connection.
    /// </summary>
    [FromIdlName("dispatchMethodResult_30")]
    short dispatchMethodResult_30(
            tGEventManagement_30.MethodDefs.SMethodOut sOut,
            [WideChar(false)]
            [StringValue]
            string uuidServer
        );

    /// <summary>
    /// Both results come back as out parameters next to the short return: lWaitHintSec as an int
    /// and uuidServer as a narrow string. A caller must supply variables for both even when only
    /// the status matters.
    /// </summary>
    [FromIdlName("isAlive_30")]
    short isAlive_30(
            out int lWaitHintSec,
            [WideChar(false)]
            [StringValue]
            out string uuidServer
        );

    /// <summary>
    /// Same shape as dispatchMethodResult_30, but it takes a result struct from tGAgent instead of
    /// MethodDefs, plus the same narrow server UUID string.
    /// </summary>
    [FromIdlName("dispatchRemExecResult_30")]
    short dispatchRemExecResult_30(
            tGAgent.SRemoteExecOutParam sOut,
            [WideChar(false)]
            [StringValue]
            string uuidServer
        );
}
}

namespace tGFileTransfer {

using System;


/// <summary>
/// Read-side entry object. getFileInfoList describes the available files, and getFileTransferBin or
/// getFileTransferTxt returns a separate remote object for one named file, for binary or line-based
/// reading.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IFileTransfer:1.0")]
public interface IFileTransfer : IIdlEntity {
    /// <summary>
    /// IdlSequenceAttribute marks seqFiles as an IDL sequence, so its length travels with the data
    /// and an empty array is a valid result.
    /// </summary>
    [FromIdlName("getFileInfoList")]
    int getFileInfoList(
            [IdlSequenceAttribute(0)] out FileInfo[] seqFiles
        );

    [FromIdlName("getFileTransferBin")]
    int getFileTransferBin(
            [WideChar(false)]
            [StringValue]
            string strFileName, 
            out IFileTransferBin orFTBin
        );

    [FromIdlName("getFileTransferTxt")]
    int getFileTransferTxt(
            [WideChar(false)]
            [StringValue]
            string strFileName, 
            out IFileTransferTxt orFTTxt
        );

    /// <summary>
    /// A void CORBA operation has no status value, so a failure can only surface as an exception
    /// raised by the call.
    /// </summary>
    [FromIdlName("destroy")]
    void destroy();
}


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IFileTransferBin:1.0")]
public interface IFileTransferBin : IIdlEntity {
    /// <summary>
    /// Each call yields one chunk plus a bMore flag, so reading a whole file can take a loop of
    /// calls. Unlike IGetTransferBin.getChunk, the caller passes no size limit here.
    /// </summary>
    [FromIdlName("getChunk")]
    int getChunk(
            [IdlSequenceAttribute(0)] out byte[] chunk, 
            out bool bMore
        );

    [FromIdlName("destroy")]
    void destroy();
}


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IFileTransferTxt:1.0")]
public interface IFileTransferTxt : IIdlEntity {
    /// <summary>
    /// Lines arrive as a sequence of narrow strings with the same bMore flag as the binary reader,
    /// so one file may span several calls.
    /// </summary>
    [FromIdlName("getLines")]
    int getLines(
            [IdlSequenceAttribute(0)] [StringValue] [WideChar(false)] out String[] seqLines,
            out bool bMore
        );

    [FromIdlName("destroy")]
    void destroy();
}


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IGetTransferBin:1.0")]
public interface IGetTransferBin: IIdlEntity, tGMisc.IMisc {
    /// <summary>
    /// ulMaxChunkSize is sent as an IDL long (C# int), so this signature cannot express a request
    /// above int.MaxValue bytes per chunk.
    /// </summary>
    [FromIdlName("getChunk")]
    int getChunk(
            int ulMaxChunkSize,
            [IdlSequenceAttribute(0)] out byte[] chunk, 
            out bool bMore
        );
}


/// <summary>
/// Obtains the per-file channel through getGetTransferBin. That call also reports a 64-bit checksum
/// alongside the IGetTransferBin reference.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IGetTransferPkg:1.0")]
public interface IGetTransferPkg: tGMisc.IMisc, IIdlEntity {
    [FromIdlName("toGet")]
    int toGet(
            [IdlSequenceAttribute(0)] FileInfoOpt[] files
        );

    [FromIdlName("setTransferParams")]
    int setTransferParams(
            [IdlSequenceAttribute(0)] TransferParam[] seqParams
        );

    /// <summary>
    /// ullCheckSum is an IDL long long mapped to C# long. It is returned together with the
    /// IGetTransferBin for the given FileInfoOpt.
    /// </summary>
    [FromIdlName("getGetTransferBin")]
    int getGetTransferBin(
            FileInfoOpt file, 
            out long ullCheckSum, 
            out IGetTransferBin orGTBin
        );

    /// <summary>
    /// strErrors uses WideChar(true), unlike every other string in this document. It therefore maps
    /// to IDL wstring and can carry characters outside the narrow code set.
    /// </summary>
    [FromIdlName("encounteredErrors")]
    int encounteredErrors(
            [StringValue]
            [WideChar(true)]
            out string strErrors
        );
}


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IPushTransferBin:1.0")]
public interface IPushTransferBin: IIdlEntity, tGMisc.IMisc {
    /// <summary>
    /// The caller supplies both the chunk and bMore, so on the push side it is the caller that
    /// marks the final chunk.
    /// </summary>
    [FromIdlName("putChunk")]
    int putChunk(
            [IdlSequenceAttribute(0)] byte[] unit, 
            bool bMore
        );
}


/// <summary>
/// Inherits tGTransaction.ITransaction, so a push package also answers the operations that
/// interface declares.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGFileTransfer/IPushTransferPkg:1.0")]
public interface IPushTransferPkg: tGTransaction.ITransaction, IIdlEntity {
    [FromIdlName("toStore")]
    int toStore(
            [IdlSequenceAttribute(0)] FileInfoOpt[] files
        );

    [FromIdlName("setTransferParams")]
    int setTransferParams(
            [IdlSequenceAttribute(0)] TransferParam[] seqParams
        );

    /// <summary>
    /// Data runs the opposite way from the get side. The caller passes the checksum in, and the
    /// remote side answers with ulMaxChunkSize alongside the IPushTransferBin reference.
    /// </summary>
    [FromIdlName("getPushTransferBin")]
    int getPushTransferBin(
            FileInfoOpt file, 
            long ullCheckSum, 
            out int ulMaxChunkSize, 
            out IPushTransferBin orPTBin
        );
}


/// <summary>
/// BINARY is 0, so it is the value of any unassigned eFileType field. The four ordinals must keep
/// this order.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGFileTransfer/eFileType:1.0")]
public enum eFileType : int {
    BINARY = 0,
    TEXT = 1,
    EXECUTE = 2,
    SHELL = 3
}
}

namespace tGInstaller {

using tGCommon;
using tGJobManagement;


/// <summary>
/// Results are C# long, the IIOP.NET mapping of IDL long long, while session and job ids stay int
/// (IDL long).
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGInstaller/ItGAutomatedInstaller:1.0")]
public interface ItGAutomatedInstaller : IIdlEntity {
    /// <summary>
    /// Besides the status, it returns a job id and an IJobManager reference as out parameters.
    /// </summary>
    [FromIdlName("UpdateAgent")]
    long UpdateAgent(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strNodeUUID, 
            out int ulJobID, 
            out IJobManager orJob
        );

    /// <summary>
    /// sOverallOptions and usDelaySecsAfterDCStart map to signed C# short, so this signature cannot
    /// express values above 32767.
    /// </summary>
    [FromIdlName("InstallDCs")]
    long InstallDCs(
            int lSessionID, 
            [IdlSequenceAttribute(0)] SDCInstallOrder[] seqDC2install, 
            short sOverallOptions, 
            short usDelaySecsAfterDCStart, 
            out int ulJobID, 
            out IJobManager orJob
        );

    /// <summary>
    /// seqretVals comes back as a sequence of long long values next to the overall long long
    /// status.
    /// </summary>
    [FromIdlName("UninstallDCs")]
    long UninstallDCs(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            [WideChar(false)]
            [StringValue]
            [IdlSequenceAttribute(0)] string[] seqDCStatUUIDs, 
            [IdlSequenceAttribute(0)] out long[] seqretVals
        );

    /// <summary>
    /// Same FromIdlName and parameters as RegDCinDB on ItGControllableInstaller, and the same holds
    /// for unregisterDC. Both installer references therefore accept these two calls in identical
    /// form.
    /// </summary>
    [FromIdlName("RegDCinDB")]
    long RegDCinDB(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strDCStatUUID, 
            int lPlatformId
        );

    [FromIdlName("unregisterDC")]
    long unregisterDC(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strDCStatUUID, 
            [IdlSequenceAttribute(0)] out SDCReference[] seqReferences
        );
}


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGInstaller/ItGControllableInstaller:1.0")]
public interface ItGControllableInstaller : IIdlEntity {
    [FromIdlName("lockNode")]
    long lockNode(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strNodeUUID
        );

    [FromIdlName("unlockNode")]
    long unlockNode(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strNodeUUID
        );

    /// <summary>
    /// Takes only the session id, unlike lockNode and unlockNode, which also name a node by
    /// narrow-string UUID.
    /// </summary>
    [FromIdlName("unlockAllNodes")]
    long unlockAllNodes(
            int lSessionID
        );

    [FromIdlName("StopDC")]
    long StopDC(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strNodeUUID, 
            [WideChar(false)]
            [StringValue]
            string strDCStatUUID
        );

    [FromIdlName("StartDC")]
    long StartDC(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID
        );

    [FromIdlName("RegDCinDB")]
    long RegDCinDB(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strDCStatUUID, 
            int lPlatformId
        );

    [FromIdlName("TransferDC")]
    long TransferDC(
            int lSessionID, 
            [WideChar(false)]
            [StringValue]
            string strNodeUUID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID
        );

    /// <summary>
    /// lNumOfTrials and lWaitBetweenTrials are plain IDL longs. The UUIDs to look for go in as a
    /// narrow-string sequence, and seqDcUuidsAdded comes back as another.
    /// </summary>
    [FromIdlName("try2GetNewDCs")]
    long try2GetNewDCs(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            int lNumOfTrials, 
            int lWaitBetweenTrials, 
            [WideChar(false)]
            [StringValue]
            [IdlSequenceAttribute(0)] string[] seqDcUuids2Find, 
            [IdlSequenceAttribute(0)]
            [StringValue]
            [WideChar(false)]
            out string[] seqDcUuidsAdded
        );

    [FromIdlName("UninstallDC")]
    long UninstallDC(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID
        );

    [FromIdlName("RemoveDC")]
    long RemoveDC(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID
        );

    [FromIdlName("unregisterDC")]
    long unregisterDC(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID, 
            [IdlSequenceAttribute(0)] out SDCReference[] seqReferences
        );
}


/// <summary>
/// Top-level installer interface. getControllableInstaller and getAutomatedInstaller are the only
/// operations shown that return the other two installer references, each as an out parameter for a
/// session id.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGInstaller/ItGInstaller:1.0")]
public interface ItGInstaller : IIdlEntity {
    [FromIdlName("getServerVersion")]
    long getServerVersion(
            int lSessionID, 
            out SVersion verServer
        );

    /// <summary>
    /// eWhat2Show and eSpecialInfo use the eViewAgts and eExtraInfo enums declared below, which
    /// travel as ordinals.
    /// </summary>
    [FromIdlName("getInstallationOverview")]
    long getInstallationOverview(
            int lSessionID, 
            eViewAgts eWhat2Show, 
            eExtraInfo eSpecialInfo, 
            [IdlSequenceAttribute(0)] out SNodeInfo[] seqSNodeInfo
        );

    [FromIdlName("getRegDCs")]
    long getRegDCs(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out SDCInfo[] seqRegDCs
        );

    [FromIdlName("setInstallationPath")]
    long setInstallationPath(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strCustomInstallPath
        );

    [FromIdlName("getInstallationPath")]
    long getInstallationPath(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            out string strCurrentInstallPath
        );

    /// <summary>
    /// Returns two sequences: SPlatformDCs entries and seqProblemInstallPackages as narrow strings.
    /// A caller must receive both.
    /// </summary>
    [FromIdlName("getPlatformDCs")]
    long getPlatformDCs(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out SPlatformDCs[] seqSPlatformDCsSeq, 
            [StringValue]
            [WideChar(false)]
            [IdlSequenceAttribute(0)] out string[] seqProblemInstallPackages
        );

    [FromIdlName("getPlatformAgents")]
    long getPlatformAgents(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out SPlatformAgent[] seqSPlatformAgsSeq, 
            [StringValue]
            [WideChar(false)]
            [IdlSequenceAttribute(0)] out string[] seqProblemInstallPackages
        );

    [FromIdlName("getControllableInstaller")]
    long getControllableInstaller(
            int lSessionID, 
            out ItGControllableInstaller orCtrlInst
        );

    [FromIdlName("getAutomatedInstaller")]
    long getAutomatedInstaller(
            int lSessionID, 
            out ItGAutomatedInstaller orAutoInst
        );

    [FromIdlName("getNodeInformations")]
    long getNodeInformations(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            [IdlSequenceAttribute(0)] string[] seqNodeUUIDs, 
            eExtraInfo eSpecialInfo, 
            [IdlSequenceAttribute(0)] out SNodeInfo[] seqSNodeInfo
        );

    [FromIdlName("isUnregisterableDC")]
    long isUnregisterableDC(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID, 
            [IdlSequenceAttribute(0)] out SDCReference[] seqReferences
        );

    [FromIdlName("getReleaseInfo")]
    long getReleaseInfo(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strDCStatUUID, 
            int lPlatformId, 
            [WideChar(false)]
            [StringValue]
            out string strReleaseInfo
        );

    [FromIdlName("getAgentUpdateResultInfo")]
    long getAgentUpdateResultInfo(
            int lSessionID, 
            [StringValue]
            [WideChar(false)]
            string strNodeUUID, 
            [StringValue]
            [WideChar(false)]
            out string strResultInfo
        );
}


/// <summary>
/// eAgtUpdate and eDC_Update have the same five ordinals in the same order. They are still distinct
/// IDL types with their own repository IDs, so a value of one cannot stand in for the other.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGInstaller/eAgtUpdate:1.0")]
public enum eAgtUpdate : int {
    eAgUp_Possible = 0,
    eAgUp_Impossible = 1,
    eAgUp_Forbidden = 2,
    eAgUp_ErrorObjAccess = 3,
    eAgUp_IsInUpdate = 4
}


[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGInstaller/eDC_Update:1.0")]
public enum eDC_Update : int {
    eDCUp_Possible = 0,
    eDCUp_Impossible = 1,
    eDCUp_Forbidden = 2,
    eDCUp_ErrorObjAccess = 3,
    eDCUp_IsInUpdate = 4
}


/// <summary>
/// eExtI_NoDCs is 0 and so is the default. Values 0 to 3 are passed as eSpecialInfo to
/// getInstallationOverview and getNodeInformations.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGInstaller/eExtraInfo:1.0")]
public enum eExtraInfo : int {
    eExtI_NoDCs = 0,
    eExtI_InclDCs = 1,
    eExtI_HiddenDCsOnly = 2,
    eExtI_AllDCs = 3
}


[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGInstaller/eReferalsDC:1.0")]
public enum eReferalsDC : int {
    eRefDC_NONE = 0,
    eRefDC_DYNDCS = 1,
    eRefDC_POLICIES = 2,
    eRefDC_EXPMSGS = 3,
    eRefDC_OTHER = 4
}


/// <summary>
/// eView_All is 0 and so is the default. This enum is passed as eWhat2Show to
/// getInstallationOverview.
/// </summary>
[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGInstaller/eViewAgts:1.0")]
public enum eViewAgts : int {
    eView_All = 0,
    eView_Accessables = 1,
    eView_DC_Updateables = 2,
    eView_Agt_Updateables = 3
}
}

/*
 * Declares the CORBA contracts that IIOP.NET uses to talk to remote event-management,
 * file-transfer, installer and remote-file-system servers; nothing here runs locally, because
 * every call goes through an IIOP.NET proxy that marshals the arguments onto the wire. The enums
 * carry ordinals that must match the remote IDL, since CORBA sends an enum as its position in the
 * declaration. Several interfaces act as factories: a call returns another remote object reference
 * through an out parameter, and the caller then works with that second object. IFileTransfer,
 * IGetTransferPkg, IPushTransferPkg and ItGInstaller each hand out such references.
 * IFileRetriever.sendFiles goes the other way and takes a push-package reference as an input that
 * the receiving side can invoke.
 */
namespace tGEventManagement
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using omg.org.CORBA;
    
    
    /// <summary>
    /// IdlEnumAttribute makes IIOP.NET marshal this enum as an IDL enum, encoded in CDR as an
    /// unsigned 32-bit ordinal. The numbers below must therefore stay contiguous from zero in
    /// declaration order, and each one must equal its position in the remote IDL. Inserting,
    /// removing or reordering a member shifts every later value and makes the two sides disagree
    /// silently. The RepositoryIDAttribute string is the type identity both ends compare, so it
    /// must stay byte-for-byte identical to the IDL.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGEventManagement/eOperatorType:1.0")]
    public enum eOperatorType
    {
        
        OT_NONE = 0,
        
        OT_AND = 1,
        
        OT_OR = 2,
        
        OT_NOT = 3,
        
        OT_NAND = 4,
        
        OT_NOR = 5,
        
        /// <summary>
        /// This is the last ordinal, so a member added below it gets 7 and needs the same addition
        /// on the remote side.
        /// </summary>
        OT_SWITCH_UPN = 6,
    }
    
    /// <summary>
    /// The same marshalling rules apply as for eOperatorType: values 0 to 4 are the wire ordinals,
    /// so any reordering must be made on both ends together.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGEventManagement/eRangeType:1.0")]
    public enum eRangeType
    {
        
        RT_CURRENT = 0,
        
        RT_BEGIN = 1,
        
        RT_END = 2,
        
        RT_NEXT = 3,
        
        RT_PREVIOUS = 4,
    }
    
    /// <summary>
    /// There are twenty-nine ordinals, 0 through 28, each matching its IDL position; a remote value
    /// above 28 has no named member here.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGEventManagement/eSearchType:1.0")]
    public enum eSearchType
    {
        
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
        
        ST_TOP = 26,
        
        /// <summary>
        /// ST_DUMMY_2 and ST_DUMMY_3 still hold ordinals 27 and 28, so deleting them would shift
        /// nothing above them but would leave those wire values unnamed.
        /// </summary>
        ST_DUMMY_2 = 27,
        
        ST_DUMMY_3 = 28,
    }
}
namespace tGEventManagement_30
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using omg.org.CORBA;
    using omg.org.IOP;
    using tGEventManagement;
    
    
    /// <summary>
    /// IdlTypeInterface.Standard maps this to an ordinary CORBA interface, so instances are passed
    /// by object reference and every call is remote. It also inherits IAgtDCEventMgr, so a proxy of
    /// this type answers the base operations as well. The repository ID carries the
    /// tGEventManagement_30 module prefix, which keeps this interface distinct from the base one on
    /// the wire.
    /// </summary>
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    [RepositoryIDAttribute("IDL:tGEventManagement_30/IAgtDCEventMgr_30:1.0")]
    public interface IAgtDCEventMgr_30 : IAgtDCEventMgr, IIdlEntity
    {
        
        /// <summary>
        /// FromIdlNameAttribute fixes the operation name sent in the request, so renaming the C#
        /// method is harmless but the attribute text must match the server's IDL. Each method here
        /// returns IDL short, which maps to C# short.
        /// </summary>
        [FromIdlNameAttribute("dispatchEvents_30")]
        short dispatchEvents_30(
                    RawEventPackage eventPackages);
        
        [FromIdlNameAttribute("dispatchTestEvent_30")]
        short dispatchTestEvent_30(
                    RawEventPackage eventPackages, 
                    short lSource, 
                    int lID);
        
        /// <summary>
        /// WideCharAttribute(false) with StringValueAttribute sends uuidServer as a plain narrow
        /// IDL string rather than a wstring or a boxed value type, so only characters the narrow
        /// code set can carry survive the trip.
        /// </summary>
        [FromIdlNameAttribute("dispatchMethodResult_30")]
        short dispatchMethodResult_30(
                    MethodDefs.SMethodOut sOut, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string uuidServer);
        
        /// <summary>
        /// The reply carries two out values besides the short result, an int and a narrow string,
        /// so a caller must receive both even if it only needs the return code.
        /// </summary>
        [FromIdlNameAttribute("isAlive_30")]
        short isAlive_30(
                    out int lWaitHintSec, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string uuidServer);
        
        /// <summary>
        /// SRemoteExecOutParam comes from the tGAgent module, so changes to that struct's IDL also
        /// change what this operation marshals.
        /// </summary>
        [FromIdlNameAttribute("dispatchRemExecResult_30")]
        short dispatchRemExecResult_30(
                    tGAgent.SRemoteExecOutParam sOut, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string uuidServer);
    }
}
namespace tGFileTransfer
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using omg.org.CORBA;
    using tGMisc;
    using tGTransaction;
    
    
    /// <summary>
    /// This enum is marshalled by ordinal like the others: BINARY to SHELL occupy 0 to 3 and must
    /// keep those positions.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGFileTransfer/eFileType:1.0")]
    public enum eFileType
    {
        
        BINARY = 0,
        
        TEXT = 1,
        
        EXECUTE = 2,
        
        SHELL = 3,
    }
    
    /// <summary>
    /// IFileTransfer is the entry object of this module: it lists files and returns separate binary
    /// or text reader objects per file name, and each of those readers is its own remote reference
    /// with its own destroy.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGFileTransfer/IFileTransfer:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IFileTransfer : IIdlEntity
    {
        
        /// <summary>
        /// IdlSequenceAttribute(0L) declares an unbounded IDL sequence, so the array can arrive
        /// with any length, including zero. The int result is IDL long.
        /// </summary>
        [FromIdlNameAttribute("getFileInfoList")]
        int getFileInfoList([IdlSequenceAttribute(0L)]
                    out FileInfo[] seqFiles);
        
        /// <summary>
        /// The reader is returned through an out parameter as an object reference; all later
        /// getChunk calls go to that reference, not to this object.
        /// </summary>
        [FromIdlNameAttribute("getFileTransferBin")]
        int getFileTransferBin(
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strFileName, 
                    out IFileTransferBin orFTBin);
        
        [FromIdlNameAttribute("getFileTransferTxt")]
        int getFileTransferTxt(
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strFileName, 
                    out IFileTransferTxt orFTTxt);
        
        /// <summary>
        /// destroy is a void operation with no out values, so the caller gets no status back beyond
        /// a CORBA exception if the call fails.
        /// </summary>
        [FromIdlNameAttribute("destroy")]
        void destroy();
    }
    
    [RepositoryIDAttribute("IDL:tGFileTransfer/IFileTransferBin:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IFileTransferBin : IIdlEntity
    {
        
        /// <summary>
        /// Each call returns one unbounded octet sequence together with the bMore flag in the same
        /// reply, so a reader loops on getChunk and decides from bMore whether to call again.
        /// </summary>
        [FromIdlNameAttribute("getChunk")]
        int getChunk([IdlSequenceAttribute(0L)]
                    out byte[] chunk, 
                    out bool bMore);
        
        [FromIdlNameAttribute("destroy")]
        void destroy();
    }
    
    [RepositoryIDAttribute("IDL:tGFileTransfer/IFileTransferTxt:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IFileTransferTxt : IIdlEntity
    {
        
        /// <summary>
        /// Lines arrive as a sequence of narrow strings, each element marshalled with the same
        /// string rules as the single-string parameters.
        /// </summary>
        [FromIdlNameAttribute("getLines")]
        int getLines([IdlSequenceAttribute(0L)]
                    [WideCharAttribute(false)]
                    [StringValueAttribute()]
                    out string[] seqLines, 
                    out bool bMore);
        
        [FromIdlNameAttribute("destroy")]
        void destroy();
    }
    
    /// <summary>
    /// Unlike IFileTransferBin.getChunk, this variant takes ulMaxChunkSize in the request, so the
    /// caller sets the chunk size of each reply. The interface also inherits IMisc.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGFileTransfer/IGetTransferBin:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IGetTransferBin : IIdlEntity, IMisc
    {
        
        [FromIdlNameAttribute("getChunk")]
        int getChunk(int ulMaxChunkSize, 
                    [IdlSequenceAttribute(0L)]
                    out byte[] chunk, 
                    out bool bMore);
    }
    
    /// <summary>
    /// IGetTransferPkg describes a pull transfer: the caller registers files with toGet, sets
    /// parameters, then asks for a per-file IGetTransferBin together with a 64-bit checksum.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGFileTransfer/IGetTransferPkg:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IGetTransferPkg : IMisc, IIdlEntity
    {
        
        [FromIdlNameAttribute("toGet")]
        int toGet([IdlSequenceAttribute(0L)]
                    FileInfoOpt[] files);
        
        [FromIdlNameAttribute("setTransferParams")]
        int setTransferParams([IdlSequenceAttribute(0L)]
                    TransferParam[] seqParams);
        
        /// <summary>
        /// ullCheckSum is an IDL long long, mapped to C# long, returned alongside the reader
        /// reference in the same reply.
        /// </summary>
        [FromIdlNameAttribute("getGetTransferBin")]
        int getGetTransferBin(
                    FileInfoOpt file, 
                    out long ullCheckSum, 
                    out IGetTransferBin orGTBin);
        
        /// <summary>
        /// This is the only string here with WideCharAttribute(true), so strErrors is marshalled as
        /// an IDL wstring, not a narrow string.
        /// </summary>
        [FromIdlNameAttribute("encounteredErrors")]
        int encounteredErrors(
                    [WideCharAttribute(true)]
                    [StringValueAttribute()]
                    out string strErrors);
    }
    
    /// <summary>
    /// This is the push counterpart of IGetTransferBin: the caller sends octet sequences instead of
    /// receiving them.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGFileTransfer/IPushTransferBin:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IPushTransferBin : IIdlEntity, IMisc
    {
        
        /// <summary>
        /// The caller supplies bMore on each putChunk, the reverse of the pull side, where the
        /// server returns it.
        /// </summary>
        [FromIdlNameAttribute("putChunk")]
        int putChunk(
                    [IdlSequenceAttribute(0L)]
                    byte[] unit, 
                    bool bMore);
    }
    
    /// <summary>
    /// IPushTransferPkg inherits ITransaction from tGTransaction, so a push proxy also exposes that
    /// module's operations.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGFileTransfer/IPushTransferPkg:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IPushTransferPkg : ITransaction, IIdlEntity
    {
        
        [FromIdlNameAttribute("toStore")]
        int toStore([IdlSequenceAttribute(0L)]
                    FileInfoOpt[] files);
        
        [FromIdlNameAttribute("setTransferParams")]
        int setTransferParams([IdlSequenceAttribute(0L)]
                    TransferParam[] seqParams);
        
        /// <summary>
        /// The checksum goes in and ulMaxChunkSize comes out, so the receiver decides the chunk
        /// size and the sender should size its putChunk calls from that value.
        /// </summary>
        [FromIdlNameAttribute("getPushTransferBin")]
        int getPushTransferBin(
                    FileInfoOpt file, 
                    long ullCheckSum, 
                    out int ulMaxChunkSize, 
                    out IPushTransferBin orPTBin);
    }
}
namespace tGInstaller
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using omg.org.CORBA;
    using tGCommon;
    using tGJobManagement;
    
    
    /// <summary>
    /// The five ordinals 0 to 4 mirror eDC_Update member for member, but they are separate IDL
    /// types with separate repository IDs and are not interchangeable on the wire.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGInstaller/eAgtUpdate:1.0")]
    public enum eAgtUpdate
    {
        
        eAgUp_Possible = 0,
        
        eAgUp_Impossible = 1,
        
        eAgUp_Forbidden = 2,
        
        eAgUp_ErrorObjAccess = 3,
        
        eAgUp_IsInUpdate = 4,
    }
    
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGInstaller/eDC_Update:1.0")]
    public enum eDC_Update
    {
        
        eDCUp_Possible = 0,
        
        eDCUp_Impossible = 1,
        
        eDCUp_Forbidden = 2,
        
        eDCUp_ErrorObjAccess = 3,
        
        eDCUp_IsInUpdate = 4,
    }
    
    /// <summary>
    /// As an IDL enum, eExtraInfo travels by ordinal; getInstallationOverview and
    /// getNodeInformations both take it.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGInstaller/eExtraInfo:1.0")]
    public enum eExtraInfo
    {
        
        eExtI_NoDCs = 0,
        
        eExtI_InclDCs = 1,
        
        eExtI_HiddenDCsOnly = 2,
        
        eExtI_AllDCs = 3,
    }
    
    /// <summary>
    /// The eight ordinals, 0 to 7, must match the remote IDL positions exactly.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGInstaller/eReferalsDC:1.0")]
    public enum eReferalsDC
    {
        
        eRefDC_NONE = 0,
        
        eRefDC_DYNDCS = 1,
        
        eRefDC_POLICIES = 2,
        
        eRefDC_EXPMSGS = 3,
        
        eRefDC_REFCFGDC = 4,
        
        eRefDC_DEFWHTFLT = 5,
        
        eRefDC_LOCWHTFLT = 6,
        
        eRefDC_OTHER = 7,
    }
    
    /// <summary>
    /// getInstallationOverview takes this value as eWhat2Show, and its ordinal is what reaches the
    /// server.
    /// </summary>
    [IdlEnumAttribute()]
    [SerializableAttribute()]
    [RepositoryIDAttribute("IDL:tGInstaller/eViewAgts:1.0")]
    public enum eViewAgts
    {
        
        eView_All = 0,
        
        eView_Accessables = 1,
        
        eView_DC_Updateables = 2,
        
        eView_Agt_Updateables = 3,
    }
    
    /// <summary>
    /// Clients reach this interface through ItGInstaller.getAutomatedInstaller. The methods here
    /// return IDL long long, which maps to C# long, and every one takes an int session ID first.
    /// </summary>
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    [RepositoryIDAttribute("IDL:tGInstaller/ItGAutomatedInstaller:1.0")]
    public interface ItGAutomatedInstaller : IIdlEntity
    {
        
        /// <summary>
        /// Besides the status, the reply carries a job number and a remote IJobManager reference
        /// that the caller can use after this call returns.
        /// </summary>
        [FromIdlNameAttribute("UpdateAgent")]
        long UpdateAgent(
                    int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    out int ulJobID, 
                    out IJobManager orJob);
        
        /// <summary>
        /// usDelaySecsAfterDCStart is an IDL short like sOverallOptions, so it is limited to the
        /// signed 16-bit range on the C# side.
        /// </summary>
        [FromIdlNameAttribute("InstallDCs")]
        long InstallDCs(int lSessionID, 
                    [IdlSequenceAttribute(0L)]
                    SDCInstallOrder[] seqDC2install, 
                    short sOverallOptions, 
                    short usDelaySecsAfterDCStart, 
                    out int ulJobID, 
                    out IJobManager orJob);
        
        /// <summary>
        /// The DC UUIDs go out as a sequence of narrow strings and seqretVals comes back as an
        /// unbounded sequence of long long.
        /// </summary>
        [FromIdlNameAttribute("UninstallDCs")]
        long UninstallDCs(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [IdlSequenceAttribute(0L)]
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string[] seqDCStatUUIDs, 
                    [IdlSequenceAttribute(0L)]
                    out long[] seqretVals);
        
        [FromIdlNameAttribute("RegDCinDB")]
        long RegDCinDB(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    int lPlatformId);
        
        /// <summary>
        /// Alongside the status, the reply returns a sequence of SDCReference structs;
        /// isUnregisterableDC on ItGInstaller returns the same type.
        /// </summary>
        [FromIdlNameAttribute("unregisterDC")]
        long unregisterDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    [IdlSequenceAttribute(0L)]
                    out SDCReference[] seqReferences);
    }
    
    /// <summary>
    /// Clients reach this interface through ItGInstaller.getControllableInstaller. It repeats
    /// RegDCinDB and unregisterDC from ItGAutomatedInstaller with identical IDL signatures.
    /// </summary>
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    [RepositoryIDAttribute("IDL:tGInstaller/ItGControllableInstaller:1.0")]
    public interface ItGControllableInstaller : IIdlEntity
    {
        
        [FromIdlNameAttribute("lockNode")]
        long lockNode(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID);
        
        [FromIdlNameAttribute("unlockNode")]
        long unlockNode(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID);
        
        [FromIdlNameAttribute("unlockAllNodes")]
        long unlockAllNodes(int lSessionID);
        
        [FromIdlNameAttribute("StopDC")]
        long StopDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID);
        
        [FromIdlNameAttribute("StartDC")]
        long StartDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID);
        
        [FromIdlNameAttribute("RegDCinDB")]
        long RegDCinDB(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    int lPlatformId);
        
        [FromIdlNameAttribute("TransferDC")]
        long TransferDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID);
        
        /// <summary>
        /// lNumOfTrials and lWaitBetweenTrials are IDL long, mapped to C# int, and the UUIDs found
        /// come back in a separate out sequence of narrow strings.
        /// </summary>
        [FromIdlNameAttribute("try2GetNewDCs")]
        long try2GetNewDCs(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    int lNumOfTrials, 
                    int lWaitBetweenTrials, 
                    [IdlSequenceAttribute(0L)]
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string[] seqDcUuids2Find, 
                    [IdlSequenceAttribute(0L)]
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string[] seqDcUuidsAdded);
        
        [FromIdlNameAttribute("UninstallDC")]
        long UninstallDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID);
        
        [FromIdlNameAttribute("RemoveDC")]
        long RemoveDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID);
        
        [FromIdlNameAttribute("unregisterDC")]
        long unregisterDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    [IdlSequenceAttribute(0L)]
                    out SDCReference[] seqReferences);
    }
    
    /// <summary>
    /// ItGInstaller is the installer entry point: besides its queries, it hands out the
    /// controllable and automated installer references through out parameters.
    /// </summary>
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    [RepositoryIDAttribute("IDL:tGInstaller/ItGInstaller:1.0")]
    public interface ItGInstaller : IIdlEntity
    {
        
        [FromIdlNameAttribute("getServerVersion")]
        long getServerVersion(int lSessionID, 
                    out SVersion verServer);
        
        /// <summary>
        /// Both filter arguments travel as enum ordinals, and the node list comes back as an
        /// unbounded SNodeInfo sequence.
        /// </summary>
        [FromIdlNameAttribute("getInstallationOverview")]
        long getInstallationOverview(int lSessionID, 
                    eViewAgts eWhat2Show, 
                    eExtraInfo eSpecialInfo, 
                    [IdlSequenceAttribute(0L)]
                    out SNodeInfo[] seqSNodeInfo);
        
        [FromIdlNameAttribute("getRegDCs")]
        long getRegDCs(int lSessionID, 
                    [IdlSequenceAttribute(0L)]
                    out SDCInfo[] seqRegDCs);
        
        [FromIdlNameAttribute("setInstallationPath")]
        long setInstallationPath(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strCustomInstallPath);
        
        [FromIdlNameAttribute("getInstallationPath")]
        long getInstallationPath(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string strCurrentInstallPath);
        
        /// <summary>
        /// Two unbounded sequences return in one reply: the platform DC structs and a list of
        /// narrow strings for install packages.
        /// </summary>
        [FromIdlNameAttribute("getPlatformDCs")]
        long getPlatformDCs(int lSessionID, 
                    [IdlSequenceAttribute(0L)]
                    out SPlatformDCs[] seqSPlatformDCsSeq, 
                    [IdlSequenceAttribute(0L)]
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string[] seqProblemInstallPackages);
        
        [FromIdlNameAttribute("getPlatformAgents")]
        long getPlatformAgents(int lSessionID, 
                    [IdlSequenceAttribute(0L)]
                    out SPlatformAgent[] seqSPlatformAgsSeq, 
                    [IdlSequenceAttribute(0L)]
                    [WideCharAttribute(false)]
                    [StringValueAttribute()]
                    out string[] seqProblemInstallPackages);
        
        /// <summary>
        /// The out parameter is a remote object reference; calls on it go to the server, not to
        /// this proxy.
        /// </summary>
        [FromIdlNameAttribute("getControllableInstaller")]
        long getControllableInstaller(int lSessionID, 
                    out ItGControllableInstaller orCtrlInst);
        
        [FromIdlNameAttribute("getAutomatedInstaller")]
        long getAutomatedInstaller(int lSessionID, 
                    out ItGAutomatedInstaller orAutoInst);
        
        /// <summary>
        /// The UUIDs to query are a sequence of narrow strings, and eSpecialInfo applies to the
        /// whole request.
        /// </summary>
        [FromIdlNameAttribute("getNodeInformations")]
        long getNodeInformations(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    [IdlSequenceAttribute(0L)]
                    string[] seqNodeUUIDs, 
                    eExtraInfo eSpecialInfo, 
                    [IdlSequenceAttribute(0L)]
                    out SNodeInfo[] seqSNodeInfo);
        
        [FromIdlNameAttribute("isUnregisterableDC")]
        long isUnregisterableDC(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    [IdlSequenceAttribute(0L)]
                    out SDCReference[] seqReferences);
        
        /// <summary>
        /// The reply string uses the narrow IDL string mapping, so text the narrow code set cannot
        /// carry does not arrive intact.
        /// </summary>
        [FromIdlNameAttribute("getReleaseInfo")]
        long getReleaseInfo(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strDCStatUUID, 
                    int lPlatformId, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string strReleaseInfo);
        
        [FromIdlNameAttribute("getAgentUpdateResultInfo")]
        long getAgentUpdateResultInfo(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string strNodeUUID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string strResultInfo);
    }
}
namespace tGRemoteFileSystem
{
    using System;
    using Ch.Elca.Iiop.Idl;
    using omg.org.CORBA;
    using tGFileTransfer;
    using tGMisc;
    
    
    /// <summary>
    /// IFileRetriever inherits IMisc and works with types from tGFileTransfer, so the two modules
    /// must be kept in step.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGRemoteFileSystem/IFileRetriever:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IFileRetriever : IIdlEntity, IMisc
    {
        
        /// <summary>
        /// patterns and path are both narrow strings, and the result is an unbounded SFileSnapShot
        /// sequence, which may be empty.
        /// </summary>
        [FromIdlNameAttribute("viewFiles")]
        long viewFiles(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string patterns, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string path, 
                    [IdlSequenceAttribute(0L)]
                    out SFileSnapShot[] files);
        
        /// <summary>
        /// This takes the same inputs as viewFiles but returns SFileExtInfo structs instead of
        /// snapshots.
        /// </summary>
        [FromIdlNameAttribute("viewFilesExt")]
        long viewFilesExt(int lSessionID, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string patterns, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string path, 
                    [IdlSequenceAttribute(0L)]
                    out SFileExtInfo[] filesExt);
        
        /// <summary>
        /// orPT is an in-parameter object reference, so the receiving side can call back into the
        /// IPushTransferPkg the caller supplies while the job runs. The job number returns through
        /// ulJobID.
        /// </summary>
        [FromIdlNameAttribute("sendFiles")]
        long sendFiles(int lSessionID, 
                    [IdlSequenceAttribute(0L)]
                    SFileSnapShot[] files, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string clientDestPath, 
                    short options, 
                    [IdlSequenceAttribute(0L)]
                    TransferParam[] seqParams, 
                    IPushTransferPkg orPT, 
                    out int ulJobID);
    }
    
    /// <summary>
    /// IRemoteFileSystem also inherits IMisc, and every method returns an IDL long long status
    /// mapped to C# long.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGRemoteFileSystem/IRemoteFileSystem:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Standard)]
    public interface IRemoteFileSystem : IIdlEntity, IMisc
    {
        
        [FromIdlNameAttribute("getRoots")]
        long getRoots([IdlSequenceAttribute(0L)]
                    out SRemoteFile[] aSRemoteFileSequence);
        
        /// <summary>
        /// aPath and aPattern are separate narrow strings, and the matches come back as an
        /// unbounded SRemoteFile sequence.
        /// </summary>
        [FromIdlNameAttribute("getEntries")]
        long getEntries([StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string aPath, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string aPattern, 
                    [IdlSequenceAttribute(0L)]
                    out SRemoteFile[] aSRemoteFileSequence);
        
        [FromIdlNameAttribute("getDirectories")]
        long getDirectories([StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string aPath, 
                    [IdlSequenceAttribute(0L)]
                    out SRemoteFile[] aSRemoteFileSequence);
        
        [FromIdlNameAttribute("getHomeDir")]
        long getHomeDir([StringValueAttribute()]
                    [WideCharAttribute(false)]
                    out string abspath);
        
        /// <summary>
        /// One reply fills two unbounded sequences, SFileSnapShot and SFileExtInfo. The flags and
        /// the short sAttributes are marshalled as IDL boolean and short.
        /// </summary>
        [FromIdlNameAttribute("list")]
        long list([StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string path, 
                    bool bIsRelative, 
                    bool bRecursive, 
                    short sAttributes, 
                    [StringValueAttribute()]
                    [WideCharAttribute(false)]
                    string patterns, 
                    bool bShortInfo, 
                    [IdlSequenceAttribute(0L)]
                    out SFileSnapShot[] files, 
                    [IdlSequenceAttribute(0L)]
                    out SFileExtInfo[] filesExt);
    }
}

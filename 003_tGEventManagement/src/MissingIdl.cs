/*
 * Declares .NET types that IIOP.NET maps to CORBA IDL structs, enums and interfaces. Each
 * RepositoryID string is the IDL name the ORB matches on the wire, so it must equal the server's
 * IDL exactly, including the module path and the :1.0 suffix. Structs use IdlStruct with
 * ExplicitSerializationOrdered, so their CDR encoding follows each field's
 * ExplicitSerializationOrderNr rather than declaration order. Interfaces marked ConcreteInterface
 * are remote object references whose methods become IDL operations; IAMObjectEqualizer is the one
 * here that declares operations.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

// IDL types that the AM contracts (003, 023) and their callers (004, 005) use but no IDL file of
// the repository declares. Only the members the callers use are written; a struct or interface
// without members here has none that any caller reads or calls.

namespace tGEventManagement {

    /// <summary>
    /// Any field added to this or another struct here must carry consecutive
    /// ExplicitSerializationOrderNr values in the order of the IDL members, since CDR has no field
    /// names and is decoded purely by position.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGEventManagement/SMemberIdValuePair:1.0")]
    public struct SMemberIdValuePair : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGEventManagement/SPolicyWithOpMode:1.0")]
    public struct SPolicyWithOpMode : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGEventManagement/SDupRuleInfo:1.0")]
    public struct SDupRuleInfo : IIdlEntity {
    }

    /// <summary>
    /// Statistical-value policy data (read by 004 Policies through IStatValPolicy.getPolicyData).
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGEventManagement/SStatValPolicy:1.0")]
    public struct SStatValPolicy : IIdlEntity {
        /// <summary>
        /// StringValue makes the string a plain IDL string instead of a boxed value type, and
        /// WideChar(false) selects the narrow string rather than wstring; order number 0 puts it
        /// first in the struct's encoding.
        /// </summary>
        [StringValue()]
        [WideChar(false)]
        [ExplicitSerializationOrderNr(0)]
        public string strUuidMot;
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGEventManagement/SShortStatValPolicy:1.0")]
    public struct SShortStatValPolicy : IIdlEntity {
    }
}

namespace tGAMObjectSearch {

    /// <summary>
    /// The module name tGAMObjectSearch is part of each repository id, so moving one of these
    /// structs to another C# namespace leaves its wire identity unchanged, while editing the id
    /// string changes it.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SObjectSearchCriteria:1.0")]
    public struct SObjectSearchCriteria : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SObjectSearchResult:1.0")]
    public struct SObjectSearchResult : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SMNSearchResult:1.0")]
    public struct SMNSearchResult : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SDCSearchResult:1.0")]
    public struct SDCSearchResult : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SMOTSearchResult:1.0")]
    public struct SMOTSearchResult : IIdlEntity {
    }

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGAMObjectSearch/SMOSearchResult:1.0")]
    public struct SMOSearchResult : IIdlEntity {
    }
}

namespace tGScheduler {

    /// <summary>
    /// ConcreteInterface makes IIOP.NET treat IScheduler as a remote CORBA object that is passed as
    /// an object reference rather than by value.
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGScheduler/IScheduler:1.0")]
    public interface IScheduler : IIdlEntity {
    }

    /// <summary>
    /// IdlEnum makes the enum travel as an IDL enum, encoded as the member's ordinal, so members
    /// must follow the IDL declaration order starting at 0.
    /// </summary>
    [Serializable, IdlEnum]
    [RepositoryID("IDL:tGScheduler/eRecurrence:1.0")]
    public enum eRecurrence : int {
    }

    [Serializable, IdlEnum]
    [RepositoryID("IDL:tGScheduler/eRecurrSubType:1.0")]
    public enum eRecurrSubType : int {
    }
}

namespace tGStatValManagement {

    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGStatValManagement/IStatValManager:1.0")]
    public interface IStatValManager : IIdlEntity {
    }
}

namespace tGTransaction {

    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGTransaction/ITransaction:1.0")]
    public interface ITransaction : IIdlEntity {
    }
}

namespace tGDC {

    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGDC/IMonitoringDCmot:1.0")]
    public interface IMonitoringDCmot : IIdlEntity {
    }
}

namespace tGDC.IDCmo_package {

    /// <summary>
    /// The nested namespace tGDC.IDCmo_package follows the IIOP.NET naming for types declared
    /// inside the IDL interface IDCmo, as the repository id IDL:tGDC/IDCmo/SCounterValue shows.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGDC/IDCmo/SCounterValue:1.0")]
    public struct SCounterValue : IIdlEntity {
    }
}

namespace MoniCntDcDefs_10 {

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:MoniCntDcDefs_10/SCounter:1.0")]
    public struct SCounter : IIdlEntity {
    }
}

namespace tGAMMigrationMgmt {

    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGAMMigrationMgmt/IMigrationAccessor:1.0")]
    public interface IMigrationAccessor : IIdlEntity {
    }

    /// <summary>
    /// Maps object replicas of one MOT to another (called by 005 ObjectEqualizer).
    /// </summary>
    [Ch.Elca.Iiop.Idl.InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGAMMigrationMgmt/IAMObjectEqualizer:1.0")]
    public interface IAMObjectEqualizer : IIdlEntity {
        /// <summary>
        /// FromIdlName keeps the IDL operation name used in requests even if the C# method is
        /// renamed, and IdlSequence(0L) marks each array as an unbounded sequence. The target MOT
        /// comes before the source MOT here, the reverse of mapDiscoverObjectsBySourceNames, so
        /// arguments must not be swapped when calls are copied between the two.
        /// </summary>
        [FromIdlName("mapObjectsByName")]
        long mapObjectsByName(int lSessionID,
            [StringValue, WideChar(false)] string dynUuidTargetMot,
            [StringValue, WideChar(false)] string dynUuidSourceMot,
            [IdlSequence(0L)] tGCommon.SWNameUUIDPair[] seqFromObjects,
            short sOptions,
            [IdlSequence(0L)] out long[] seqResultCodes,
            [IdlSequence(0L)] out tGCommon.SObjectID[] seqProcessedObjects);

        /// <summary>
        /// The out array is filled from the server's reply, and the long return value carries the
        /// server's result code.
        /// </summary>
        [FromIdlName("mapDiscoverObjectsBySourceNames")]
        long mapDiscoverObjectsBySourceNames(int lSessionID,
            [StringValue, WideChar(false)] string dynUuidSourceMot,
            [StringValue, WideChar(false)] string dynUuidTargetMot,
            short sOptions,
            [IdlSequence(0L)] out tGCommon.SObjectID[] seqProcessedObjects);
    }
}

// named in using lines only (003 LanteRex.cs, WelmeVelAmADMERSI_40.cs)
namespace CORBA {
}

namespace DCRegistration {

    [Serializable, StructLayout(LayoutKind.Auto), IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:DCRegistration/SCounterUnitInfo:1.0")]
    public struct SCounterUnitInfo : IIdlEntity {
    }
}

// IDL modules that 004 and 005 name in using lines only; no type of them is used. One internal
// marker each makes the namespace exist in this assembly.
namespace ServerServices.Identification { internal class NamespaceMarker { } }
namespace tGAMServer.IOresource_package { internal class NamespaceMarker { } }
namespace tGDataTaskManager { internal class NamespaceMarker { } }
namespace tGGenericTypes { internal class NamespaceMarker { } }
namespace tGNotify { internal class NamespaceMarker { } }
namespace tMOEManagement { internal class NamespaceMarker { } }
namespace ModelMOT { internal class NamespaceMarker { } }
namespace rtLib { internal class NamespaceMarker { } }
namespace tGAPIEntryBase { internal class NamespaceMarker { } }

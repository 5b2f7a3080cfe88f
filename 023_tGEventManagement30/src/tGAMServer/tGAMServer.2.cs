/*
 * Maps tGAMServer IDL constants and structs for IIOP.NET. Each constant is a sealed class with a
 * private constructor that exposes only ConstVal. The structs use explicit order numbers to fix
 * their wire layout. MeInfo_2_2 sits in the IManageableElement_package namespace, so its
 * repository ID nests it under IManageableElement.
 */
namespace tGAMServer
{
  /// <summary>
  /// The MON constants are IDL shorts (Int16), with values 0, 1, 2 and 7 across the four classes.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_STARTED:1.0")]
  public sealed class MON_STARTED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 0;
    private MON_STARTED()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_STOPPED:1.0")]
  public sealed class MON_STOPPED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 1;
    private MON_STOPPED()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_DEACTIVATED:1.0")]
  public sealed class MON_DEACTIVATED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 2;
    private MON_DEACTIVATED()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_NO_LICENSE:1.0")]
  public sealed class MON_NO_LICENSE : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 7;
    private MON_NO_LICENSE()
    {
    }
  }

  /// <summary>
  /// Three fields in wire order: a tGCommon.ShortObjInfo, a 16-bit type code, and an
  /// IManageableElement.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SReferenceME:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SReferenceME : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public tGCommon.ShortObjInfo info;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Int16 sTyp;
    /// <summary>
    /// Typed as tGAMServer.IManageableElement, so IIOP.NET marshals it according to how that type
    /// is mapped.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public tGAMServer.IManageableElement orMe;
    public SReferenceME(tGCommon.ShortObjInfo info, System.Int16 sTyp, 
      tGAMServer.IManageableElement orMe)
    {
      this.info = info;
      this.sTyp = sTyp;
      this.orMe = orMe;
    }
  }

  /// <summary>
  /// Pairs a wstring display name with a sequence of DataTypeInfo, the same element type that
  /// SDCDataType uses.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/DTInformation:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct DTInformation : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.String m_strDisplayName;
    /// <summary>
    /// An IDL sequence, so each DataTypeInfo element keeps its own field order when marshalled.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public DCRegistration.DataTypeInfo[] m_seqMemberInfo;
    public DTInformation(System.String m_strDisplayName, 
      DCRegistration.DataTypeInfo[] m_seqMemberInfo)
    {
      this.m_strDisplayName = m_strDisplayName;
      this.m_seqMemberInfo = m_seqMemberInfo;
    }
  }

  /// <summary>
  /// The three MNP values, 1, 2 and 4, each use a separate bit of a 32-bit int, so they can be
  /// combined. For example, 1 | 4 gives 5, with the REMEXEC and POLLING bits both set.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_REMEXEC_ALLOWED:1.0")]
  public sealed class MNP_REMEXEC_ALLOWED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 1;
    private MNP_REMEXEC_ALLOWED()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_REMINST_ALLOWED:1.0")]
  public sealed class MNP_REMINST_ALLOWED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 2;
    private MNP_REMINST_ALLOWED()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_POLLING_ENABLED:1.0")]
  public sealed class MNP_POLLING_ENABLED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 4;
    private MNP_POLLING_ENABLED()
    {
    }
  }

  /// <summary>
  /// The MAO constants are Int16 with values 0, 1 and 2, unlike the MNP constants, which are Int32.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_NONE:1.0")]
  public sealed class MAO_NONE : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 0;
    private MAO_NONE()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_ASYNCRONICAL:1.0")]
  public sealed class MAO_ASYNCRONICAL : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 1;
    private MAO_ASYNCRONICAL()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MAO_APPLY_ADSETS:1.0")]
  public sealed class MAO_APPLY_ADSETS : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int16 ConstVal = 2;
    private MAO_APPLY_ADSETS()
    {
    }
  }
}

namespace tGAMServer.IManageableElement_package
{
  /// <summary>
  /// Six fields, order numbers 0 to 5: a narrow string, a 32-bit ID and four 16-bit shorts.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManageableElement/MeInfo_2_2:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct MeInfo_2_2 : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.String m_dynUUID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Int32 m_lID;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public System.Int16 m_sObjState;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.Int16 m_sMonState;
    /// <summary>
    /// Despite the b prefix, this field and m_bAutodetection are 16-bit integers on the wire, not
    /// IDL booleans.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public System.Int16 m_bAlerting;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public System.Int16 m_bAutodetection;
    /// <summary>
    /// Assigns the six arguments in the same order as their serialization numbers.
    /// </summary>
    public MeInfo_2_2(System.String m_dynUUID, System.Int32 m_lID, 
      System.Int16 m_sObjState, System.Int16 m_sMonState, 
        System.Int16 m_bAlerting, System.Int16 m_bAutodetection)
    {
      this.m_dynUUID = m_dynUUID;
      this.m_lID = m_lID;
      this.m_sObjState = m_sObjState;
      this.m_sMonState = m_sMonState;
      this.m_bAlerting = m_bAlerting;
      this.m_bAutodetection = m_bAutodetection;
    }
  }
}

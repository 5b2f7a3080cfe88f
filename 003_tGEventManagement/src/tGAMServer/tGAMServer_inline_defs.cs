/*
 * Maps IDL types of the tGAMServer module for IIOP.NET. These are structs for a referenced
 * element, the per-element info nested in IManageableElement's scope, data-type details, node
 * display names and a tree of object infos. Short and int constants sit in sealed classes that
 * cannot be instantiated. DTInformation reuses DCRegistration.DataTypeInfo. STreeItem holds an
 * array of itself, so one value can form a tree of any depth, and SRefCfgDiff carries two forests
 * of such trees. Field order on the wire comes from the ExplicitSerializationOrderNr numbers, and
 * the CS1591 missing-doc warning stays off for the whole file.
 */
#pragma warning disable 1591

namespace tGAMServer {
  
  /// <summary>
  /// Three fields: a tGCommon.ShortObjInfo, a short, and a field of interface type
  /// IManageableElement.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SReferenceME:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SReferenceME : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public tGCommon.ShortObjInfo info;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public short sTyp;
    
    /// <summary>
    /// The default struct leaves orMe null; the constructor stores whatever reference it receives.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public IManageableElement orMe;
    
    public SReferenceME(tGCommon.ShortObjInfo info, short sTyp, IManageableElement orMe) {
      this.info = info;
      this.sTyp = sTyp;
      this.orMe = orMe;
    }
  }
  
  /// <summary>
  /// The MON constants are the distinct short values 0, 1, 2 and 7, each reached only through its
  /// class's ConstVal.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_STARTED:1.0")]
  public sealed class MON_STARTED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 0;
    private MON_STARTED() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_STOPPED:1.0")]
  public sealed class MON_STOPPED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 1;
    private MON_STOPPED() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_DEACTIVATED:1.0")]
  public sealed class MON_DEACTIVATED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 2;
    private MON_DEACTIVATED() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MON_NO_LICENSE:1.0")]
  public sealed class MON_NO_LICENSE : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 7;
    private MON_NO_LICENSE() {
    }
  }
  
  namespace IManageableElement_package {
    /// <summary>
    /// Its repository ID places this struct inside the IDL scope of IManageableElement. That is why
    /// it lives in the separate IManageableElement_package namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManageableElement/MeInfo_2_2:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    public struct MeInfo_2_2 : Ch.Elca.Iiop.Idl.IIdlEntity {
      
      [Ch.Elca.Iiop.Idl.StringValueAttribute()]
      [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
      public string m_dynUUID;
      
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
      public int m_lID;
      
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
      public short m_sObjState;
      
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
      public short m_sMonState;
      
      /// <summary>
      /// m_bAlerting and m_bAutodetection are 16-bit shorts, not bool, so reading them means
      /// testing a number, and assigning a bool would not compile.
      /// </summary>
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
      public short m_bAlerting;
      
      [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
      public short m_bAutodetection;
      
      public MeInfo_2_2(string m_dynUUID, int m_lID, short m_sObjState, short m_sMonState, short m_bAlerting, short m_bAutodetection) {
        this.m_dynUUID = m_dynUUID;
        this.m_lID = m_lID;
        this.m_sObjState = m_sObjState;
        this.m_sMonState = m_sMonState;
        this.m_bAlerting = m_bAlerting;
        this.m_bAutodetection = m_bAutodetection;
      }
    }
  }
  
  /// <summary>
  /// Pairs a wide-string display name with an unbounded sequence of DCRegistration.DataTypeInfo,
  /// the same element type SDCDataType uses.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/DTInformation:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct DTInformation : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string m_strDisplayName;
    
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public DCRegistration.DataTypeInfo[] m_seqMemberInfo;
    
    public DTInformation(string m_strDisplayName, DCRegistration.DataTypeInfo[] m_seqMemberInfo) {
      this.m_strDisplayName = m_strDisplayName;
      this.m_seqMemberInfo = m_seqMemberInfo;
    }
  }
  
  /// <summary>
  /// The MNP constants 1, 2 and 4 are int values that each occupy a distinct single bit; for
  /// example, 1 | 4 = 5 keeps both bits readable.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_REMEXEC_ALLOWED:1.0")]
  public sealed class MNP_REMEXEC_ALLOWED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const int ConstVal = 1;
    private MNP_REMEXEC_ALLOWED() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_REMINST_ALLOWED:1.0")]
  public sealed class MNP_REMINST_ALLOWED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const int ConstVal = 2;
    private MNP_REMINST_ALLOWED() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/MNP_POLLING_ENABLED:1.0")]
  public sealed class MNP_POLLING_ENABLED : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const int ConstVal = 4;
    private MNP_POLLING_ENABLED() {
    }
  }
  
  /// <summary>
  /// Only wstrDisplayName is a wide string; the network name, FQDN and address at positions 1 to 3
  /// are narrow IDL strings.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SNodeDisplayProperties:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SNodeDisplayProperties : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public string wstrDisplayName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public string strNetworkName;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
    public string strFQDN;
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
    public string strRealAddress;
    
    public SNodeDisplayProperties(string wstrDisplayName, string strNetworkName, string strFQDN, string strRealAddress) {
      this.wstrDisplayName = wstrDisplayName;
      this.strNetworkName = strNetworkName;
      this.strFQDN = strFQDN;
      this.strRealAddress = strRealAddress;
    }
  }
  
  /// <summary>
  /// A struct cannot contain itself directly, but it can hold an array of itself because arrays are
  /// reference types. That is what makes this recursive tree possible.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/STreeItem:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct STreeItem : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public tGCommon.ShortObjInfo info;
    
    /// <summary>
    /// Each child is a full STreeItem with its own children. A leaf has an empty or null array, and
    /// nothing here limits the depth of the tree.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public STreeItem[] seqChilds;
    
    public STreeItem(tGCommon.ShortObjInfo info, STreeItem[] seqChilds) {
      this.info = info;
      this.seqChilds = seqChilds;
    }
  }
  
  /// <summary>
  /// Holds two unbounded sequences of tree roots, each root carrying its own subtree.
  /// </summary>
  [System.SerializableAttribute()]
  [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SRefCfgDiff:1.0")]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
  public struct SRefCfgDiff : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
    public STreeItem[] seqObjInsideRefCfg;
    
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
    public STreeItem[] seqObjOutsideRefCfg;
    
    /// <summary>
    /// Both arrays are stored by reference, and nothing checks whether one object appears in both
    /// lists.
    /// </summary>
    public SRefCfgDiff(STreeItem[] seqObjInsideRefCfg, STreeItem[] seqObjOutsideRefCfg) {
      this.seqObjInsideRefCfg = seqObjInsideRefCfg;
      this.seqObjOutsideRefCfg = seqObjOutsideRefCfg;
    }
  }
}

#pragma warning disable 1591

namespace XML_tGAM {
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/OXC_QUERY_VERSION:1.0")]
  public sealed class OXC_QUERY_VERSION : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = -1;
    private OXC_QUERY_VERSION() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/OXC_EMBEDDED_ANY:1.0")]
  public sealed class OXC_EMBEDDED_ANY : Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// The values 1, 2, 4 and 8 are each a distinct single bit; for example, 2 | 8 = 10. As a
    /// short, -1 has all 16 bits set.
    /// </summary>
    public const short ConstVal = 1;
    private OXC_EMBEDDED_ANY() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/OXC_RTXML_CORBADOC:1.0")]
  public sealed class OXC_RTXML_CORBADOC : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 2;
    private OXC_RTXML_CORBADOC() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/OXC_RTXML_TYPEPOOL:1.0")]
  public sealed class OXC_RTXML_TYPEPOOL : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 4;
    private OXC_RTXML_TYPEPOOL() {
    }
  }
  
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:XML_tGAM/OXC_RTXML_NOXML_PI:1.0")]
  public sealed class OXC_RTXML_NOXML_PI : Ch.Elca.Iiop.Idl.IIdlEntity {
    public const short ConstVal = 8;
    private OXC_RTXML_NOXML_PI() {
    }
  }
}

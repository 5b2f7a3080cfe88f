/*
 * Declares the int constants of IDL module tGAMObjectSearch that are named as query sort keys and
 * directions. Each constant sits in a sealed class with a private constructor that holds only
 * ConstVal. The keys from OQT_ORDER_BY_NAME to OQT_ORDER_BY_IP_ADDRESS are successive powers of
 * two, 2 through 1024, so each is one bit of an int. The direction constants are kept apart from
 * them: OQT_ORDER_ASCENDING is bit 28, and OQT_ORDER_DESCENDING is 0, the same bit cleared.
 */
namespace tGAMObjectSearch {

  /// <summary>
  /// The private constructor stops instances, and callers read ConstVal as a C# const. Consts are
  /// compiled into the calling code, so a changed value reaches callers only when they are rebuilt.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_NAME:1.0")]
  public sealed class OQT_ORDER_BY_NAME : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    /// <summary>
    /// 2 is bit 1; none of these constants uses bit 0, whose value is 1.
    /// </summary>
    public const System.Int32 ConstVal = 2;
    private OQT_ORDER_BY_NAME()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_OBJ_STATE:1.0")]
  public sealed class OQT_ORDER_BY_OBJ_STATE : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 4;
    private OQT_ORDER_BY_OBJ_STATE()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_MON_STATE:1.0")]
  public sealed class OQT_ORDER_BY_MON_STATE : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 8;
    private OQT_ORDER_BY_MON_STATE()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_ALERTING:1.0")]
  public sealed class OQT_ORDER_BY_ALERTING : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    /// <summary>
    /// 16 is 1 &lt;&lt; 4, continuing the doubling from 2.
    /// </summary>
    public const System.Int32 ConstVal = 16;
    private OQT_ORDER_BY_ALERTING()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_SYS_POL_NO:1.0")]
  public sealed class OQT_ORDER_BY_SYS_POL_NO : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 32;
    private OQT_ORDER_BY_SYS_POL_NO()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_VERSION:1.0")]
  public sealed class OQT_ORDER_BY_VERSION : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 64;
    private OQT_ORDER_BY_VERSION()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_VERSION_2:1.0")]
  public sealed class OQT_ORDER_BY_VERSION_2 : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 128;
    private OQT_ORDER_BY_VERSION_2()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_PLATFORM_ID:1.0")]
  public sealed class OQT_ORDER_BY_PLATFORM_ID : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 256;
    private OQT_ORDER_BY_PLATFORM_ID()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_PORT:1.0")]
  public sealed class OQT_ORDER_BY_PORT : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 512;
    private OQT_ORDER_BY_PORT()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_IP_ADDRESS:1.0")]
  public sealed class OQT_ORDER_BY_IP_ADDRESS : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    /// <summary>
    /// 1024 is 1 &lt;&lt; 10, the largest key value in the run that starts at OQT_ORDER_BY_NAME.
    /// </summary>
    public const System.Int32 ConstVal = 1024;
    private OQT_ORDER_BY_IP_ADDRESS()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_DETECT_FLAG:1.0")]
  public sealed class OQT_ORDER_BY_DETECT_FLAG : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 256;
    private OQT_ORDER_BY_DETECT_FLAG()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_DETECT_TIME:1.0")]
  public sealed class OQT_ORDER_BY_DETECT_TIME : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 512;
    private OQT_ORDER_BY_DETECT_TIME()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_EVT_POL_NO:1.0")]
  public sealed class OQT_ORDER_BY_EVT_POL_NO : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 256;
    private OQT_ORDER_BY_EVT_POL_NO()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_STV_POL_NO:1.0")]
  public sealed class OQT_ORDER_BY_STV_POL_NO : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 512;
    private OQT_ORDER_BY_STV_POL_NO()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_ASCENDING:1.0")]
  public sealed class OQT_ORDER_ASCENDING : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    /// <summary>
    /// 268435456 is 0x10000000, bit 28, far above the key bits. Adding it to a key keeps both
    /// readable: 2 + 268435456 = 268435458, and masking the low bits still gives 2.
    /// </summary>
    public const System.Int32 ConstVal = 268435456;
    private OQT_ORDER_ASCENDING()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_DESCENDING:1.0")]
  public sealed class OQT_ORDER_DESCENDING : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    /// <summary>
    /// Zero sets no bit, so OR-ing it into a value changes nothing. Descending differs from
    /// ascending only in bit 28 being clear.
    /// </summary>
    public const System.Int32 ConstVal = 0;
    private OQT_ORDER_DESCENDING()
    {
    }
  }
}

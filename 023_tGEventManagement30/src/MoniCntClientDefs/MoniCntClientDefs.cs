/*
 * IDL constants from the MoniCntClientDefs module, mapped for IIOP.NET. Each sealed class holds
 * one ConstVal and a repository ID that ties it to the matching IDL constant. The private
 * constructor means no instance can be made, so callers read the value as, for example,
 * CNT_ALL_OK.ConstVal. The CNT_ values are int codes: 0 for success, warning bits 1, 2, 4 and 8,
 * and two error values with the sign bit set. The AB_ values are short bit flags, and the THOP_
 * values are short codes 0 to 2.
 */
namespace MoniCntClientDefs {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;
  
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_MASK:1.0")]
  public sealed class CNT_ERR_MASK : IIdlEntity {
    
    /// <summary>
    /// -2147483648 is int.MinValue, or 0x80000000, which has only the sign bit set. ANDing a code
    /// with it gives nonzero for CNT_ERR_GENERIC (0x80000001) and zero for CNT_ALL_OK and for every
    /// CNT_WARN_ value.
    /// </summary>
    public const int ConstVal = ((int)(-2147483648));
    
    private CNT_ERR_MASK() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ERR_GENERIC:1.0")]
  public sealed class CNT_ERR_GENERIC : IIdlEntity {
    
    public const int ConstVal = ((int)(-2147483647));
    
    private CNT_ERR_GENERIC() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_ALL_OK:1.0")]
  public sealed class CNT_ALL_OK : IIdlEntity {
    
    public const int ConstVal = 0;
    
    private CNT_ALL_OK() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CNT_NOT_SUPPORTED:1.0")]
  public sealed class CNT_WARN_CNT_NOT_SUPPORTED : IIdlEntity {
    
    /// <summary>
    /// The four CNT_WARN_ values are distinct single bits, so they can be OR-ed into one int. For
    /// example, CNT_WARN_CNT_NOT_SUPPORTED | CNT_WARN_WRONG_INTERVAL gives 5, and any combination
    /// of them stays positive and below 16.
    /// </summary>
    public const int ConstVal = 1;
    
    private CNT_WARN_CNT_NOT_SUPPORTED() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_CATEGORY_NOT_SUPPORTED:1.0")]
  public sealed class CNT_WARN_CATEGORY_NOT_SUPPORTED : IIdlEntity {
    
    public const int ConstVal = 2;
    
    private CNT_WARN_CATEGORY_NOT_SUPPORTED() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_WRONG_INTERVAL:1.0")]
  public sealed class CNT_WARN_WRONG_INTERVAL : IIdlEntity {
    
    public const int ConstVal = 4;
    
    private CNT_WARN_WRONG_INTERVAL() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/CNT_WARN_REP_WRONG_INTERVAL:1.0")]
  public sealed class CNT_WARN_REP_WRONG_INTERVAL : IIdlEntity {
    
    public const int ConstVal = 8;
    
    private CNT_WARN_REP_WRONG_INTERVAL() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONLYONCE:1.0")]
  public sealed class AB_ONLYONCE : IIdlEntity {
    
    /// <summary>
    /// The AB_ values are the short bits 1, 2, 4 and 8, so they combine like the CNT_WARN_ values:
    /// AB_ONLYONCE | AB_USE_HIST gives 9.
    /// </summary>
    public const short ConstVal = 1;
    
    private AB_ONLYONCE() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_ONCEAGAIN:1.0")]
  public sealed class AB_ONCEAGAIN : IIdlEntity {
    
    public const short ConstVal = 2;
    
    private AB_ONCEAGAIN() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_AGAINEVERY:1.0")]
  public sealed class AB_AGAINEVERY : IIdlEntity {
    
    public const short ConstVal = 4;
    
    private AB_AGAINEVERY() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/AB_USE_HIST:1.0")]
  public sealed class AB_USE_HIST : IIdlEntity {
    
    public const short ConstVal = 8;
    
    private AB_USE_HIST() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_GT:1.0")]
  public sealed class THOP_GT : IIdlEntity {
    
    /// <summary>
    /// The THOP_ values count up 0, 1, 2 instead of being bits, so each one names a single case and
    /// they cannot be combined: THOP_LT | THOP_EQ gives 3, which matches none of them.
    /// </summary>
    public const short ConstVal = 0;
    
    private THOP_GT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_LT:1.0")]
  public sealed class THOP_LT : IIdlEntity {
    
    public const short ConstVal = 1;
    
    private THOP_LT() {
    }
  }
  
  [RepositoryIDAttribute("IDL:MoniCntClientDefs/THOP_EQ:1.0")]
  public sealed class THOP_EQ : IIdlEntity {
    
    public const short ConstVal = 2;
    
    private THOP_EQ() {
    }
  }
  
}

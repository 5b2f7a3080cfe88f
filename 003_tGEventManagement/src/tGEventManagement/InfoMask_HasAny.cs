/*
 * Exposes the IDL short 2, which is bit 1. It overlaps neither 1 nor 12, so 12 | 2 | 1 = 15 keeps
 * all three apart.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGEventManagement
{
  [RepositoryIDAttribute("IDL:tGEventManagement/InfoMask_HasAny:1.0")]
  sealed public class InfoMask_HasAny : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 2;
    public const short ConstVal = (short)2;
    
    private InfoMask_HasAny()
    {
    }
  }
}

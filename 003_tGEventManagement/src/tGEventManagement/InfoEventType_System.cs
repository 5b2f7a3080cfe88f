/*
 * Exposes the IDL short 4, which is bit 2 alone. ANDed with InfoMask_EventType (12) it stays 4, so
 * it lies inside that mask.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGEventManagement
{
  [RepositoryIDAttribute("IDL:tGEventManagement/InfoEventType_System:1.0")]
  sealed public class InfoEventType_System : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 4;
    public const short ConstVal = (short)4;
    
    private InfoEventType_System()
    {
    }
  }
}

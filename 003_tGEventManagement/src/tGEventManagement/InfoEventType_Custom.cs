/*
 * Exposes the IDL short 12, which sets bits 2 and 3. It equals InfoMask_EventType's value, so
 * ANDing it with that mask returns 12.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGEventManagement
{
  [RepositoryIDAttribute("IDL:tGEventManagement/InfoEventType_Custom:1.0")]
  sealed public class InfoEventType_Custom : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 12;
    public const short ConstVal = (short)12;
    
    private InfoEventType_Custom()
    {
    }
  }
}

/*
 * Exposes the IDL short 12, which covers bits 2 and 3. A short ANDed with it can only give 0, 4, 8
 * or 12, the four InfoEventType values.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/InfoMask_EventType:1.0")]
  sealed public class InfoMask_EventType : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 12;
    public const short ConstVal = (short)12;
    
    private InfoMask_EventType()
    {
    }
  }
}

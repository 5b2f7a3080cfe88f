/*
 * Exposes the IDL short constant 0. As a C# const it is compiled into callers, so changing it
 * means rebuilding them.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGEventManagement
{
  [RepositoryIDAttribute("IDL:tGEventManagement/InfoEventType_Basic:1.0")]
  sealed public class InfoEventType_Basic : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 0;
    public const short ConstVal = (short)0;
    
    private InfoEventType_Basic()
    {
    }
  }
}

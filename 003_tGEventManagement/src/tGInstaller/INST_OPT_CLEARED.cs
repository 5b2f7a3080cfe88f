/*
 * Exposes the IDL short 0, which has no bits set. ORing it into an option word leaves that word
 * unchanged.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGInstaller
{
  [RepositoryIDAttribute("IDL:tGInstaller/INST_OPT_CLEARED:1.0")]
  sealed public class INST_OPT_CLEARED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 0;
    public const short ConstVal = 0;
    
    private INST_OPT_CLEARED()
    {
    }
  }
}

/*
 * Exposes the IDL short 128, which is bit 7 alone. ORed with 64 and 1 it gives 193, which still
 * fits in a short.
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
  [RepositoryIDAttribute("IDL:tGInstaller/INST_OPT_ROLLBACKLOCKSTOPFAILURES:1.0")]
  sealed public class INST_OPT_ROLLBACKLOCKSTOPFAILURES : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 128;
    public const short ConstVal = (short)128;
    
    private INST_OPT_ROLLBACKLOCKSTOPFAILURES()
    {
    }
  }
}

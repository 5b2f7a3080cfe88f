/*
 * Exposes the IDL short 64, which is bit 6 alone. ORed with 128 it gives 192, and each bit can
 * still be tested separately.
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
  [RepositoryIDAttribute("IDL:tGInstaller/INST_OPT_ROLLBACKTRANSFERFAILURES:1.0")]
  sealed public class INST_OPT_ROLLBACKTRANSFERFAILURES : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 64;
    public const short ConstVal = (short)64;
    
    private INST_OPT_ROLLBACKTRANSFERFAILURES()
    {
    }
  }
}

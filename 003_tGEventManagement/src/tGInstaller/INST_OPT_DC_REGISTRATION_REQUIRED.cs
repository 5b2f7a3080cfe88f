/*
 * Exposes the IDL short 1, which is bit 0 alone. It overlaps neither 64 nor 128, so the three can
 * be ORed together without loss.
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
  [RepositoryIDAttribute("IDL:tGInstaller/INST_OPT_DC_REGISTRATION_REQUIRED:1.0")]
  sealed public class INST_OPT_DC_REGISTRATION_REQUIRED : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const short ConstVal = 1;
    public const short ConstVal = (short)1;
    
    private INST_OPT_DC_REGISTRATION_REQUIRED()
    {
    }
  }
}

/*
 * Holds one narrow IDL string constant under the repository ID tGAMServer/AM_CUSTOM_UUID_DC. The
 * private constructor means no code can create an instance, so only ConstVal is ever used.
 */
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGAMServer
{
  [RepositoryIDAttribute("IDL:tGAMServer/AM_CUSTOM_UUID_DC:1.0")]
  sealed public class AM_CUSTOM_UUID_DC : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = 7cdc63c0-6de4-11d4-84cc-00104bc1e983;
    [WideChar(false)]
    [StringValue()]
    public const string ConstVal = "7cdc63c0-6de4-11d4-84cc-00104bc1e983";
    
    private AM_CUSTOM_UUID_DC()
    {
    }
  }
}

/*
 * Exposes the four-character narrow string "%CLS" as an IDL const. wPropName_Class holds the same
 * text marked wide, so the two differ only in how they marshal.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/PropName_Class:1.0")]
  sealed public class PropName_Class : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = %CLS;
    [WideChar(false)]
    [StringValue()]
    public const string ConstVal = "%CLS";
    
    private PropName_Class()
    {
    }
  }
}

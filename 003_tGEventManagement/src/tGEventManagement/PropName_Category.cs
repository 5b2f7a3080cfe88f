/*
 * Exposes the four-character narrow string "%CAT" as an IDL const. wPropName_Category holds the
 * same text marked wide, so the two differ only in how they marshal.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/PropName_Category:1.0")]
  sealed public class PropName_Category : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = %CAT;
    [WideChar(false)]
    [StringValue()]
    public const string ConstVal = "%CAT";
    
    private PropName_Category()
    {
    }
  }
}

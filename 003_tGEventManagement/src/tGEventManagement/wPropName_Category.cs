/*
 * Holds "%CAT" marked WideChar(true), so it marshals as an IDL wstring. The text matches
 * PropName_Category, which marshals the same characters narrow.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/wPropName_Category:1.0")]
  sealed public class wPropName_Category : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = %CAT;
    [StringValue()]
    [WideChar(true)]
    public const string ConstVal = "%CAT";
    
    private wPropName_Category()
    {
    }
  }
}

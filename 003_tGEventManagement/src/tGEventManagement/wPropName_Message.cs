/*
 * Holds "$MSG" marked WideChar(true), so it marshals as an IDL wstring. The text matches
 * PropName_Message, which marshals the same characters narrow.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/wPropName_Message:1.0")]
  sealed public class wPropName_Message : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = $MSG;
    [StringValue()]
    [WideChar(true)]
    public const string ConstVal = "$MSG";
    
    private wPropName_Message()
    {
    }
  }
}

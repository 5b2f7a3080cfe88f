/*
 * Exposes the four-character narrow string "%SEV" as an IDL const. wPropName_Severity holds the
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
  [RepositoryIDAttribute("IDL:tGEventManagement/PropName_Severity:1.0")]
  sealed public class PropName_Severity : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: const string ConstVal = %SEV;
    [WideChar(false)]
    [StringValue()]
    public const string ConstVal = "%SEV";
    
    private PropName_Severity()
    {
    }
  }
}

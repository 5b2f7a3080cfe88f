using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The wide-string twin of PropName_Severity, with the same text marshalled as a CORBA wstring.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/wPropName_Severity:1.0")]
    public sealed class wPropName_Severity :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(true)]
     public const string ConstVal = "%SEV";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private wPropName_Severity(){
     }
    }
}

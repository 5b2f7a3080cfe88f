using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The narrow-string form of this property name. It matches wPropName_Severity except for char
    /// width.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/PropName_Severity:1.0")]
    public sealed class PropName_Severity :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(false)]
     public const string ConstVal = "%SEV";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private PropName_Severity(){
     }
    }
}

using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The narrow-string form of this property name. It matches wPropName_Class except for char
    /// width.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/PropName_Class:1.0")]
    public sealed class PropName_Class :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(false)]
     public const string ConstVal = "%CLS";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private PropName_Class(){
     }
    }
}

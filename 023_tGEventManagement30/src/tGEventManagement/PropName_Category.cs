using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The narrow-string form of this property name. The w-prefixed class carries the same text as
    /// a wide string.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/PropName_Category:1.0")]
    public sealed class PropName_Category :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(false)]
     public const string ConstVal = "%CAT";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private PropName_Category(){
     }
    }
}

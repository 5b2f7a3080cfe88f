using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The wide-string twin of PropName_Category, with the same text marshalled as a CORBA wstring.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/wPropName_Category:1.0")]
    public sealed class wPropName_Category :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(true)]
     public const string ConstVal = "%CAT";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private wPropName_Category(){
     }
    }
}

using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// This name starts with '$' where the other property names start with '%'. Keep that prefix
    /// when comparing.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/PropName_Message:1.0")]
    public sealed class PropName_Message :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(false)]
     public const string ConstVal = "$MSG";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private PropName_Message(){
     }
    }
}

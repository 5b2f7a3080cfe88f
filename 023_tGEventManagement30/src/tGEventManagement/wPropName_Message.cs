using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The wide-string twin of PropName_Message, also using the '$' prefix.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/wPropName_Message:1.0")]
    public sealed class wPropName_Message :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(true)]
     public const string ConstVal = "$MSG";
     
    //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private wPropName_Message(){
     }
    }
}

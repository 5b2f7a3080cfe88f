using Ch.Elca.Iiop.Idl;
namespace tGEventManagement{
    /// <summary>
    /// The wide-string twin of PropName_Class, with the same text marshalled as a CORBA wstring.
    /// </summary>
    [RepositoryID("IDL:tGEventManagement/wPropName_Class:1.0")]
    public sealed class wPropName_Class :IIdlEntity {
    
     //CORBA Constant
     [StringValue(), WideChar(true)]
     public const string ConstVal = "%CLS";
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private wPropName_Class(){
     }
    }
}

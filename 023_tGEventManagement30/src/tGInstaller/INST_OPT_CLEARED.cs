using System;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    /// <summary>
    /// The zero option value, meaning that no option bits are set in m_sOption.
    /// </summary>
    [RepositoryID("IDL:tGInstaller/INST_OPT_CLEARED:1.0")]
    public sealed class INST_OPT_CLEARED :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 0;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private INST_OPT_CLEARED(){
     }
    }
}

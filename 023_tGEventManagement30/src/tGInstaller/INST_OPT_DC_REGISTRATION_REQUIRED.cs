using System;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    /// <summary>
    /// This value occupies bit 0 of m_sOption, so it can be OR-ed with the rollback options.
    /// </summary>
    [RepositoryID("IDL:tGInstaller/INST_OPT_DC_REGISTRATION_REQUIRED:1.0")]
    public sealed class INST_OPT_DC_REGISTRATION_REQUIRED :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 1;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private INST_OPT_DC_REGISTRATION_REQUIRED(){
     }
    }
}

using System;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    /// <summary>
    /// Bit 6 of m_sOption. For example, 64 | 128 = 192 requests both rollback behaviours.
    /// </summary>
    [RepositoryID("IDL:tGInstaller/INST_OPT_ROLLBACKTRANSFERFAILURES:1.0")]
    public sealed class INST_OPT_ROLLBACKTRANSFERFAILURES :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 64;
    
     //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private INST_OPT_ROLLBACKTRANSFERFAILURES(){
     }
    }
}

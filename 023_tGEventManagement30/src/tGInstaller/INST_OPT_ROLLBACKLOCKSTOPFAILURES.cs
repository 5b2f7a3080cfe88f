using System;
using Ch.Elca.Iiop.Idl;
namespace tGInstaller{
    /// <summary>
    /// Bit 7 of m_sOption. The value 128 still fits in Int16 without touching the sign bit.
    /// </summary>
    [RepositoryID("IDL:tGInstaller/INST_OPT_ROLLBACKLOCKSTOPFAILURES:1.0")]
    public sealed class INST_OPT_ROLLBACKLOCKSTOPFAILURES :IIdlEntity {
    
     //CORBA Constant
     public const System.Int16 ConstVal = 128;
     
    //No Construtor, as corba constants are sealed, and have no 'public' constructor in .NET
     private INST_OPT_ROLLBACKLOCKSTOPFAILURES(){
     }
    }
}

using Ch.Elca.Iiop.Idl;

namespace tGRemoteFileSystem
{
    /// <summary>
    /// Holds the IDL short constant 4096 (0x1000, a single bit) in ConstVal.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_DIR:1.0")]
    public sealed class ABIT_DIR: IIdlEntity
    {
        public const short ConstVal = 4096;

        private ABIT_DIR()
        {
        }
    }
}

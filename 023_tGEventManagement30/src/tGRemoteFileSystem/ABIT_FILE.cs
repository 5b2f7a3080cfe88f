using Ch.Elca.Iiop.Idl;

namespace tGRemoteFileSystem
{
    /// <summary>
    /// Holds the IDL short constant 8192 (0x2000, the bit above 4096) in ConstVal.
    /// </summary>
    [RepositoryID("IDL:tGRemoteFileSystem/ABIT_FILE:1.0")]
    public sealed class ABIT_FILE: IIdlEntity
    {
        public const short ConstVal = 8192;

        private ABIT_FILE()
        {
        }
    }
}

using Ch.Elca.Iiop.Idl;

/// <summary>
/// Repository ID different from IDBProxy, so the two interfaces are not interchangeable.
/// </summary>
[RepositoryIDAttribute("IDL:IDBProxyBCP:1.0")]
[InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]

public interface IDBProxyBCP : Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// Starts the transfer of a block box (.pba) file.
    /// </summary>
    [FromIdlNameAttribute("startTransfer")]
    IDBProxyBCP_package.eError startTransfer();
    /// <summary>
    /// Transfers a chunk of a block box (.pba) file.
    /// </summary>
    /// <param name="chunk">The chunk data.</param>
    [FromIdlNameAttribute("transferChunk")]
    IDBProxyBCP_package.eError transferChunk(
        [IdlSequenceAttribute(0L, 100000L)]
        byte[] chunk);
    /// <summary>
    /// Stops the transfer of a block box (.pba) file.
    /// </summary>
    [FromIdlNameAttribute("stopTransfer")]
    IDBProxyBCP_package.eError stopTransfer();
}

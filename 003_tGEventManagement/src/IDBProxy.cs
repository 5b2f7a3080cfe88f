using Ch.Elca.Iiop.Idl;

/// <summary>
/// Used on the wire to find and narrow the remote object, so this ID must match the server's IDL.
/// </summary>
[RepositoryIDAttribute("IDL:IDBProxy:1.0")]
[InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]

public interface IDBProxy : Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// Starts the transfer of a block box (.pba) file.
    /// </summary>
    [FromIdlNameAttribute("startTransfer")]
    IDBProxy_package.eError startTransfer(
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        string managedObjectUUID, int counterID);
    /// <summary>
    /// Transfers a chunk of a block box (.pba) file.
    /// </summary>
    /// <param name="chunk">The chunk data.</param>
    [FromIdlNameAttribute("transferChunk")]
    IDBProxy_package.eError transferChunk(
        [IdlSequenceAttribute(0L, 100000L)]
        byte[] chunk);
    /// <summary>
    /// Stops the transfer of a block box (.pba) file.
    /// </summary>
    [FromIdlNameAttribute("stopTransfer")]
    IDBProxy_package.eError stopTransfer();
}

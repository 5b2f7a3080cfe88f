/*
 * Remote plugin repository: getPluginsXml returns a wide-string XML description, downloadPlugins
 * fetches SPluginBinary data for wide-string plugin names, and getPluginInterface or its batch
 * form getPluginInterfaces resolves names to IPluginBase references, the base type of
 * ICustomDashboard.
 */
namespace DBMPluginMgmnt{
using Ch.Elca.Iiop.Idl;



/// <summary>
/// Batch calls report through a separate out sequence of 64-bit return values in addition to the
/// method's own return value.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMPluginMgmnt/IPluginRepository:1.0")]
public interface IPluginRepository : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /**
     * @idl Operation <p>    <code>getPluginsXml</code>    </p>
    */
    [FromIdlName("getPluginsXml")]
    long getPluginsXml([StringValue, WideChar(true)] out string xmlPlugins);

    /**
     * @idl Operation <p>    <code>downloadPlugins</code>    </p>
    */
    [FromIdlName("downloadPlugins")]
    long downloadPlugins([WideChar(true), IdlSequence(0), StringValue] string[] seqPluginNames, [IdlSequence(0)] out DBMCommon.SPluginBinary[] seqPluginBinaries, [IdlSequence(0)] out long[] seqReturnValues);
    /**
     * @idl Operation <p>    <code>getPluginInterface</code>    </p>
    */
    [FromIdlName("getPluginInterface")]
    long getPluginInterface([StringValue, WideChar(true)] string wstrPluginName, out IPluginBase orPluginBase);
    /**
     * @idl Operation <p>    <code>getPluginInterfaces</code>    </p>
    */
    [FromIdlName("getPluginInterfaces")]
    long getPluginInterfaces([StringValue, WideChar(true), IdlSequence(0)] string[] seqPluginNames, [IdlSequence(0)] out IPluginBase[] seqPluginBase, [IdlSequence(0)] out long[] seqReturnValues);
}

}

namespace DBMPluginMgmnt{
using Ch.Elca.Iiop.Idl;

/// <summary>
/// Common base of the plugin interfaces handed out by IPluginRepository (missing from the IDL
/// files; ICustomDashboard derives from it). No operation is called on it.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMPluginMgmnt/IPluginBase:1.0")]
public interface IPluginBase : Ch.Elca.Iiop.Idl.IIdlEntity {
}
}

/*
 * Entry point of the custom dashboard: a client holding this reference calls one of three getters
 * to obtain the separate statistics, events or availability object, each returned through an out
 * parameter beside a 64-bit return value.
 */
namespace DBMCustomDashboard{
using Ch.Elca.Iiop.Idl;




/// <summary>
/// Derives from IPluginBase, the type IPluginRepository.getPluginInterface returns for a named
/// plugin.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:DBMCustomDashboard/ICustomDashboard:1.0")]
public interface ICustomDashboard : DBMPluginMgmnt.IPluginBase, Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /**
     * @idl Operation <p>    <code>getStatisticalValuesInterface</code>    </p>
    */
    [FromIdlName("getStatisticalValuesInterface")]
    long getStatisticalValuesInterface(out ICustomDashboardStatisticalValues orCustomDashboardStatisticalValues);
    /**
     * @idl Operation <p>    <code>getEventsInterface</code>    </p>
    */
    [FromIdlName("getEventsInterface")]
    long getEventsInterface(out ICustomDashboardEvents orCustomDashboardEvents);
    /**
     * @idl Operation <p>    <code>getAvailabilityInterface</code>    </p>
    */
    [FromIdlName("getAvailabilityInterface")]
    long getAvailabilityInterface(out ICustomDashboardAvailability orCustomDashboardAvailability);
}

}

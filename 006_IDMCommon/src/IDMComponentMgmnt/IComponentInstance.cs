/*
 * Maps the IDL interface IComponentInstance, which links an instance to its component and its
 * factory calendar and also carries an object reference. Each link can be read either as a
 * reference or as a narrow-string UUID, but can be set only by UUID.
 */
namespace IDMComponentMgmnt {
    using Ch.Elca.Iiop.Idl;

    [RepositoryID("IDL:IDMComponentMgmnt/IComponentInstance:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IComponentInstance : IIdlEntity, IDMCommon.IEntity {
        [FromIdlName("getComponent")]
        long getComponent(out IComponent orComponent);
        [FromIdlName("getComponentUuid")]
        long getComponentUuid([WideChar(false), StringValue()] out string uuidComponent);
        [FromIdlName("getFactoryCalendar")]
        long getFactoryCalendar(out IDMTimeMgmnt.IFactoryCalendar orFactoryCalendar);
        [FromIdlName("getFactoryCalendarUuid")]
        long getFactoryCalendarUuid([WideChar(false), StringValue()] out string uuidFactoryCalendar);
        /// <summary>
        /// In IIOP.NET, System.MarshalByRefObject maps to the generic CORBA Object type, so any
        /// remote object reference fits this out parameter and the matching setter.
        /// </summary>
        [FromIdlName("getObjectReference")]
        long getObjectReference(out System.MarshalByRefObject orObject);
        [FromIdlName("setComponentUuid")]
        long setComponentUuid([WideChar(false), StringValue()] string uuidComponent);
        [FromIdlName("setFactoryCalendarUuid")]
        long setFactoryCalendarUuid([WideChar(false), StringValue()] string uuidFactoryCalendar);
        [FromIdlName("setObjectReference")]
        long setObjectReference(System.MarshalByRefObject orObject);
    }
}

/*
 * Maps the IDL component instance interface, which links an instance to its component, to its
 * factory calendar and to an arbitrary remote object. The component and the calendar can each be
 * read as a typed reference or as a uuid string, but can only be set by uuid.
 */
using System;

using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMComponentMgmnt {
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMComponentMgmnt/IComponentInstance:1.0")]
    public interface IComponentInstance:
        IEntity
    {
        [FromIdlName("getComponent")]
        long getComponent(
            out global::IDMComponentMgmnt.IComponent orComponent);

        [FromIdlName("getComponentUuid")]
        long getComponentUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            out string uuidComponent);

        [FromIdlName("getFactoryCalendar")]
        long getFactoryCalendar(
            out global::IDMTimeMgmnt.IFactoryCalendar orFactoryCalendar);

        [FromIdlName("getFactoryCalendarUuid")]
        long getFactoryCalendarUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            out string uuidFactoryCalendar);

        /// <summary>
        /// System.MarshalByRefObject maps to the generic CORBA Object type. Any remote object
        /// reference can therefore be stored and returned here, and the caller must narrow it to a
        /// concrete interface itself.
        /// </summary>
        [FromIdlName("getObjectReference")]
        long getObjectReference(
            out System.MarshalByRefObject orObject);

        [FromIdlName("setComponentUuid")]
        long setComponentUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidComponent);

        [FromIdlName("setFactoryCalendarUuid")]
        long setFactoryCalendarUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidFactoryCalendar);

        [FromIdlName("setObjectReference")]
        long setObjectReference(
            System.MarshalByRefObject orObject);
    }
}

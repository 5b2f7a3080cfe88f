/*
 * Maps the CORBA management interface for four kinds of entity: components, modules, component
 * instances and component types. Reads come in families: one entity by uuid, all as remote
 * references, all as uuid strings, and all as display data in an SEnvelopeSeq. Each family is also
 * offered filtered by a type, a component or a top-level object group. Writes are batches:
 * register and add take an SEnvelopeSeq and return the created references plus a sequence of
 * longs, and delete takes a sequence of uuids.
 */
using Ch.Elca.Iiop.Idl;
using IDMCommon;
using tGCommon;

namespace IDMComponentMgmnt {
    /// <summary>
    /// IIOP.NET uses the repository id to type the remote object, so it must match the server's
    /// IDL. Changing it breaks binding to the server.
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:IDMComponentMgmnt/IComponentManagement:1.0")]
    public interface IComponentManagement:
        IManagementBase
    {
        /// <summary>
        /// WideCharAttribute(false) sends the uuid as a narrow IDL string, and StringValueAttribute
        /// sends it as a primitive string rather than a boxed value. The order of these attributes
        /// has no effect, which is why it varies between the parameters below.
        /// </summary>
        [FromIdlName("getComponent")]
        long getComponent(
            [WideCharAttribute(false)][StringValueAttribute]
            string uuidComponent,
             out global::IDMComponentMgmnt.IComponent orComponent);

        /// <summary>
        /// IdlSequence(0L) marks an unbounded IDL sequence, so the server sets the array length and
        /// the array may be empty.
        /// </summary>
        [FromIdlName("getAllComponents")]
        long getAllComponents(
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponent[] seqComponents);

        /// <summary>
        /// Lists the same components as getAllComponents, but as uuid strings instead of one remote
        /// reference per entry. Any of these uuids can be passed to getComponent to obtain the
        /// reference.
        /// </summary>
        [FromIdlName("getAllComponentsAsUuid")]
        long getAllComponentsAsUuid(
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            out string[] seqUuidComponents);

        /// <summary>
        /// nVersion is a C# int, so it travels as a 32-bit IDL long, while the return value is a
        /// 64-bit long long. This interface does not define the layout of the returned SEnvelopeSeq
        /// for a given nVersion.
        /// </summary>
        [FromIdlName("getAllComponentsAsDisplayData")]
        long getAllComponentsAsDisplayData(
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Takes a component type uuid, the same kind of key that IComponent.getComponentTypeUuid
        /// returns and that getComponentType below accepts.
        /// </summary>
        [FromIdlName("getAllComponentsOfType")]
        long getAllComponentsOfType(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidComponentType,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponent[] seqComponents);

        [FromIdlName("getAllComponentsOfTypeAsUuid")]
        long getAllComponentsOfTypeAsUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidComponentType,
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            out string[] seqUuidComponents);

        [FromIdlName("getAllComponentsOfTypeAsDisplayData")]
        long getAllComponentsOfTypeAsDisplayData(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentType,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Modules have the same read family as components: one by uuid, all, all as uuids, all as
        /// display data, and each of these again by component type.
        /// </summary>
        [FromIdlName("getModule")]
        long getModule(
            [WideCharAttribute(false)][StringValueAttribute]
            string uuidModule,
             out global::IDMComponentMgmnt.IModule orModule);

        [FromIdlName("getAllModules")]
        long getAllModules(
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IModule[] seqModules);

        [FromIdlName("getAllModulesAsUuid")]
        long getAllModulesAsUuid(
            [IdlSequence(0L)]
            [WideCharAttribute(false)]
            [StringValueAttribute]
            out string[] seqUuidModules);

        [FromIdlName("getAllModulesAsDisplayData")]
        long getAllModulesAsDisplayData(
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// The filter parameter is a component type uuid, not a module uuid.
        /// IModule.getComponentTypeUuid returns the same kind of key.
        /// </summary>
        [FromIdlName("getAllModulesOfType")]
        long getAllModulesOfType(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidComponentType,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IModule[] seqModules);

        [FromIdlName("getAllModulesOfTypeAsUuid")]
        long getAllModulesOfTypeAsUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidComponentType,
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            out string[] seqUuidModules);

        [FromIdlName("getAllModulesOfTypeAsDisplayData")]
        long getAllModulesOfTypeAsDisplayData(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentType,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// A component instance is addressed by its own uuid, which is separate from the uuid of
        /// the component it belongs to (see IComponentInstance.getComponentUuid).
        /// </summary>
        [FromIdlName("getComponentInstance")]
        long getComponentInstance(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentInstance,
             out global::IDMComponentMgmnt.IComponentInstance 
                orComponentInstance);

        [FromIdlName("getAllComponentInstances")]
        long getAllComponentInstances(
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances);

        [FromIdlName("getAllComponentInstancesAsUuid")]
        long getAllComponentInstancesAsUuid(
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            out string[] seqUuidComponentInstances);

        [FromIdlName("getAllComponentInstancesAsDisplayData")]
        long getAllComponentInstancesAsDisplayData(
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Takes a component uuid, the value that IComponentInstance.getComponentUuid reports,
        /// rather than an instance uuid.
        /// </summary>
        [FromIdlName("getAllComponentInstancesOfComponent")]
        long getAllComponentInstancesOfComponent(
            [WideCharAttribute(false)][StringValueAttribute]
            string uuidComponent,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances);

        [FromIdlName("getAllComponentInstancesOfComponentAsUuid")]
        long getAllComponentInstancesOfComponentAsUuid(
            [WideCharAttribute(false)][StringValueAttribute]
            string uuidComponent,
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            out string[] seqUuidComponentInstances);

        [FromIdlName("getAllComponentInstancesOfComponentAsDisplayData")]
        long getAllComponentInstancesOfComponentAsDisplayData(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponent,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Plural form of the per-component queries: the input is an unbounded sequence of
        /// component uuids, and the result is one flat sequence of instances. The result carries no
        /// grouping by input, so a caller that needs grouping has to rebuild it through
        /// IComponentInstance.getComponentUuid.
        /// </summary>
        [FromIdlName("getAllComponentInstancesOfComponents")]
        long getAllComponentInstancesOfComponents(
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            string[] seqUuidComponents,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances);

        [FromIdlName("getAllComponentInstancesOfComponentsAsUuid")]
        long getAllComponentInstancesOfComponentsAsUuid(
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            string[] seqUuidComponents,
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            out string[] seqUuidComponentInstances);

        /// <summary>
        /// The sequence parameter comes before nVersion, matching the IDL parameter order that
        /// IIOP.NET follows when marshalling. Reordering the parameters here would break calls.
        /// </summary>
        [FromIdlName("getAllComponentInstancesOfComponentsAsDisplayData")]
        long getAllComponentInstancesOfComponentsAsDisplayData(
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            string[] seqUuidComponents,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Keyed by a component type uuid, unlike the OfComponent variants, which take a component
        /// uuid. Both keys are plain narrow strings on the wire.
        /// </summary>
        [FromIdlName("getAllComponentInstancesOfType")]
        long getAllComponentInstancesOfType(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentType,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances);

        [FromIdlName("getAllComponentInstancesOfTypeAsUuid")]
        long getAllComponentInstancesOfTypeAsUuid(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentType,
            [IdlSequence(0L)]
            [StringValueAttribute]
            [WideCharAttribute(false)]
            out string[] seqUuidComponentInstances);

        [FromIdlName("getAllComponentInstancesOfTypeAsDisplayData")]
        long getAllComponentInstancesOfTypeAsDisplayData(
            [StringValueAttribute][WideCharAttribute(false)]
            string uuidComponentType,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// A component type is looked up by its own uuid, which is the same key that the OfType
        /// queries above accept.
        /// </summary>
        [FromIdlName("getComponentType")]
        long getComponentType(
            [WideCharAttribute(false)][StringValueAttribute]
            string uuidComponentType,
             out global::IDMComponentMgmnt.IComponentType orComponentType);

        [FromIdlName("getAllComponentTypes")]
        long getAllComponentTypes(
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentType[] seqComponentTypes);

        [FromIdlName("getAllComponentTypesAsUuid")]
        long getAllComponentTypesAsUuid(
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            out string[] seqUuidComponentTypes);

        [FromIdlName("getAllComponentTypesAsDisplayData")]
        long getAllComponentTypesAsDisplayData(
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Takes the uuid of a top-level object group, a kind of key that no other operation here
        /// uses. The group itself is not part of this interface.
        /// </summary>
        [FromIdlName("getAllComponentTypesOfTopLevelObjectGroup")]
        long getAllComponentTypesOfTopLevelObjectGroup(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidTopLevelObjectGroup,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentType[] seqComponentTypes);

        [FromIdlName("getAllComponentTypesOfTopLevelObjectGroupAsUuid")]
        long getAllComponentTypesOfTopLevelObjectGroupAsUuid(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidTopLevelObjectGroup,
            [IdlSequence(0L)]
            [WideCharAttribute(false)]
            [StringValueAttribute]
            out string[] seqUuidComponentTypes);

        [FromIdlName("getAllComponentTypesOfTopLevelObjectGroupAsDisplayData")]
        long getAllComponentTypesOfTopLevelObjectGroupAsDisplayData(
            [WideCharAttribute(false)]
            [StringValueAttribute]
            string uuidTopLevelObjectGroup,
            int nVersion,
             out global::IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// register and add take and return the same types, so only the IDL operation name recorded
        /// by FromIdlName tells the server which one is meant, and the two must not be swapped. The
        /// out parameters give a sequence of created references and a separate sequence of longs.
        /// </summary>
        [FromIdlName("registerComponents")]
        long registerComponents(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponent[] seqComponents,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addComponents")]
        long addComponents(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponent[] seqComponents,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        /// <summary>
        /// Delete takes uuids only, not references. It reports through an unbounded sequence of
        /// longs in addition to the overall long return value.
        /// </summary>
        [FromIdlName("deleteComponents")]
        long deleteComponents(
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            string[] seqUuidComponents,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        /// <summary>
        /// Module writes follow the component pattern: register and add from an SEnvelopeSeq, and
        /// delete by uuid.
        /// </summary>
        [FromIdlName("registerModules")]
        long registerModules(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IModule[] seqModules,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addModules")]
        long addModules(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IModule[] seqModules,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteModules")]
        long deleteModules(
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            string[] seqUuidModules,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        /// <summary>
        /// Component instances use the same batch shape. An instance's links to its component and
        /// calendar can later be changed by uuid through the IComponentInstance setters.
        /// </summary>
        [FromIdlName("registerComponentInstances")]
        long registerComponentInstances(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addComponentInstances")]
        long addComponentInstances(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentInstance[] 
                seqComponentInstances,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteComponentInstances")]
        long deleteComponentInstances(
            [IdlSequence(0L)][WideCharAttribute(false)][StringValueAttribute]
            string[] seqUuidComponentInstances,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        /// <summary>
        /// Component types end the interface with the same register, add and delete trio used for
        /// the other three entity kinds.
        /// </summary>
        [FromIdlName("registerComponentTypes")]
        long registerComponentTypes(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentType[] seqComponentTypes,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("addComponentTypes")]
        long addComponentTypes(
            global::IDMCommon.SEnvelopeSeq sEnvelopeSeq,
            [IdlSequence(0L)]
            out global::IDMComponentMgmnt.IComponentType[] seqComponentTypes,
            [IdlSequence(0L)]
            out long[] seqReturnValues);

        [FromIdlName("deleteComponentTypes")]
        long deleteComponentTypes(
            [IdlSequence(0L)][StringValueAttribute][WideCharAttribute(false)]
            string[] seqUuidComponentTypes,
            [IdlSequence(0L)]
            out long[] seqReturnValues);
    }
}

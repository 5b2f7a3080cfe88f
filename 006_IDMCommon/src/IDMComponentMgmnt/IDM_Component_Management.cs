/*
 * Declares the IIOP.NET client mapping of a CORBA component registry and its module entity, so
 * calls are marshalled from the attribute metadata rather than by code here. IComponentManagement
 * covers four kinds of entity: components, modules, component instances and component types. For
 * each it offers lookup by UUID, bulk and filtered queries, and batch register, add and delete
 * operations. Every method returns an Int64 and passes its data back through out parameters, which
 * map to IDL out parameters. IModule references handed out by the registry can then be asked for
 * their version and component type.
 */
namespace IDMComponentMgmnt
{
	using System;
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface contract for the component registry. The IDL names in the attributes must
	/// match the remote IDL exactly, so renaming a C# method is safe only while its FromIdlName
	/// stays the same.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	[RepositoryID("IDL:IDMComponentMgmnt/IComponentManagement:1.0")]
	public interface IComponentManagement : IDMCommon.IManagementBase, IIdlEntity
	{
		/// <summary>
		/// Looks up one component by its UUID and returns the reference in orComponent. StringValue
		/// with WideChar(false) marshals the UUID as a narrow IDL string, not a wstring or a boxed
		/// value type, so the server's IDL must declare a plain string here too.
		/// </summary>
		[FromIdlName("getComponent")]
		Int64 getComponent([StringValue][WideChar(false)]System.String uuidComponent, out IDMComponentMgmnt.IComponent orComponent);

		/// <summary>
		/// IdlSequence(0) maps the array to an unbounded IDL sequence. The next two operations
		/// return components as UUID strings or as display envelopes instead of object references.
		/// </summary>
		[FromIdlName("getAllComponents")]
		Int64 getAllComponents([IdlSequence(0)]out IDMComponentMgmnt.IComponent[] seqComponents);

		[FromIdlName("getAllComponentsAsUuid")]
		Int64 getAllComponentsAsUuid([IdlSequence(0)][StringValue][WideChar(false)]out System.String[] seqUuidComponents);

		/// <summary>
		/// Unlike the other list forms, the display-data form takes an Int32 nVersion, which is an
		/// IDL long. It returns a single SEnvelopeSeq rather than a C# array, so it carries no
		/// IdlSequence attribute.
		/// </summary>
		[FromIdlName("getAllComponentsAsDisplayData")]
		Int64 getAllComponentsAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// The filter variants put the component type UUID before the out parameter. IDL parameters
		/// are marshalled by position, so reordering these C# parameters would change what goes on
		/// the wire.
		/// </summary>
		[FromIdlName("getAllComponentsOfType")]
		Int64 getAllComponentsOfType([StringValue][WideChar(false)]System.String uuidComponentType, [IdlSequence(0)]out IDMComponentMgmnt.IComponent[] seqComponents);

		[FromIdlName("getAllComponentsOfTypeAsUuid")]
		Int64 getAllComponentsOfTypeAsUuid([StringValue][WideChar(false)]System.String uuidComponentType, [IdlSequence(0)][StringValue][WideChar(false)]out System.String[] seqUuidComponents);

		[FromIdlName("getAllComponentsOfTypeAsDisplayData")]
		Int64 getAllComponentsOfTypeAsDisplayData([StringValue][WideChar(false)]System.String uuidComponentType, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Module queries repeat the component query set and return IModule references, declared at
		/// the end of this file.
		/// </summary>
		[FromIdlName("getModule")]
		Int64 getModule([StringValue][WideChar(false)]System.String uuidModule, out IDMComponentMgmnt.IModule orModule);

		[FromIdlName("getAllModules")]
		Int64 getAllModules([IdlSequence(0)]out IDMComponentMgmnt.IModule[] seqModules);

		[FromIdlName("getAllModulesAsUuid")]
		Int64 getAllModulesAsUuid([IdlSequence(0)][StringValue][WideChar(false)]out System.String[] seqUuidModules);

		[FromIdlName("getAllModulesAsDisplayData")]
		Int64 getAllModulesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// The filter parameter is still uuidComponentType, so modules are selected by component
		/// type, not by a separate module type.
		/// </summary>
		[FromIdlName("getAllModulesOfType")]
		Int64 getAllModulesOfType([StringValue][WideChar(false)]System.String uuidComponentType, [IdlSequence(0)]out IDMComponentMgmnt.IModule[] seqModules);

		[FromIdlName("getAllModulesOfTypeAsUuid")]
		Int64 getAllModulesOfTypeAsUuid([StringValue][WideChar(false)]System.String uuidComponentType, [IdlSequence(0)][StringValue][WideChar(false)]out System.String[] seqUuidModules);

		[FromIdlName("getAllModulesOfTypeAsDisplayData")]
		Int64 getAllModulesOfTypeAsDisplayData([StringValue][WideChar(false)]System.String uuidComponentType, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Component instances are looked up by their own UUID, separately from the component they
		/// belong to.
		/// </summary>
		[FromIdlName("getComponentInstance")]
		Int64 getComponentInstance([StringValue][WideChar(false)]System.String uuidComponentInstance, out IDMComponentMgmnt.IComponentInstance orComponentInstance);

		[FromIdlName("getAllComponentInstances")]
		Int64 getAllComponentInstances([IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances);

		[FromIdlName("getAllComponentInstancesAsUuid")]
		Int64 getAllComponentInstancesAsUuid([IdlSequence(0)][StringValue][WideChar(false)]out System.String[] seqUuidComponentInstances);

		[FromIdlName("getAllComponentInstancesAsDisplayData")]
		Int64 getAllComponentInstancesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Filters instances by one component UUID. The OfComponents variants below take an array
		/// of UUIDs, sent as an unbounded sequence of narrow strings.
		/// </summary>
		[FromIdlName("getAllComponentInstancesOfComponent")]
		Int64 getAllComponentInstancesOfComponent([StringValue][WideChar(false)]System.String uuidComponent, [IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances);

		[FromIdlName("getAllComponentInstancesOfComponentAsUuid")]
		Int64 getAllComponentInstancesOfComponentAsUuid([StringValue][WideChar(false)]System.String uuidComponent, [StringValue][IdlSequence(0)][WideChar(false)]out System.String[] seqUuidComponentInstances);

		[FromIdlName("getAllComponentInstancesOfComponentAsDisplayData")]
		Int64 getAllComponentInstancesOfComponentAsDisplayData([StringValue][WideChar(false)]System.String uuidComponent, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		[FromIdlName("getAllComponentInstancesOfComponents")]
		Int64 getAllComponentInstancesOfComponents([IdlSequence(0)][StringValue][WideChar(false)]System.String[] seqUuidComponents, [IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances);

		[FromIdlName("getAllComponentInstancesOfComponentsAsUuid")]
		Int64 getAllComponentInstancesOfComponentsAsUuid([IdlSequence(0)][StringValue][WideChar(false)]System.String[] seqUuidComponents, [IdlSequence(0)][WideChar(false)][StringValue]out System.String[] seqUuidComponentInstances);

		[FromIdlName("getAllComponentInstancesOfComponentsAsDisplayData")]
		Int64 getAllComponentInstancesOfComponentsAsDisplayData([IdlSequence(0)][StringValue][WideChar(false)]System.String[] seqUuidComponents, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Here instances are filtered by component type UUID rather than by component.
		/// </summary>
		[FromIdlName("getAllComponentInstancesOfType")]
		Int64 getAllComponentInstancesOfType([StringValue][WideChar(false)]System.String uuidComponentType, [IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances);

		[FromIdlName("getAllComponentInstancesOfTypeAsUuid")]
		Int64 getAllComponentInstancesOfTypeAsUuid([StringValue][WideChar(false)]System.String uuidComponentType, [StringValue][IdlSequence(0)][WideChar(false)]out System.String[] seqUuidComponentInstances);

		[FromIdlName("getAllComponentInstancesOfTypeAsDisplayData")]
		Int64 getAllComponentInstancesOfTypeAsDisplayData([StringValue][WideChar(false)]System.String uuidComponentType, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		[FromIdlName("getComponentType")]
		Int64 getComponentType([StringValue][WideChar(false)]System.String uuidComponentType, out IDMComponentMgmnt.IComponentType orComponentType);

		[FromIdlName("getAllComponentTypes")]
		Int64 getAllComponentTypes([IdlSequence(0)]out IDMComponentMgmnt.IComponentType[] seqComponentTypes);

		[FromIdlName("getAllComponentTypesAsUuid")]
		Int64 getAllComponentTypesAsUuid([StringValue][IdlSequence(0)][WideChar(false)]out System.String[] seqUuidComponentTypes);

		[FromIdlName("getAllComponentTypesAsDisplayData")]
		Int64 getAllComponentTypesAsDisplayData(Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Component types are filtered by a top-level object group UUID, the only grouping this
		/// interface accepts for types.
		/// </summary>
		[FromIdlName("getAllComponentTypesOfTopLevelObjectGroup")]
		Int64 getAllComponentTypesOfTopLevelObjectGroup([StringValue][WideChar(false)]System.String uuidTopLevelObjectGroup, [IdlSequence(0)]out IDMComponentMgmnt.IComponentType[] seqComponentTypes);

		[FromIdlName("getAllComponentTypesOfTopLevelObjectGroupAsUuid")]
		Int64 getAllComponentTypesOfTopLevelObjectGroupAsUuid([StringValue][WideChar(false)]System.String uuidTopLevelObjectGroup, [StringValue][IdlSequence(0)][WideChar(false)]out System.String[] seqUuidComponentTypes);

		[FromIdlName("getAllComponentTypesOfTopLevelObjectGroupAsDisplayData")]
		Int64 getAllComponentTypesOfTopLevelObjectGroupAsDisplayData([StringValue][WideChar(false)]System.String uuidTopLevelObjectGroup, Int32 nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

		/// <summary>
		/// Batch write. The entries to create travel in one SEnvelopeSeq, and two arrays come back:
		/// the IComponent references and the Int64 array seqReturnValues, in addition to the
		/// method's own Int64 result. registerComponents and addComponents have identical
		/// signatures, so only the FromIdlName value decides which remote operation runs.
		/// </summary>
		[FromIdlName("registerComponents")]
		Int64 registerComponents(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponent[] seqComponents, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("addComponents")]
		Int64 addComponents(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponent[] seqComponents, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		/// <summary>
		/// Deletion takes UUID strings only, not envelopes, and returns an Int64 array but no
		/// object references.
		/// </summary>
		[FromIdlName("deleteComponents")]
		Int64 deleteComponents([StringValue][IdlSequence(0)][WideChar(false)]System.String[] seqUuidComponents, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		/// <summary>
		/// Same register, add and delete pattern as for components, with IModule references as the
		/// output.
		/// </summary>
		[FromIdlName("registerModules")]
		Int64 registerModules(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IModule[] seqModules, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("addModules")]
		Int64 addModules(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IModule[] seqModules, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("deleteModules")]
		Int64 deleteModules([IdlSequence(0)][StringValue][WideChar(false)]System.String[] seqUuidModules, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		/// <summary>
		/// Same pattern for component instances. Register and add again differ only by their IDL
		/// operation names.
		/// </summary>
		[FromIdlName("registerComponentInstances")]
		Int64 registerComponentInstances(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("addComponentInstances")]
		Int64 addComponentInstances(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponentInstance[] seqComponentInstances, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("deleteComponentInstances")]
		Int64 deleteComponentInstances([StringValue][WideChar(false)][IdlSequence(0)]System.String[] seqUuidComponentInstances, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		/// <summary>
		/// Same pattern for component types.
		/// </summary>
		[FromIdlName("registerComponentTypes")]
		Int64 registerComponentTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponentType[] seqComponentTypes, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("addComponentTypes")]
		Int64 addComponentTypes(IDMCommon.SEnvelopeSeq sEnvelopeSeq, [IdlSequence(0)]out IDMComponentMgmnt.IComponentType[] seqComponentTypes, [IdlSequence(0)]out System.Int64[] seqReturnValues);

		[FromIdlName("deleteComponentTypes")]
		Int64 deleteComponentTypes([StringValue][IdlSequence(0)][WideChar(false)]System.String[] seqUuidComponentTypes, [IdlSequence(0)]out System.Int64[] seqReturnValues);

	}  //IComponentManagement

	/// <summary>
	/// Module entity. It extends IDMCommon.IEntity, so its CORBA interface also includes the
	/// IEntity operations. The repository ID is what identifies this type on the wire and must
	/// match the server's IDL for references returned by getModule.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	[RepositoryID("IDL:IDMComponentMgmnt/IModule:1.0")]
	public interface IModule : IIdlEntity, IDMCommon.IEntity
	{
		/// <summary>
		/// Reads the version as a tGCommon.SVersionEx; setVersion below writes the same type back
		/// through a separate remote call.
		/// </summary>
		[FromIdlName("getVersion")]
		Int64 getVersion(out tGCommon.SVersionEx sVersion);

		/// <summary>
		/// The component type is available either as an object reference or, through
		/// getComponentTypeUuid, as a narrow-string UUID.
		/// </summary>
		[FromIdlName("getComponentType")]
		Int64 getComponentType(out IDMComponentMgmnt.IComponentType orComponentType);

		[FromIdlName("getComponentTypeUuid")]
		Int64 getComponentTypeUuid([WideChar(false)][StringValue]out System.String uuidComponentType);

		[FromIdlName("setVersion")]
		Int64 setVersion(tGCommon.SVersionEx sVersion);

	}  //IModule
}

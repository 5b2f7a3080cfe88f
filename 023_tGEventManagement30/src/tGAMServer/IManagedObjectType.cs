/*
 * Maps the IDL interface tGAMServer::IManagedObjectType for IIOP.NET. Through it, clients list its
 * managed objects, fetch them by id, create and remove them, and reach the parent IDataCollector.
 * Configuration values cross the wire as CORBA any, and methods run in sync or async form as on
 * IManagedObject. Discovery settings come in two struct types, one read and written as local
 * settings and one read from the type.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Interception;
using omg.org.CORBA;
using omg.org.IOP;
using omg.org.PortableInterceptor;




namespace tGAMServer {
#region interface IManagedObjectType : IManageableElement


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryIDAttribute("IDL:tGAMServer/IManagedObjectType:1.0")]
public interface IManagedObjectType : tGAMServer.IManageableElement, Ch.Elca.Iiop.Idl.IIdlEntity {

	/// <summary>
	/// Returns plain SAnyUUIDWName structs rather than references. getMOs returns remote
	/// IManagedObject proxies instead.
	/// </summary>
	[FromIdlName("getMOList")]
	long getMOList(
	 	int lSessionID
	 	,[IdlSequence(0)]out tGCommon.SAnyUUIDWName[] seqUnique
	        );

	[FromIdlName("getMOs")]
	long getMOs(
	 	int lSessionID
	 	,[IdlSequence(0)]out IManagedObject[] seqMOs
	        );

	[FromIdlName("getMOsInShortForm")]
	long getMOsInShortForm(
	 	int lSessionID
	 	,[IdlSequence(0)]out tGCommon.ShortObjInfo[] seq
	        );

	[FromIdlName("getMOById")]
	long getMOById(
	 	int lSessionID
	 	,int lMOID
	 	,out IManagedObject orMO
	        );

	[FromIdlName("getMOTInfo")]
	long getMOTInfo(
	 	int lSessionID
	 	,out IMOTInfo info
	        );

	[FromIdlName("getParent")]
	long getParent(
	 	int lSessionID
	 	,out IDataCollector orDC
	        );

	/// <summary>
	/// Creates one object from a single SAnyUUIDWName and returns a reference to it in the same
	/// call.
	/// </summary>
	[FromIdlName("addManagedObjectEx")]
	long addManagedObjectEx(
	 	int lSessionID
	 	,int lTransID
	 	,tGCommon.SAnyUUIDWName mo
	 	,out IManagedObject orMO
	        );

	/// <summary>
	/// The Ex form adds an eMoRemoveOption argument. removeManagedObject below takes only the
	/// object id.
	/// </summary>
	[FromIdlName("removeManagedObjectEx")]
	long removeManagedObjectEx(
	 	int lSessionID
	 	,int lTransID
	 	,int lMOID
	 	,eMoRemoveOption eMORO_Action
	        );

	[FromIdlName("removeManagedObject")]
	long removeManagedObject(
	 	int lSessionID
	 	,int lTransID
	 	,int lMOID
	        );

	/// <summary>
	/// The bulk form returns two unbounded sequences, one of object references and one of 64-bit
	/// values, plus a 16-bit options value as input.
	/// </summary>
	[FromIdlName("addManagedObjects")]
	long addManagedObjects(
	 	int lSessionID
	 	,int lTransID
	 	,[IdlSequence(0)]tGCommon.SAnyUUIDWName[] seqMoUuidAnyNameTriple
	 	,short usOptions
	 	,[IdlSequence(0)]out IManagedObject[] seqOrMOs
	 	,[IdlSequence(0)]out long[] seqRetVals
	        );

	[FromIdlName("getConfiguration")]
	long getConfiguration(
	 	int lSessionID
	 	,int lOrdinal
	 	,[ObjectIdlType(IdlTypeObject.Any)]out object aConfiguration
	        );

	[FromIdlName("setConfiguration")]
	long setConfiguration(
	 	int lSessionID
	 	,int lTransID
	 	,int lOrdinal
	 	,[ObjectIdlType(IdlTypeObject.Any)]object aConfiguration
	        );

	[FromIdlName("executeSyncMethod")]
	long executeSyncMethod(
	 	int lSessionID
	 	,int lTransID
	 	,MethodDefs.SMethodIn sIn
	 	,out MethodDefs.SMethodOut sOut
	        );

	[FromIdlName("executeASyncMethod")]
	long executeASyncMethod(
	 	int lSessionID
	 	,int lTransID
	 	,MethodDefs.SMethodIn sIn
	 	,out int lRefID
	        );

	/// <summary>
	/// The get and set pair uses SLocalDiscoverySettings, while getAutodiscoverySettingsFromMOT
	/// returns the distinct SDefaultDiscoverySettings struct.
	/// </summary>
	[FromIdlName("getAutodiscoverySettings")]
	long getAutodiscoverySettings(
	 	int lSessionID
	 	,out SLocalDiscoverySettings sSettings
	        );

	[FromIdlName("getAutodiscoverySettingsFromMOT")]
	long getAutodiscoverySettingsFromMOT(
	 	int lSessionID
	 	,out SDefaultDiscoverySettings sSettings
	        );

	[FromIdlName("setAutodiscoverySettings")]
	long setAutodiscoverySettings(
	 	int lSessionID
	 	,int lTransID
	 	,SLocalDiscoverySettings sSettings
	        );

	[FromIdlName("setAutodetection")]
	long setAutodetection(
	 	int lSessionID
	 	,int lTransID
	 	,bool bNewState
	        );

	[FromIdlName("getAutodetection")]
	long getAutodetection(
	 	int lSessionID
	 	,out bool bState
	        );

	/// <summary>
	/// The bRecursively flag is passed to the server as the only argument after the session id.
	/// </summary>
	[FromIdlName("discoverNow")]
	long discoverNow(
	 	int lSessionID
	 	,bool bRecursively
	        );

}

#endregion interface IManagedObjectType


}

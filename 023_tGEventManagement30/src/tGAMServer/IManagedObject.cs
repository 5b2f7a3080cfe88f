/*
 * Maps the IDL interface tGAMServer::IManagedObject for IIOP.NET, so clients can call a managed
 * object through a CORBA proxy. Its operations navigate to IManagedObjectType references, read
 * state and name as wide strings, get and set configuration values passed as CORBA any, run
 * methods synchronously or asynchronously, and read counter values.
 */
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Interception;
using omg.org.CORBA;
using omg.org.IOP;
using omg.org.PortableInterceptor;




namespace tGAMServer {
#region interface IManagedObject : IManageableElement


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryIDAttribute("IDL:tGAMServer/IManagedObject:1.0")]
public interface IManagedObject : tGAMServer.IManageableElement, Ch.Elca.Iiop.Idl.IIdlEntity {

	[FromIdlName("getMOTs")]
	long getMOTs(
	 	int lSessionID
	 	,[IdlSequence(0)]out IManagedObjectType[] seqMOTs
	        );

	[FromIdlName("getMOTsInShortForm")]
	long getMOTsInShortForm(
	 	int lSessionID
	 	,[IdlSequence(0)]out tGCommon.ShortObjInfo[] seq
	        );

	[FromIdlName("getMOTById")]
	long getMOTById(
	 	int lSessionID
	 	,int lMOTId
	 	,out IManagedObjectType orMOT
	        );

	/// <summary>
	/// WideChar(true) marshals an IDL wstring, unlike the narrow strings that IManagedNode uses.
	/// </summary>
	[FromIdlName("getState")]
	long getState(
	 	int lSessionID
	 	,[StringValue][WideChar(true)]out string strState
	        );

	[FromIdlName("getName")]
	long getName(
	 	int lSessionID
	 	,[StringValue][WideChar(true)]out string strName
	        );

	[FromIdlName("getParent")]
	long getParent(
	 	int lSessionID
	 	,out IManagedObjectType orMOT
	        );

	/// <summary>
	/// With IdlTypeObject.Any, the object is marshalled as a CORBA any that carries its own
	/// typecode. The receiver must recognise whichever type is stored for the given lOrdinal.
	/// </summary>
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

	[FromIdlName("getProperty")]
	long getProperty(
	 	int lSessionID
	 	,int lOrdinal
	 	,bool bRefresh
	 	,out int tLastUpdate
	 	,[ObjectIdlType(IdlTypeObject.Any)]out object aProperty
	        );

	/// <summary>
	/// The synchronous form returns its SMethodOut struct in the reply. executeASyncMethod takes
	/// the same SMethodIn but returns only an int reference id.
	/// </summary>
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

	[FromIdlName("getActualCounterValue")]
	long getActualCounterValue(
	 	int lSessionID
	 	,int lCounterID
	 	,out double dValue
	        );

	/// <summary>
	/// Both arrays are unbounded IDL sequences of 32-bit counter ids and doubles.
	/// </summary>
	[FromIdlName("getActualCounterValues")]
	long getActualCounterValues(
	 	int lSessionID
	 	,[IdlSequence(0)]int[] seqCounters
	 	,[IdlSequence(0)]out double[] seqValues
	        );

	[FromIdlName("getUnique")]
	long getUnique(
	 	int lSessionID
	 	,[ObjectIdlType(IdlTypeObject.Any)]out object anyUnique
	        );

}

#endregion interface IManagedObject


}

/*
 * Looks up data-type details by IDL repository ID string, passed as a narrow string. The lookups
 * return an info struct, a value typed as a CORBA any, or the objects of one registration type
 * that share a configuration.
 */
namespace tGAMServer
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMServer/IDataTypeManager.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMServer/IDataTypeManager:1.0")]
	public interface IDataTypeManager : Ch.Elca.Iiop.Idl.IIdlEntity {
		[FromIdlName("getInfoByRepositoryID")]
		long getInfoByRepositoryID(int lSessionID, [WideChar(false)] [StringValue()] string strRepositoryID, out tGAMServer.DTInformation sInfo);

		/// <summary>
		/// The any arrives as a .NET object whose runtime type depends on the TypeCode sent, so
		/// callers must check its type before casting.
		/// </summary>
		[FromIdlName("getAnyByRepositoryID")]
		long getAnyByRepositoryID(int lSessionID, [WideChar(false)] [StringValue()] string strRepositoryID, [ObjectIdlType(IdlTypeObject.Any)] out object aDatatype);

		/// <summary>
		/// eObjectType limits the search to one registration type.
		/// </summary>
		[FromIdlName("getObjectsWithSameConfig")]
		long getObjectsWithSameConfig(int lSessionID, DCRegistration.RegTypes eObjectType, [WideChar(false)] [StringValue()] string strRepositoryID, [IdlSequence(0)] out tGCommon.SIdNamePair[] seqObjectUUIDs);
	}
}

/*
 * Read-only information service that extends tGServer.IInfoManager. Every call takes lSessionID
 * first, and none takes a transaction id. getMNInfo and getDCInfo return remote references to
 * IMNInfo and IDCInfo, whose calls then run against those server objects. getKnownDCs, getMOTs and
 * getChildMOTs all return SWNameUUIDPair sequences, and the uuidDC and uuidMOT arguments are
 * narrow strings, the same form getCustomUUIDs returns.
 */
namespace tGAMServer
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMServer/AM_IInfoManager.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMServer/AM_IInfoManager:1.0")]
	public interface AM_IInfoManager : Ch.Elca.Iiop.Idl.IIdlEntity, tGServer.IInfoManager {
		/// <summary>
		/// Returns four narrow strings in one call; the strXML, strXSD and strXSL names suggest one
		/// schema-and-stylesheet set, but the interface does not enforce this.
		/// </summary>
		[FromIdlName("getHFInfo")]
		long getHFInfo(int lSessionID, [WideChar(false)] [StringValue()] out string strFullVersionInfo, [WideChar(false)] [StringValue()] out string strXML, [WideChar(false)] [StringValue()] out string strXSD, [WideChar(false)] [StringValue()] out string strXSL);

		[FromIdlName("getMNInfo")]
		long getMNInfo(int lSessionID, out tGAMServer.IMNInfo info);

		[FromIdlName("getKnownDCs")]
		long getKnownDCs(int lSessionID, [IdlSequence(0)] out tGCommon.SWNameUUIDPair[] seqDCs);

		/// <summary>
		/// uuidDC is a narrow IDL string (WideChar(false)), and the result is an object reference,
		/// not a copy.
		/// </summary>
		[FromIdlName("getDCInfo")]
		long getDCInfo(int lSessionID, [WideChar(false)] [StringValue()] string uuidDC, out tGAMServer.IDCInfo info);

		[FromIdlName("getMOTs")]
		long getMOTs(int lSessionID, [WideChar(false)] [StringValue()] string uuidDC, [IdlSequence(0)] out tGCommon.SWNameUUIDPair[] seqMOTs);

		[FromIdlName("getChildMOTs")]
		long getChildMOTs(int lSessionID, [WideChar(false)] [StringValue()] string uuidMOT, [IdlSequence(0)] out tGCommon.SWNameUUIDPair[] seqMOTs);

		/// <summary>
		/// The answer comes back in bYesNo; the long return value is separate from it.
		/// </summary>
		[FromIdlName("hasChildren")]
		long hasChildren(int lSessionID, [StringValue()] [WideChar(false)] string uuidMOT, out bool bYesNo);

		[FromIdlName("getMOTInfo")]
		long getMOTInfo(int lSessionID, [StringValue()] [WideChar(false)] string uuidMOT, out tGAMServer.IMOTInfo info);

		/// <summary>
		/// Two out values in one call: a single category pair and an unbounded sequence of class
		/// pairs.
		/// </summary>
		[FromIdlName("getSystemCategory")]
		long getSystemCategory(int lSessionID, out tGCommon.SIdWNamePair category, [IdlSequence(0)] out tGCommon.SIdWNamePair[] classes);

		[FromIdlName("getSystemCategories")]
		long getSystemCategories(int lSessionID, [IdlSequence(0)] out tGAMServer.SCatClassCounterInfo[] seqCatClassSevMask);

		[FromIdlName("getUsers")]
		long getUsers(int lSessionID, [IdlSequence(0)] out tGAMServer.SUser[] seqUsers);

		[FromIdlName("getCustomUUIDs")]
		long getCustomUUIDs(int lSessionID, [WideChar(false)] [StringValue()] out string uuidDC, [WideChar(false)] [StringValue()] out string uuidMOT);

		[FromIdlName("getStatValueCounterUnitTable")]
		long getStatValueCounterUnitTable(int lSessionID, [IdlSequence(0)] out DCRegistration.SCounterUnitInfo[] counterUnitTable);

		/// <summary>
		/// seqSIDs is the only wide-string sequence in this interface. The two shorts are timeouts
		/// in seconds, one per call and one for the whole call, and sWantStructVers asks for a
		/// structure version of the result.
		/// </summary>
		[FromIdlName("getSapPropertyInfo")]
		long getSapPropertyInfo(int lSessionID, [WideChar(true), StringValue(), IdlSequence(0)] string[] seqSIDs, short sTimeoutSecPerCall, short sTimeoutSecOverAll, short sWantStructVers, out tGAMServer.SapInfoNutShell info);
	}
}

/*
 * Declares how the IDL module tGAMServer maps onto IIOP.NET: one remote CORBA interface with node,
 * template, access-token, in-progress, autodiscovery, file and element lookup operations, and
 * three IDL enums. Nothing here runs locally. The attributes tell the IIOP.NET runtime how each C#
 * member and parameter corresponds to its IDL form, so that requests and replies marshal the way
 * the server's IDL expects. Every operation takes a session integer (lSessionID or lSID) first and
 * returns a C# long status. Any real results come back through out or ref parameters.
 */
using System;
using Ch.Elca.Iiop.Idl;
using CORBA;

namespace tGAMServer
{
	/// <summary>
	/// The repository ID string identifies this type to the ORB and must match the remote IDL
	/// exactly. ConcreteInterface marks it as an ordinary remotable object interface.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface)]
	[RepositoryIDAttribute("IDL:tGAMServer/INodeManager:1.0")]
	public interface INodeManager : IIdlEntity
	{
		/// <summary>
		/// FromIdlName records the IDL operation name this method maps to. IdlSequence(0L) declares
		/// an unbounded sequence, so the reply may fill the out array with any number of elements,
		/// including none.
		/// </summary>
		[FromIdlNameAttribute("getNodes")]
		long getNodes(int lSessionID, [IdlSequenceAttribute(0L)]out IManagedNode[] seqNodes);
		[FromIdlNameAttribute("getNodesInShortForm")]
		long getNodesInShortForm(int lSessionID, [IdlSequenceAttribute(0L)]out tGCommon.MNodeStruct[] seqNodes);
		[FromIdlNameAttribute("getNodeById")]
		long getNodeById(int lSessionID, int lID, out IManagedNode orManagedNode);
		/// <summary>
		/// StringValue with WideChar(false) maps a parameter to a narrow IDL string, not a wstring.
		/// nPort is a signed 16-bit short, so a port above 32767 only fits as its wrapped negative
		/// value; for example, 50000 is passed as -15536.
		/// </summary>
		[FromIdlNameAttribute("addNodeEx")]
		long addNodeEx(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string strManagedNode, [StringValueAttribute][WideCharAttribute(false)] string strIPAdress, short nPort, int lAccessTokenID, bool bDialupConnection, bool bPingEnabled, short sReserved, out IManagedNode orManagedNode);
		/// <summary>
		/// Mixes wide strings (display name, description) with a narrow network name.
		/// usFirstContactPort is a short and has the same 16-bit range limit as nPort. Two outputs
		/// come back: a ShortObjInfo and a node reference.
		/// </summary>
		[FromIdlNameAttribute("addManagedNode")]
		long addManagedNode(int lSessionID, [StringValueAttribute][WideCharAttribute(true)] string wstrNodeDisplayName, [StringValueAttribute][WideCharAttribute(true)] string wstrNodeDescription, [StringValueAttribute][WideCharAttribute(false)] string strNodeNetworkName, int lAccessTokenID, short usFirstContactPort, short sMaskAddNodeOptions, int lConfigTemplateID, int lTimeZoneId, out tGCommon.ShortObjInfo sNodeInfo, out IManagedNode orManagedNode);
		/// <summary>
		/// The answer arrives in the out bool. The long return value is only the call's status.
		/// </summary>
		[FromIdlNameAttribute("addAvailable")]
		long addAvailable(int lSessionID, out bool bAvailable);
		[FromIdlNameAttribute("removeNode")]
		long removeNode(int lSessionID, int lID);
		[FromIdlNameAttribute("getNodeConfigTemplates")]
		long getNodeConfigTemplates(int lSID, [IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] seqTemplateID_Names);
		[FromIdlNameAttribute("createNodeConfigTemplate")]
		long createNodeConfigTemplate(int lSID,[StringValueAttribute][WideCharAttribute(true)] string wstrTemplateName, int lCopyFromTemplateID, out int lNewTemplateID);
		[FromIdlNameAttribute("removeNodeConfigTemplate")]
		long removeNodeConfigTemplate(int lSID, int lTemplateID);
		/// <summary>
		/// The XSD is returned as a narrow string, while the XML get and set operations below carry
		/// template XML as wide strings.
		/// </summary>
		[FromIdlNameAttribute("getXSDNodeConfigTemplate")]
		long getXSDNodeConfigTemplate(int lSID, [StringValueAttribute][WideCharAttribute(false)] out string xsd);
		[FromIdlNameAttribute("getXMLNodeConfigTemplate")]
		long getXMLNodeConfigTemplate(int lSID, int lTemplateID, [StringValueAttribute][WideCharAttribute(true)] out string xml);
		[FromIdlNameAttribute("setXMLNodeConfigTemplate")]
		long setXMLNodeConfigTemplate(int lSID, int lTemplateID, [StringValueAttribute][WideCharAttribute(true)] string xml);
		[FromIdlNameAttribute("createAccessToken")]
		long createAccessToken(int lSessionID,[StringValueAttribute][WideCharAttribute(false)] string strAccessToken, out int lTokenID);
		[FromIdlNameAttribute("deleteAccessToken")]
		long deleteAccessToken(int lSessionID, int lTokenID);
		[FromIdlNameAttribute("getAccessToken")]
		long getAccessToken(int lSessionID, int lTokenID, [StringValueAttribute][WideCharAttribute(false)] out string strAccessToken);
		[FromIdlNameAttribute("getAccessTokens")]
		long getAccessTokens(int lSessionID, [IdlSequenceAttribute(0L)]out tGCommon.SIdNamePair[] pairs);
		[FromIdlNameAttribute("getRemExecsInProgress")]
		long getRemExecsInProgress(int lSessionID, [IdlSequenceAttribute(0L)] out tGAgent.SRemoteExecOutParam[] seqRemExecResults);
		/// <summary>
		/// llExecRefId is a C# long, which is carried as an IDL long long. The uuid argument is a
		/// narrow string.
		/// </summary>
		[FromIdlNameAttribute("checkRemExecsInProgress")]
		long checkRemExecsInProgress(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string uuidME, long llExecRefId);
		[FromIdlNameAttribute("removeRemExecsInProgress")]
		long removeRemExecsInProgress(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string uuidME, long llExecRefId);
		[FromIdlNameAttribute("getMethodsInProgress")]
		long getMethodsInProgress(int lSessionID, [IdlSequenceAttribute(0L)]out MethodDefs.SMethodResult[] seqInProgress);
		[FromIdlNameAttribute("checkMethodInProgress")]
		long checkMethodInProgress(int lSessionID, int lMethodResultID);
		[FromIdlNameAttribute("removeMethodInProgress")]
		long removeMethodInProgress(int lSessionID, int lMethodResultID);
		[FromIdlNameAttribute("getDefaultMOWhiteFilter")]
		long getDefaultMOWhiteFilter(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string uuidMOT, out SMOWhiteFilter sWhtFlt);
		[FromIdlNameAttribute("getMOTAutodiscoverySettings")]
		long getMOTAutodiscoverySettings(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string uuidMOT, out SDefaultDiscoverySettingsAM40 sSettings);
		[FromIdlNameAttribute("setMOTAutodiscoverySettings")]
		long setMOTAutodiscoverySettings(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string uuidMOT, SDefaultDiscoverySettingsAM40 sSettings);
		/// <summary>
		/// The UUID array is an unbounded sequence of narrow strings. In setMOTAlerting the same
		/// three attributes appear in a different order, which does not change the mapping.
		/// </summary>
		[FromIdlNameAttribute("setMOTAutodiscovery")]
		long setMOTAutodiscovery(int lSessionID, [StringValueAttribute][WideCharAttribute(false)][IdlSequenceAttribute(0L)] string[] uuidMOTs, bool bEnable);
		[FromIdlNameAttribute("setMOTAlerting")]
		long setMOTAlerting(int lSessionID, [StringValueAttribute][IdlSequenceAttribute(0L)][WideCharAttribute(false)] string[] uuidMOTs, bool bEnable);
		[FromIdlNameAttribute("retrieveFiles")]
		long retrieveFiles(int lSessionID, out tGRemoteFileSystem.IFileRetriever orFR);
		[FromIdlNameAttribute("getServerFileSystem")]
		long getServerFileSystem(int lSessionID, out tGRemoteFileSystem.IRemoteFileSystem orFS);
		[FromIdlNameAttribute("getXML_Scheme")]
		long getXML_Scheme(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] out string xsdMeRefTree);
		/// <summary>
		/// Takes an unbounded sequence of ShortObjInfo as the starting points. It returns two
		/// outputs, a wide string and an octet sequence (byte maps to IDL octet). The short and
		/// byte option arguments are passed through as IDL short and octet.
		/// </summary>
		[FromIdlNameAttribute("getXML_ME_Tree")]
		long getXML_ME_Tree(int lSessionID, [IdlSequenceAttribute(0L)] tGCommon.ShortObjInfo[] seqBeginAt, short sXmlStatOpt, short sXmlDynaOpt, byte oProcessOpt, [StringValueAttribute][WideCharAttribute(true)] out string wXmlMeTree, [IdlSequenceAttribute(0L)]out byte[] osqXmlMeTree);
		[FromIdlNameAttribute("getXML_DC_Info")]
		long getXML_DC_Info(int lSessionID, [StringValueAttribute][WideCharAttribute(false)] string statuuidDC, short sXmlStatOpt, byte oProcessOpt, [StringValueAttribute][WideCharAttribute(true)] out string wXmlMeTree, [IdlSequenceAttribute(0L)] out byte[] osqXmlMeTree);
		/// <summary>
		/// The ref parameters map to IDL inout. The caller's info and sTyp are sent to the server,
		/// and the reply's values overwrite the caller's variables, so both must be assigned before
		/// the call.
		/// </summary>
		[FromIdlNameAttribute("getME")]
		long getME(int lSID, ref tGCommon.ShortObjInfo info, ref short sTyp, out IManageableElement orMe);
		/// <summary>
		/// An inout sequence: the whole array is sent, and the array in the reply replaces the
		/// caller's variable.
		/// </summary>
		[FromIdlNameAttribute("getMultiME")]
		long getMultiME(int lSID, [IdlSequenceAttribute(0L)]ref SReferenceME[] seqMEs);
		[FromIdlNameAttribute("getMEfromObjPath")]
		long getMEfromObjPath(int lSID, [StringValueAttribute][WideCharAttribute(true)] string wstrObjectPath, out SReferenceME refME);
		[FromIdlNameAttribute("getObjPathByUuid")]
		long getObjPathByUuid(int lSID, [StringValueAttribute][WideCharAttribute(false)] string uuidDynamicME, [StringValueAttribute][WideCharAttribute(true)] out string path);
		/// <summary>
		/// Returns two outputs: a search handler object reference, and a narrow string named
		/// dbgInfo.
		/// </summary>
		[FromIdlNameAttribute("getObjectSearchHandle")]
		long getObjectSearchHandle(int lSessionID, tGAMObjectSearch.eSearchObject eTargetType, [IdlSequenceAttribute(0L)] tGAMObjectSearch.SObjectSearchCriteria[] searchCriterias, out tGAMObjectSearch.IObjectSearchHandler searchHandle, [StringValueAttribute][WideCharAttribute(false)] out string dbgInfo);
		/// <summary>
		/// Returns sType and uuidStaticME alongside the configuration sequence. setConfigurations
		/// below takes those same values as inputs.
		/// </summary>
		[FromIdlNameAttribute("getConfigurations")]
		long getConfigurations(int lSID, [WideCharAttribute(false)][StringValueAttribute] string uuidDynamicME, out short sType, [WideCharAttribute(false)][StringValueAttribute] out string uuidStaticME, [IdlSequenceAttribute(0L)] out SConfigurationInfo[] seq);
		/// <summary>
		/// Besides the configuration sequence, takes an unbounded sequence of narrow UUID strings
		/// and reports a job id through ulJobID.
		/// </summary>
		[FromIdlNameAttribute("setConfigurations")]
		long setConfigurations(int lSID, short sType, [WideCharAttribute(false)][StringValueAttribute] string uuidStaticME, [IdlSequenceAttribute(0L)] SConfigurationInfo[] seq2Set, [IdlSequenceAttribute(0L)][StringValueAttribute][WideCharAttribute(false)] string[] seqUUIDs2SetTo, out int ulJobID);
	}
	/// <summary>
	/// IDL enums are marshalled by ordinal, so members are numbered in declaration order.
	/// AM_EVT_SRC_UNKNOWN is 0 and AM_EVT_SRC_MISC_3 is 12. Inserting or reordering members changes
	/// the values the peer sees.
	/// </summary>
	[IdlEnumAttribute]
	[Serializable]
	[RepositoryIDAttribute("IDL:tGAMServer/eEvtSrc:1.0")]
	public enum eEvtSrc : int
	{
		AM_EVT_SRC_UNKNOWN,
		AM_EVT_SRC_SRV_EM,
		AM_EVT_SRC_SRV_NM,
		AM_EVT_SRC_SRV_SM,
		AM_EVT_SRC_SRV_RM,
		AM_EVT_SRC_AGENT,
		AM_EVT_SRC_DC,
		AM_EVT_SRC_PROXY,
		AM_EVT_SRC_VDC,
		AM_EVT_SRC_DB,
		AM_EVT_SRC_MISC_1,
		AM_EVT_SRC_MISC_2,
		AM_EVT_SRC_MISC_3,
	}
	/// <summary>
	/// Numbered by ordinal in the same way: eMORO_REMOVE_ONLY is 0 and eMORO_REMOVE_AND_DESTROY is
	/// 1.
	/// </summary>
	[IdlEnumAttribute]
	[Serializable]
	[RepositoryIDAttribute("IDL:tGAMServer/eMoRemoveOption:1.0")]
	public enum eMoRemoveOption : int
	{
		eMORO_REMOVE_ONLY,
		eMORO_REMOVE_AND_DESTROY,
	}
	/// <summary>
	/// Ordinals follow declaration order: START 0, START_WC 1, STOP 2, DEACTIVATE 3. The order must
	/// match the remote IDL.
	/// </summary>
	[IdlEnumAttribute]
	[Serializable]
	[RepositoryIDAttribute("IDL:tGAMServer/MonitoringCommand:1.0")]
	public enum MonitoringCommand : int
	{
		START,
		START_WC,
		STOP,
		DEACTIVATE,
	}
}

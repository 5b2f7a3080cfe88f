/*
 * Declares the IIOP.NET mapping of the CORBA interface tGAMServer::INodeManager, so a .NET client
 * can call a remote node manager through an object reference. Every operation takes a session id
 * first and returns a C# long, which IIOP.NET carries as an IDL long long. Results come back
 * through out parameters. Several operations return further remote references, such as managed
 * nodes, file retrievers, file systems and search handlers, which are then called in their own
 * right. The attributes fix the wire form, so changing a name, a parameter's position or a type
 * here breaks the match with the server's IDL.
 */
namespace tGAMServer {
  using Ch.Elca.Iiop.Idl;
  
  
  
  // interface tGAMServer::INodeManager
  [RepositoryIDAttribute("IDL:tGAMServer/INodeManager:1.0")]
  [InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
  public interface INodeManager : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// IdlSequence makes the out array travel as an IDL sequence whose length the server picks,
    /// zero included. Each element is a remote IManagedNode reference, so reading a node means
    /// another call over IIOP.
    /// </summary>
    [FromIdlNameAttribute("getNodes")]
    long getNodes(int lSessionID, [IdlSequenceAttribute(0)] out IManagedNode[] seqNodes);
    
    /// <summary>
    /// Has the same session and sequence shape as getNodes, but the elements are
    /// tGCommon.MNodeStruct instead of IManagedNode references.
    /// </summary>
    [FromIdlNameAttribute("getNodesInShortForm")]
    long getNodesInShortForm(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.MNodeStruct[] seqNodes);
    
    /// <summary>
    /// The node is chosen by the 32-bit lID and comes back as a single remote reference in
    /// orManagedNode.
    /// </summary>
    [FromIdlNameAttribute("getNodeById")]
    long getNodeById(int lSessionID, int lID, out IManagedNode orManagedNode);
    
    /// <summary>
    /// StringValue with WideChar(false) maps each string to an IDL narrow string rather than a
    /// wstring. nPort is a signed 16-bit short, so a port such as 50000 must be passed as 50000 -
    /// 65536 = -15536.
    /// </summary>
    [FromIdlNameAttribute("addNode")]
    long addNode(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string strManagedNode, [StringValueAttribute()] [WideCharAttribute(false)] string strIPAdress, short nPort, int lAccessTokenID, bool bDialupConnection, out IManagedNode orManagedNode);
    
    /// <summary>
    /// Takes addNode's arguments in the same order, with bPingEnabled and sReserved inserted before
    /// the out reference. That position is part of the wire form.
    /// </summary>
    [FromIdlNameAttribute("addNodeEx")]
    long addNodeEx(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string strManagedNode, [StringValueAttribute()] [WideCharAttribute(false)] string strIPAdress, short nPort, int lAccessTokenID, bool bDialupConnection, bool bPingEnabled, short sReserved, out IManagedNode orManagedNode);
    
    /// <summary>
    /// Mixes string kinds: the DNS name is a narrow string, while the description has
    /// WideChar(true) and so maps to an IDL wstring. Two results come back: a tGCommon.ShortObjInfo
    /// and the node reference.
    /// </summary>
    [FromIdlNameAttribute("addManagedNode")]
    long addManagedNode(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string strDNSNodeName, short usFirstContactPort, int lAccessTokenID, bool bDialupConnection, int lConfigTemplateID, [WideCharAttribute(true)] [StringValueAttribute()] string wstrNodeDescription, int lTimeZoneId, short sMaskAddNodeOptions, out tGCommon.ShortObjInfo sNodeInfo, out IManagedNode orManagedNode);
    
    [FromIdlNameAttribute("addAvailable")]
    long addAvailable(int lSessionID, out bool bAvailable);
    
    /// <summary>
    /// The node to remove is named only by its 32-bit id within the session.
    /// </summary>
    [FromIdlNameAttribute("removeNode")]
    long removeNode(int lSessionID, int lID);
    
    /// <summary>
    /// This group names its session parameter lSID instead of lSessionID. Only the name differs;
    /// the type and position are the same.
    /// </summary>
    [FromIdlNameAttribute("getNodeConfigTemplates")]
    long getNodeConfigTemplates(int lSID, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] seqTemplateID_Names);
    
    [FromIdlNameAttribute("createNodeConfigTemplate")]
    long createNodeConfigTemplate(int lSID, [WideCharAttribute(true)] [StringValueAttribute()] string wstrTemplateName, int lCopyFromTemplateID, out int lNewTemplateID);
    
    [FromIdlNameAttribute("removeNodeConfigTemplate")]
    long removeNodeConfigTemplate(int lSID, int lTemplateID);
    
    /// <summary>
    /// The schema comes back as a narrow string, whereas getXMLNodeConfigTemplate and
    /// setXMLNodeConfigTemplate carry the template XML as wide strings.
    /// </summary>
    [FromIdlNameAttribute("getXSDNodeConfigTemplate")]
    long getXSDNodeConfigTemplate(int lSID, [StringValueAttribute()] [WideCharAttribute(false)] out string xsd);
    
    [FromIdlNameAttribute("getXMLNodeConfigTemplate")]
    long getXMLNodeConfigTemplate(int lSID, int lTemplateID, [StringValueAttribute()] [WideCharAttribute(true)] out string xml);
    
    [FromIdlNameAttribute("setXMLNodeConfigTemplate")]
    long setXMLNodeConfigTemplate(int lSID, int lTemplateID, [WideCharAttribute(true)] [StringValueAttribute()] string xml);
    
    [FromIdlNameAttribute("createAccessToken")]
    long createAccessToken(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string strAccessToken);
    
    /// <summary>
    /// Same as createAccessToken except that the new token's id is also returned, as the int that
    /// deleteAccessToken and getAccessToken take.
    /// </summary>
    [FromIdlNameAttribute("createAccessTokenEx")]
    long createAccessTokenEx(int lSessionID, [StringValueAttribute()] [WideCharAttribute(false)] string strAccessToken, out int lTokenID);
    
    [FromIdlNameAttribute("deleteAccessToken")]
    long deleteAccessToken(int lSessionID, int lTokenID);
    
    [FromIdlNameAttribute("getAccessToken")]
    long getAccessToken(int lSessionID, int lTokenID, [StringValueAttribute()] [WideCharAttribute(false)] out string strAccessToken);
    
    [FromIdlNameAttribute("getAccessTokens")]
    long getAccessTokens(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SIdNamePair[] pairs);
    
    [FromIdlNameAttribute("getRemExecsInProgress")]
    long getRemExecsInProgress(int lSessionID, [IdlSequenceAttribute(0)] out tGAgent.SRemoteExecOutParam[] seqRemExecResults);
    
    /// <summary>
    /// llExecRefId is a C# long and so maps to an IDL long long. The uuid travels as a narrow
    /// string.
    /// </summary>
    [FromIdlNameAttribute("checkRemExecsInProgress")]
    long checkRemExecsInProgress(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidME, long llExecRefId);
    
    [FromIdlNameAttribute("removeRemExecsInProgress")]
    long removeRemExecsInProgress(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidME, long llExecRefId);
    
    [FromIdlNameAttribute("getMethodsInProgress")]
    long getMethodsInProgress(int lSessionID, [IdlSequenceAttribute(0)] out MethodDefs.SMethodResult[] seqInProgress);
    
    /// <summary>
    /// Methods in progress are named by a 32-bit result id here, unlike remote executions, which
    /// need a uuid plus a 64-bit reference.
    /// </summary>
    [FromIdlNameAttribute("checkMethodInProgress")]
    long checkMethodInProgress(int lSessionID, int lMethodResultID);
    
    [FromIdlNameAttribute("removeMethodInProgress")]
    long removeMethodInProgress(int lSessionID, int lMethodResultID);
    
    [FromIdlNameAttribute("getMOTAutodiscoverySettings")]
    long getMOTAutodiscoverySettings(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidMOT, out SDefaultDiscoverySettings sSettings);
    
    [FromIdlNameAttribute("setMOTAutodiscoverySettings")]
    long setMOTAutodiscoverySettings(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidMOT, SDefaultDiscoverySettings sSettings);
    
    /// <summary>
    /// The uuid array is sent as an IDL sequence of narrow strings, with one bEnable flag for the
    /// whole call.
    /// </summary>
    [FromIdlNameAttribute("setMOTAutodiscovery")]
    long setMOTAutodiscovery(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] [IdlSequenceAttribute(0)] string[] uuidMOTs, bool bEnable);
    
    /// <summary>
    /// This call and getServerFileSystem both return references to remote tGRemoteFileSystem
    /// objects; calls on those go back over IIOP.
    /// </summary>
    [FromIdlNameAttribute("retrieveFiles")]
    long retrieveFiles(int lSessionID, out tGRemoteFileSystem.IFileRetriever orFR);
    
    [FromIdlNameAttribute("getServerFileSystem")]
    long getServerFileSystem(int lSessionID, out tGRemoteFileSystem.IRemoteFileSystem orFS);
    
    [FromIdlNameAttribute("getXML_Scheme")]
    long getXML_Scheme(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] out string xsdMeRefTree);
    
    /// <summary>
    /// The start points are sent as a sequence of tGCommon.ShortObjInfo; short maps to IDL short
    /// and byte to IDL octet. The tree is returned both as a wide string and as an octet sequence,
    /// and this declaration does not fix which of them carries data.
    /// </summary>
    [FromIdlNameAttribute("getXML_ME_Tree")]
    long getXML_ME_Tree(int lSessionID, [IdlSequenceAttribute(0)] tGCommon.ShortObjInfo[] seqBeginAt, short sXmlStatOpt, short sXmlDynaOpt, byte oProcessOpt, [WideCharAttribute(true)] [StringValueAttribute()] out string wXmlMeTree, [IdlSequenceAttribute(0)] out byte[] osqXmlMeTree);
    
    [FromIdlNameAttribute("getXML_DC_Info")]
    long getXML_DC_Info(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string statuuidDC, short sXmlStatOpt, byte oProcessOpt, [WideCharAttribute(true)] [StringValueAttribute()] out string wXmlMeTree, [IdlSequenceAttribute(0)] out byte[] osqXmlMeTree);
    
    /// <summary>
    /// ref maps to IDL inout: the caller's info and sTyp are sent, then overwritten with the values
    /// the server returns, so both must be set before the call.
    /// </summary>
    [FromIdlNameAttribute("getME")]
    long getME(int lSID, ref tGCommon.ShortObjInfo info, ref short sTyp, out IManageableElement orMe);
    
    /// <summary>
    /// The whole SReferenceME array is inout. It is marshalled to the server and replaced on return
    /// by the server's sequence, whose length need not match.
    /// </summary>
    [FromIdlNameAttribute("getMultiME")]
    long getMultiME(int lSID, [IdlSequenceAttribute(0)] ref SReferenceME[] sMEs);
    
    /// <summary>
    /// eSearchObject is an IDL enum sent as its ordinal. The call yields a remote search handler
    /// reference plus a narrow dbgInfo string.
    /// </summary>
    [FromIdlNameAttribute("getObjectSearchHandle")]
    long getObjectSearchHandle(int lSessionID, tGAMObjectSearch.eSearchObject eTargetType, [IdlSequenceAttribute(0)] tGAMObjectSearch.SObjectSearchCriteria[] searchCriterias, out tGAMObjectSearch.IObjectSearchHandler searchHandle, [StringValueAttribute()] [WideCharAttribute(false)] out string dbgInfo);
  }
}

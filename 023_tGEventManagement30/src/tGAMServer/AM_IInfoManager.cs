/*
 * Declares the remote information interface, an extension of tGServer.IInfoManager that
 * getAMInfoManager on AM_IClientServices hands out. It reads DCs, MOTs, system categories, users
 * and related details. Every call takes the session id first, returns a 64-bit value and gives its
 * data through out parameters.
 */
namespace tGAMServer {
    using Ch.Elca.Iiop.Idl;
    
    
    #line 1 "AMClientServices.idl"
    #line 1 "IServerInfoManager.idl"
    /// <remarks>
    /// IDL:tGAMServer/AM_IInfoManager:1.0
    /// </remarks>
    [RepositoryIDAttribute("IDL:tGAMServer/AM_IInfoManager:1.0")]
    [InterfaceTypeAttribute(IdlTypeInterface.Remote)]
    public interface AM_IInfoManager : IIdlEntity, tGServer.IInfoManager {
        /// <summary>
        /// Returns all known DCs as an unbounded sequence of name/UUID pairs.
        /// </summary>
        [FromIdlNameAttribute("getKnownDCs")]
        long getKnownDCs(int lSessionID, [IdlSequenceAttribute(0)] out tGCommon.SWNameUUIDPair[] seqDCs);
        
        /// <remarks>
        /// IDL:tGAMServer/AM_IInfoManager/getDCInfo:1.0
        /// </remarks>
        [FromIdlNameAttribute("getDCInfo")]
        long getDCInfo(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidDC, out IDCInfo info);
        
        [FromIdlNameAttribute("getMOTs")]
        long getMOTs(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidDC, [IdlSequenceAttribute(0)] out tGCommon.SWNameUUIDPair[] seqMOTs);
        
        /// <summary>
        /// getMOTs and getChildMOTs both return name/UUID pairs, while getChildMOTs and hasChildren
        /// take a MOT UUID as a narrow string. A caller can therefore feed a returned UUID back in
        /// to go down one level per call.
        /// </summary>
        [FromIdlNameAttribute("getChildMOTs")]
        long getChildMOTs(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidMOT, [IdlSequenceAttribute(0)] out tGCommon.SWNameUUIDPair[] seqMOTs);
        
        [FromIdlNameAttribute("hasChildren")]
        long hasChildren(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidMOT, out bool bYesNo);
        
        [FromIdlNameAttribute("getMOTInfo")]
        long getMOTInfo(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] string uuidMOT, out IMOTInfo info);
        
        /// <summary>
        /// Returns two results at once: a single category pair, and an unbounded sequence of
        /// id/name pairs in classes.
        /// </summary>
        [FromIdlNameAttribute("getSystemCategory")]
        long getSystemCategory(int lSessionID, out tGCommon.SIdWNamePair category, [IdlSequenceAttribute(0)] out tGCommon.SIdWNamePair[] classes);
        
        [FromIdlNameAttribute("getSystemCategories")]
        long getSystemCategories(int lSessionID, [IdlSequenceAttribute(0)] out SCatClassCounterInfo[] seqCatClassSevMask);
        
        [FromIdlNameAttribute("getUsers")]
        long getUsers(int lSessionID, [IdlSequenceAttribute(0)] out SUser[] seqUsers);

		/// <summary>
		/// Unlike the other methods here, both UUIDs are out parameters rather than inputs.
		/// </summary>
		[FromIdlNameAttribute("getCustomUUIDs")]
		long getCustomUUIDs(int lSessionID, [WideCharAttribute(false)] [StringValueAttribute()] out string uuidDC, [WideCharAttribute(false)] [StringValueAttribute()] out string uuidMOT);

		/// <summary>
		/// This is the only method here that takes wide strings. The per-call and overall timeouts
		/// are 16-bit shorts, so each is capped at 32767 seconds.
		/// </summary>
		[FromIdlNameAttribute("getSapPropertyInfo")]
		long getSapPropertyInfo(int lSessionID, [WideCharAttribute(true)] [IdlSequenceAttribute(0)] [StringValueAttribute()] string[] seqSIDs, short sTimeoutSecPerCall, short sTimeoutSecOverAll, short sWantStructVers, out SapInfoNutShell info);
 
    }
}

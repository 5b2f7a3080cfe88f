/*
 * Declares the contracts through which the program calls a remote CORBA server over IIOP using the
 * IIOP.NET library: each interface maps one IDL interface of the tGEventManagement module, and
 * each method maps one remote operation. IPolicyManager can be used without any other reference.
 * It hands out IEventPolicy, ISystemPolicy, IStatValPolicy, IExpMsgs and history references as out
 * parameters, and calls on those go to the server objects they reference. Every operation returns
 * a 64-bit integer and passes further results back through out or ref parameters.
 */
namespace tGEventManagement {
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// The repository ID is the CORBA type identity matched against the server's IDL interface, so
    /// changing its text or its version suffix breaks type checks against the remote object.
    /// Inheriting tGServer.IAccessControlled gives every IEventPolicy reference that interface's
    /// operations as well.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/IEventPolicy:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IEventPolicy : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// FromIdlName records the IDL operation name. Arguments are marshalled in their declared
        /// order, so reordering or retyping parameters here breaks compatibility with the server
        /// even though the C# still compiles. An int maps to IDL long and the long result to IDL
        /// long long.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyData")]
        long getPolicyData(int lSessionID, out SEventPolicy data);
        
        /// <summary>
        /// Takes the transaction ID before the session ID. IExpMsgs takes them the other way round,
        /// and because both are int, a swapped call compiles without any warning.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("changePolicyData")]
        long changePolicyData(int lTransID, int lSessionID, SEventPolicy data);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("updateDB")]
        long updateDB(int lTransID, int lSessionID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteEventPolicy")]
        long deleteEventPolicy(int lTransID, int lSessionID);
        
        /// <summary>
        /// Uses the same lTransID, lSessionID pair as the altering operations above, plus a bool
        /// that is sent as an IDL boolean.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("CommitPolicy")]
        long CommitPolicy(int lTransID, int lSessionID, bool bCommitOK);
        
        /// <summary>
        /// IdlSequence(0L) marks each array as an unbounded IDL sequence, so the server may return
        /// any length, including an empty array. The two arrays arrive as separate out values, and
        /// nothing in the signature ties their lengths to each other.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllRulesEx")]
        long getAllRulesEx(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SRuleEx[] rules, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SDupRuleInfo[] sqDupRuleInfo);
        
        /// <summary>
        /// Same pair of types as getAllRulesEx, but for a single rule selected by lRuleID, returned
        /// as plain structs rather than sequences.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRuleEx")]
        long getRuleEx(int lSessionID, int lRuleID, out SRuleEx rule, out SDupRuleInfo DupRuleInfo);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRuleExecutionOrder")]
        long getRuleExecutionOrder(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out int[] seqRuleIds);
        
        /// <summary>
        /// All four arguments are int, so the compiler cannot catch lRuleID and lRank passed in the
        /// wrong order.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setRuleRanking")]
        long setRuleRanking(int lTransID, int lSessionID, int lRuleID, int lRank);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRuleRankList")]
        long getRuleRankList(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SRuleIdRankPair[] seqRank);
        
        /// <summary>
        /// Sends the rule and its duplicate-rule info by value and receives two ints back.
        /// changeRule has exactly the same parameter list, so the method chosen, not the arguments,
        /// decides which operation runs on the server.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createRule")]
        long createRule(int lTransID, int lSessionID, SRuleEx rule, SDupRuleInfo DupRuleInfo, out int lRuleID, out int lRank);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteRule")]
        long deleteRule(int lTransID, int lSessionID, int lRuleID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("changeRule")]
        long changeRule(int lTransID, int lSessionID, SRuleEx rule, SDupRuleInfo DupRuleInfo, out int lRuleID, out int lRank);
        
        /// <summary>
        /// Takes the same rule and duplicate info as createRule but no transaction ID, and returns
        /// an extra int, Remarks, ahead of the rule ID and rank; all three out ints share one type,
        /// so their order matters.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("validateRule")]
        long validateRule(int lSessionID, SRuleEx rule, SDupRuleInfo DupRuleInfo, out int Remarks, out int lRuleID, out int lRank);
    }
    
    /// <summary>
    /// Extends tGMisc.IMisc instead of IAccessControlled, so its references inherit a different set
    /// of operations from the policy interfaces.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/IEventSearchHandler:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IEventSearchHandler : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getHitCount")]
        long getHitCount(int lSessionID, out int lHitCount);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setRange")]
        long setRange(int lSessionID, int lRange);
        
        /// <summary>
        /// eRangeType is an IDL enum passed by value. The events come back as an unbounded sequence
        /// of SEvent structs, so an empty array is a valid reply.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getResultSet")]
        long getResultSet(int lSessionID, eRangeType rangeType, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SEvent[] eventPackage);
    }
    
    /// <summary>
    /// Every operation here that takes both IDs puts the session ID before the transaction ID, the
    /// reverse of IEventPolicy and IStatValPolicy.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/IExpMsgs:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IExpMsgs : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getMsg")]
        long getMsg(int lSessionID, int lMsgID, out SExpressionMsg exprMsg);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllMsgs")]
        long getAllMsgs(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SExpressionMsg[] exprMsgs);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("changeMsg")]
        long changeMsg(int lSessionID, int lTransID, SExpressionMsg exprMsg);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deleteMsg")]
        long deleteMsg(int lSessionID, int lTransID, int lMsgID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createMsg")]
        long createMsg(int lSessionID, int lTransID, SExpressionMsg exprMsg, out int lMsgID);
        
        /// <summary>
        /// Has the same parameter list as createMsg and also returns the message ID through an out
        /// int.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getOrCreateMsg")]
        long getOrCreateMsg(int lSessionID, int lTransID, SExpressionMsg exprMsg, out int lMsgID);
        
        /// <summary>
        /// Takes a transaction ID like the altering operations, and returns the usage list as an
        /// unbounded sequence of SPolicyUsage structs.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyUsage")]
        long getPolicyUsage(int lSessionID, int lTransID, int lMsgID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SPolicyUsage[] PolicyUsageList);
    }
    
    /// <summary>
    /// Inherits only IIdlEntity, and none of its operations takes a transaction ID. Some, such as
    /// getCapabilities, getEventPolicy and the getAll operations, take no session ID either.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/IPolicyManager:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IPolicyManager : Ch.Elca.Iiop.Idl.IIdlEntity {
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCapabilities")]
        long getCapabilities(short Type, out int Caps);
        
        /// <summary>
        /// StringValue maps the string to a plain IDL string type instead of a boxed value type,
        /// and WideChar(true) makes it an IDL wstring, so the XML travels in the wide code set.
        /// Parameters marked WideChar(false), such as the UUIDs further down, are narrow IDL
        /// strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("exportPolicyAsXML")]
        long exportPolicyAsXML(int lSessionID, int lPolicyID, short Type, int lVersion, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrXML);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("importPolicyAsXML")]
        long importPolicyAsXML(int lSessionID, int lPolicyID, short Type, int lVersion, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrXML);
        
        /// <summary>
        /// Returns an object reference, not data: the out IEventPolicy is a proxy, and calls made
        /// on it reach the server object for lPolicyID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getEventPolicy")]
        long getEventPolicy(int lPolicyID, out IEventPolicy eventPolicy);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("renameEventPolicy")]
        long renameEventPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName);
        
        /// <summary>
        /// Mixes both string kinds: strUuidMot is sent as a narrow string and wstrName as a wide
        /// one. The new policy's ID comes back through lPolicyID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createEventPolicy")]
        long createEventPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getEventPoliciesFromMOT")]
        long getEventPoliciesFromMOT([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SShortEventPolicy[] eventPolicys);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSystemPolicy")]
        long getSystemPolicy(int lPolicyID, out ISystemPolicy systemPolicy);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("renameSystemPolicy")]
        long renameSystemPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName);
        
        /// <summary>
        /// Unlike createEventPolicy and createStatValPolicy, this takes no MOT UUID, only the wide
        /// name.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createSystemPolicy")]
        long createSystemPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllSystemPolicies")]
        long getAllSystemPolicies([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SShortSystemPolicy[] systemPolicies);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllEventPolicies")]
        long getAllEventPolicies([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.ShortObjInfo[] eventPolicies);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAllStatValPolicies")]
        long getAllStatValPolicies([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.ShortObjInfo[] statvalPolicies);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getStatValPolicy")]
        long getStatValPolicy(int lPolicyID, out IStatValPolicy statValPolicy);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("renameStatvalPolicy")]
        long renameStatvalPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("createStatValPolicy")]
        long createStatValPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getStatValPoliciesFromMOT")]
        long getStatValPoliciesFromMOT([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out SShortStatValPolicy[] statValPolicys);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getReportableCountersFromMOT")]
        long getReportableCountersFromMOT(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] seqReportables);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getExpMsgs")]
        long getExpMsgs(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidMot, out IExpMsgs exprMsgs);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCustomCategories")]
        long getCustomCategories(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] categories);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCustomClasses")]
        long getCustomClasses(int lSessionID, int lCategoryID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] classes);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addCustomCategory")]
        long addCustomCategory(int lSessionID, int lCategoryID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string strCategoryName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addCustomClass")]
        long addCustomClass(int lSessionID, int lCategoryID, int lClassID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string strClassName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("removeCustomCategory")]
        long removeCustomCategory(int lSessionID, int lCategoryID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("removeCustomClass")]
        long removeCustomClass(int lSessionID, int lCategoryID, int lClassID);
        
        /// <summary>
        /// The ref array maps to an IDL inout sequence. The array is sent to the server, and on
        /// return the caller's variable may be replaced by the array the server sends back, which
        /// need not have the same length.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("addCustomCatClsSet")]
        long addCustomCatClsSet(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] ref SCustomCatClsSet[] seqCustomCatClsSet);
        
        /// <summary>
        /// The three deepCopy operations share one parameter shape: source ID, wide name, wide
        /// description, and the new ID as an out int.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deepCopyEventPolicy")]
        long deepCopyEventPolicy(int lSessionID, int lSourcePolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrDescription, out int lNewPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deepCopySystemPolicy")]
        long deepCopySystemPolicy(int lSessionID, int lSourcePolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrDescription, out int lNewPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deepCopyStatValPolicy")]
        long deepCopyStatValPolicy(int lSessionID, int lSourcePolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrDescription, out int lNewPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getEventPolicyName")]
        long getEventPolicyName(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSystemPolicyName")]
        long getSystemPolicyName(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getStatValPolicyName")]
        long getStatValPolicyName(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string wstrName);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRefDynMosEventPolicy")]
        long getRefDynMosEventPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.ShortObjInfo[] sShortDynMos);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getRefDynMosStatValPolicy")]
        long getRefDynMosStatValPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.ShortObjInfo[] sShortDynMos);
        
        /// <summary>
        /// The default-policy getters and setters come in pairs keyed by a narrow-string UUID, with
        /// the policy ID as an out int on get and an in int on set.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDefaultSystemPolicyDc")]
        long getDefaultSystemPolicyDc(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidDc, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDefaultSystemPolicyDc")]
        long setDefaultSystemPolicyDc(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidDc, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDefaultSystemPolicyMot")]
        long getDefaultSystemPolicyMot(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDefaultSystemPolicyMot")]
        long setDefaultSystemPolicyMot(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDefaultSystemPolicyMo")]
        long getDefaultSystemPolicyMo(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDefaultSystemPolicyMo")]
        long setDefaultSystemPolicyMo(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDefaultEventPolicy")]
        long getDefaultEventPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDefaultEventPolicy")]
        long setDefaultEventPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getDefaultStatValPolicy")]
        long getDefaultStatValPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setDefaultStatValPolicy")]
        long setDefaultStatValPolicy(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidMot, int lPolicyID);
        
        /// <summary>
        /// The global default pairs take no UUID, only the session ID and a policy ID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getGlobalDefaultSystemPolicyMN")]
        long getGlobalDefaultSystemPolicyMN(int lSessionID, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setGlobalDefaultSystemPolicyMN")]
        long setGlobalDefaultSystemPolicyMN(int lSessionID, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getGlobalDefaultSystemPolicyDC")]
        long getGlobalDefaultSystemPolicyDC(int lSessionID, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setGlobalDefaultSystemPolicyDC")]
        long setGlobalDefaultSystemPolicyDC(int lSessionID, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getGlobalDefaultSystemPolicyMOT")]
        long getGlobalDefaultSystemPolicyMOT(int lSessionID, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setGlobalDefaultSystemPolicyMOT")]
        long setGlobalDefaultSystemPolicyMOT(int lSessionID, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getGlobalDefaultSystemPolicyMO")]
        long getGlobalDefaultSystemPolicyMO(int lSessionID, out int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setGlobalDefaultSystemPolicyMO")]
        long setGlobalDefaultSystemPolicyMO(int lSessionID, int lPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("isDefaultSystemPolicy")]
        long isDefaultSystemPolicy(int lSessionID, int lPolicyID, out bool bIsDefault);
        
        /// <summary>
        /// Returns a tGHistoryManagement.IHistory reference for the policy and takes no session ID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyHistory")]
        long getPolicyHistory(int lPolicyID, out tGHistoryManagement.IHistory policyHistory);
        
        /// <summary>
        /// Like deepCopyEventPolicy, but it also takes the target MOT as a narrow UUID. The name
        /// and description are wide strings, and the new policy's ID comes back through
        /// lNewPolicyID.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("transitEventPolicy")]
        long transitEventPolicy(int lSessionID, int lSourcePolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidTargetMot, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrTargetPolicyName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrTargetPolicyDescription, out int lNewPolicyID);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("transitStatvalPolicy")]
        long transitStatvalPolicy(int lSessionID, int lSourcePolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidTargetMot, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrTargetPolicyName, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] string wstrTargetPolicyDescription, out int lNewPolicyID);
        
        /// <summary>
        /// IdlSequence is combined with StringValue and WideChar(false), so the out array is an
        /// unbounded sequence of narrow IDL strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getEventPolicyTransitionMots")]
        long getEventPolicyTransitionMots(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidSourceMot, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidTargetMots);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getStatvalPolicyTransitionMots")]
        long getStatvalPolicyTransitionMots(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string uuidSourceMot, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidTargetMots);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAssignedMosSystemPolicy")]
        long getAssignedMosSystemPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidMos);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAssignedMotsSystemPolicy")]
        long getAssignedMotsSystemPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidMots);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAssignedDCsSystemPolicy")]
        long getAssignedDCsSystemPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] out string[] seqUuidDCs);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getAssignedMNsSystemPolicy")]
        long getAssignedMNsSystemPolicy(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out string[] seqUuidMNs);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getMeHistory")]
        long getMeHistory(int lSessionID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] string strUuidME, out tGHistoryManagement.IHistory orHistoryManager);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getSystemPolicyHistory")]
        long getSystemPolicyHistory(int lSessionID, out tGHistoryManagement.IHistory orHistoryManager);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyAssignedMEs")]
        long getPolicyAssignedMEs(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(false)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out string[] seqDynUuidMe);
        
        /// <summary>
        /// Returns tGCommon.ShortObjInfo structs, whereas getPolicyAssignedMEs returns bare narrow
        /// UUID strings.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyAssignedStaticMEs")]
        long getPolicyAssignedStaticMEs(int lSessionID, int lPolicyID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.ShortObjInfo[] seqStaticUuid_Type_Me);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getCollectingStatValPolicies")]
        long getCollectingStatValPolicies(int lSessionID, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0L)] out tGCommon.SIdWNamePair[] seqSVP_ID_Name);
    }
    
    /// <summary>
    /// Mirrors IEventPolicy's policy-data operations, with SStatValPolicy in place of SEventPolicy
    /// and deletePolicy in place of deleteEventPolicy, and has no rule operations. It takes
    /// lTransID before lSessionID, as IEventPolicy does.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGEventManagement/IStatValPolicy:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IStatValPolicy : tGServer.IAccessControlled, Ch.Elca.Iiop.Idl.IIdlEntity {
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPolicyData")]
        long getPolicyData(int lSessionID, out SStatValPolicy data);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("changePolicyData")]
        long changePolicyData(int lTransID, int lSessionID, SStatValPolicy data);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("updateDB")]
        long updateDB(int lTransID, int lSessionID);
        
        /// <summary>
        /// Calls are dispatched by the IDL operation name recorded in FromIdlName, so declaring
        /// this before deletePolicy has no effect on the wire.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("CommitPolicy")]
        long CommitPolicy(int lTransID, int lSessionID, bool bCommitOK);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("deletePolicy")]
        long deletePolicy(int lTransID, int lSessionID);
    }
}

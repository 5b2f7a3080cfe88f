/*
 * Declares the remote interface tGEventManagement/ISystemPolicy, used through IIOP.NET to read and
 * change a system policy and its rules, together with three IDL enums of the same module. Calls
 * that only read take a session id alone, while calls that change data take a transaction id
 * first. Every operation returns a long status and hands data back through out parameters.
 */
using System;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement {

/// <summary>
/// ConcreteInterface marks it as an ordinary CORBA object interface, reached through a remote
/// reference. It also inherits the operations of tGServer.IAccessControlled.
/// </summary>
[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:tGEventManagement/ISystemPolicy:1.0")]
public interface ISystemPolicy : tGServer.IAccessControlled, IIdlEntity {
    /// <summary>
    /// FromIdlName fixes the operation name sent in requests, so renaming the C# method leaves the
    /// wire name as given here.
    /// </summary>
    [FromIdlName("getPolicyData")]
    long getPolicyData(
            int lSessionID, 
            out SSystemPolicy data
        );

    [FromIdlName("changePolicyData")]
    long changePolicyData(
            int lTransID, 
            int lSessionID, 
            SSystemPolicy data
        );

    [FromIdlName("updateDB")]
    long updateDB(
            int lTransID, 
            int lSessionID
        );

    /// <summary>
    /// IdlSequence(0) declares an unbounded sequence, so the returned rule array may have any
    /// length, including zero.
    /// </summary>
    [FromIdlName("getAllRulesEx")]
    long getAllRulesEx(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out SRuleEx[] rules
        );

    [FromIdlName("getRuleEx")]
    long getRuleEx(
            int lSessionID, 
            int lRuleID, 
            out SRuleEx rule
        );

    [FromIdlName("getRuleExecutionOrder")]
    long getRuleExecutionOrder(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out int[] seqRuleIds
        );

    [FromIdlName("setRuleRanking")]
    long setRuleRanking(
            int lTransID, 
            int lSessionID, 
            int lRuleID, 
            int lRank
        );

    [FromIdlName("getRuleRankList")]
    long getRuleRankList(
            int lSessionID, 
            [IdlSequenceAttribute(0)] out SRuleIdRankPair[] seqRank
        );

    [FromIdlName("createRule")]
    long createRule(
            int lTransID, 
            int lSessionID, 
            SRuleEx rule, 
            out int lRuleID, 
            out int lRank
        );

    [FromIdlName("changeRule")]
    long changeRule(
            int lTransID, 
            int lSessionID, 
            SRuleEx rule, 
            out int lRuleID, 
            out int lRank
        );

    /// <summary>
    /// Takes no transaction id, unlike createRule and changeRule, yet returns the same rule id and
    /// rank plus Remarks.
    /// </summary>
    [FromIdlName("validateRule")]
    long validateRule(
            int lSessionID, 
            SRuleEx rule, 
            out int Remarks, 
            out int lRuleID, 
            out int lRank
        );

    [FromIdlName("deleteRule")]
    long deleteRule(
            int lTransID, 
            int lSessionID, 
            int lRuleID
        );

    [FromIdlName("deleteSystemPolicy")]
    long deleteSystemPolicy(
            int lTransID, 
            int lSessionID
        );

    [FromIdlName("CommitPolicy")]
    long CommitPolicy(
            int lTransID, 
            int lSessionID, 
            bool bCommitOK
        );
}


[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/THOperator:1.0")]
public enum THOperator : int {
    /// <summary>
    /// IdlEnum members travel as their numbers, so each member must keep its number for the peer to
    /// decode it.
    /// </summary>
    THOP_GT = 0,
    THOP_LT = 1,
    THOP_EQ = 2,
    /// <summary>
    /// 3, 4 and 5 equal the ConstVal shorts of the THOP classes in MoniCntClientDefs.
    /// </summary>
    THOP_LTOREQ = 3,
    THOP_GTOREQ = 4,
    THOP_NEQ = 5
}


[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/eEventDupType:1.0")]
public enum eEventDupType : int {
    EVDT_NORMAL = 0,
    EVDT_INITIAL = 1,
    EVDT_INITIAL_STORED_DUPS = 2,
    EVDT_DUPLICATE = 3
}


[Serializable]
[IdlEnum]
[RepositoryID("IDL:tGEventManagement/eEvtMemberID:1.0")]
public enum eEvtMemberID : int {
    /// <summary>
    /// The members run without gaps from 0 to 15.
    /// </summary>
    EMID_EVT_SRC = 0,
    EMID_EVT_TYPE = 1,
    EMID_EVT_ID = 2,
    EMID_EVT_UUIDMO = 3,
    EMID_CAT = 4,
    EMID_CLS = 5,
    EMID_MSG = 6,
    EMID_ADD_MSG = 7,
    EMID_USR = 8,
    EMID_SRV_TIME = 9,
    EMID_CREATE_TIME = 10,
    EMID_DVAL = 11,
    EMID_SEV = 12,
    EMID_STATE = 13,
    EMID_EXTENSION = 14,
    EMID_DUPINFO = 15
}


}

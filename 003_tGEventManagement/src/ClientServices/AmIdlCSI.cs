/*
 * Declares the IIOP.NET mappings a client uses to log in, hold a session and reach the server's
 * managers, with the Ch.Elca.Iiop.Idl attributes supplying the IDL details.
 * AM_IDM_SessionMgr.IDM_login returns an Int32 session ID together with an AM_ISessionManager
 * reference and an IClientServices reference. Most methods of the other two interfaces take such
 * an ID as their first argument. Each interface is an abstract IDL interface. Remote peers
 * identify each one by its RepositoryID string.
 */
namespace ClientServices
{
using System;
using Ch.Elca.Iiop.Idl;

#pragma warning disable 1591

/// <summary>
/// Adds event registration and plugin licensing to ISessionManager. Every method here except
/// getAmVersion is scoped by a session ID.
/// </summary>
[InterfaceType(IdlTypeInterface.AbstractInterface)]
[RepositoryID("IDL:ClientServices/AM_ISessionManager:1.0")]
public interface AM_ISessionManager: ISessionManager, IIdlEntity {
  long getAmVersion(
    out tGCommon.SVersion VersionStruct,
    out System.Boolean bLoginPossible);
  /// <summary>
  /// Two ways to subscribe orClient. This one passes the last event ID the client already knows.
  /// registerForEventsEx does not take that ID and instead returns the open events through
  /// openEventsSeq as an unbounded sequence.
  /// </summary>
  long registerForEvents(
    System.Int32 lSessionID,
    System.Int32 lLastKnownEventID,
    ServerServices.IEventClient orClient);
  long registerForEventsEx(
    System.Int32 lSessionID,
    ServerServices.IEventClient orClient,
    [IdlSequence(0)] out tGEventManagement.SOpEvME[] openEventsSeq);
  long unregister(
    System.Int32 lSessionID);
  /// <summary>
  /// Mixes string kinds. The feature string and the returned LicenseHandle are narrow strings
  /// (WideChar(false)), while the description is wide. The handle comes back in the same narrow
  /// form that releasePluginLicense takes.
  /// </summary>
  long acquirePluginLicense(
    System.Int32 lSessionID,
    [WideChar(false)] [StringValue] System.String strFeatureStringEncrypted,
    [WideChar(true)] [StringValue] System.String wstrPluginDescription,
    [WideChar(false)] [StringValue] out System.String LicenseHandle,
    out System.Boolean bLicenseGranted);
  long releasePluginLicense(
    System.Int32 lSessionID,
    [WideChar(false)] [StringValue] System.String LicenseHandle);
}

/// <summary>
/// Hands out per-session manager references. Each getter takes the session ID and delivers its
/// reference through an out parameter, next to the long result.
/// </summary>
[InterfaceType(IdlTypeInterface.AbstractInterface)]
[RepositoryID("IDL:ClientServices/AM_IClientServices:1.0")]
public interface AM_IClientServices: IClientServices, IIdlEntity {
  long getAMInfoManager(
    System.Int32 lSessionId,
    out tGAMServer.AM_IInfoManager orInfoManager);
  long getNodeManager(
    System.Int32 lSessionId,
    out tGAMServer.INodeManager orNodeManager);
  long getDataTypeManager(
    System.Int32 lSessionId,
    out tGAMServer.IDataTypeManager orDataTypeManager);
  long getEventManager(
    System.Int32 lSessionId,
    out tGEventManagement.IClientEventManager orClientEventManager);
  long getActionManager(
    System.Int32 lSessionId,
    out tGActionManagement.IActionManager orActionManager);
  long getPolicyManager(
    System.Int32 lSessionId,
    out tGEventManagement.IPolicyManager orPolicyManager);
  long getScheduler(
    System.Int32 lSessionId,
    out tGScheduler.IScheduler orScheduler);
  long gettGInstaller(
    System.Int32 lSessionId,
    out tGInstaller.ItGInstaller ortGInstaller);
  long getStatValManager(
    System.Int32 lSessionId,
    out tGStatValManagement.IStatValManager orStatValMgr);
  long getRefCfgManager(
    System.Int32 lSessionId,
    out tGAMRefCfg.IRefCfgMgr orRefCfgMgr);
  long getEventTestInterface(
    System.Int32 lSessionId,
    out tGEventManagement.IAgtDCEventMgr orEventMgr);
  long getReportServerURL(
    System.Int32 lSessionId,
    [WideChar(false)] [StringValue] out System.String strURL,
    [WideChar(false)] [StringValue] out System.String strReportWebServerURL);
  long getSystemHistory(
    System.Int32 lSessionId,
    System.Int32 lHistoryType,
    out tGHistoryManagement.IHistory orHistoryManager);
  long getFactoryCalendars(
    System.Int32 lSessionID,
    [IdlSequence(0)] out tGCommon.SWNameUUIDPair[] seqFactoryCalendar);
  long getServerOptions(
    System.Int32 lSessionId,
    [IdlSequence(0)] out SServerOption[] seqOptionList);
  /// <summary>
  /// getServerOptions and setServerOptions move the whole option list as an unbounded sequence. The
  /// ByID pair reads or writes a single SServerOption.
  /// </summary>
  long setServerOptions(
    System.Int32 lSessionId,
    [IdlSequence(0)] SServerOption[] seqOptionList);
  long getServerOptionByID(
    System.Int32 lSessionId,
    System.Int32 lOptID,
    out SServerOption _Option);
  long setServerOptionByID(
    System.Int32 lSessionId,
    SServerOption _Option);
  long checkDbMaintenanceRights(
    System.Int32 lSessionID,
    out System.Boolean bHasRights);
  long getDbMaintenancePlan(
    System.Int32 lSessionID,
    [IdlSequence(0)] out AM_IClientServices_package.SDB_MaintenancePlanItem[] plan);
  long setDbMaintenancePlan(
    System.Int32 lSessionID,
    [IdlSequence(0)] AM_IClientServices_package.SDB_MaintenancePlanItem[] plan);
  long forceDbOperation(
    System.Int32 lSessionID,
    System.Int16 index,
    System.Int16 startDelaySeconds);
}

[InterfaceType(IdlTypeInterface.AbstractInterface)]
[RepositoryID("IDL:ClientServices/AM_IDM_SessionMgr:1.0")]
public interface AM_IDM_SessionMgr: IIdlEntity {
  /// <summary>
  /// The session manager comes back as the AM_ISessionManager subtype, but the client-services
  /// reference is typed only as the base IClientServices. Callers that need AM_IClientServices
  /// members must cast it.
  /// </summary>
  long IDM_login(
    IDMClientServices.IIDMClientServices orIDMCltSrv,
    [WideChar(false)] [StringValue] System.String strClientHost,
    System.Int32 lClientType,
    ServerServices.IPinger orPinger,
    tGCommon.SVersion sClientVersion,
    out System.Int32 lSessionId,
    out AM_ISessionManager orSessionManager,
    out IClientServices orClientService);
  /// <summary>
  /// Unlike the other operations in this file it returns Int32 rather than long. All three of its
  /// string results are narrow strings.
  /// </summary>
  System.Int32 getDatabaseInstanceInfo(
    [StringValue] [WideChar(false)] System.String strApplication,
    [StringValue] [WideChar(false)] System.String strClientHost,
    [WideChar(false)] [StringValue] System.String strClientversion,
    [WideChar(false)] [StringValue] out System.String strHostDB,
    [WideChar(false)] [StringValue] out System.String strNameDB,
    [StringValue] [WideChar(false)] out System.String strInstanceDB);
  /// <summary>
  /// Has the same signature as AM_ISessionManager.getAmVersion and likewise takes no session ID.
  /// </summary>
  long getAmVersion(
    out tGCommon.SVersion VersionStruct,
    out System.Boolean bLoginPossible);
}
}

/*
 * Declares the IIOP.NET client-side mappings of two CORBA interfaces for a remote
 * object-management server, plus three authentication interfaces. In these declarations, the
 * kerberos and windows methods of the session manager return a session id and an
 * IIDMClientServices reference directly. Its sspi, ntlm and idm methods instead return an
 * authentication object, and that object's acceptSecurityContext or response call yields the
 * session id and reference. IIDMClientServices then hands out references to the user, file,
 * privilege, object, company, component, calendar and plugin interfaces. Every method returns a C#
 * long, which maps to a 64-bit IDL value, and passes its results back through out parameters.
 */
namespace IDMClientServices {
  using Ch.Elca.Iiop.Idl;

  /// <summary>
  /// The repository id is the type identity sent over IIOP, so it must match the server's IDL.
  /// FromIdlName on each member fixes the operation name placed in requests, so renaming a C#
  /// method does not change the call on the wire.
  /// </summary>
  [RepositoryID("IDL:IDMClientServices/IIDMClientServices:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IIDMClientServices : ClientServices.IClientServices, IIdlEntity {
    [FromIdlName("getUser")]
    long getUser(out IDMUserMgmnt.IUser orUser);
    [FromIdlName("getApplicationFile")]
    long getApplicationFile(out IDMFileMgmnt.IApplicationFile orApplicationFile);
    [FromIdlName("getUserFile")]
    long getUserFile(out IDMUserMgmnt.IUserFile orUserFile);
    [FromIdlName("getUserManagement")]
    long getUserManagement(out IDMUserMgmnt.IUserManagement orUserManagement);
    [FromIdlName("getPrivilegeManagement")]
    long getPrivilegeManagement(out IDMPrivilegeMgmnt.IPrivilegeManagement orPrivilegeManagement);
    [FromIdlName("getObjectManagement")]
    long getObjectManagement(out IDMObjectMgmnt.IObjectManagement orObjectManagement);
    [FromIdlName("getCompanyManagement")]
    long getCompanyManagement(out IDMCompanyMgmnt.ICompanyManagement orCompanyManagement);
    [FromIdlName("getComponentManagement")]
    long getComponentManagement(out IDMComponentMgmnt.IComponentManagement orCompanyManagement);
    [FromIdlName("getCalendarManagement")]
    long getCalendarManagement(out IDMTimeMgmnt.ICalendarManagement orCalendarManagement);
    /// <summary>
    /// nVersion is passed through to the server, and the result comes back as an envelope sequence.
    /// getAllUsersOfDomain uses the same shape for a single domain.
    /// </summary>
    [FromIdlName("getAllDomains")]
    long getAllDomains(int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    /// <summary>
    /// WideChar(true) together with StringValue marshals the string as an IDL wstring. The uuid
    /// strings elsewhere use WideChar(false), which gives a narrow IDL string.
    /// </summary>
    [FromIdlName("getAllUsersOfDomain")]
    long getAllUsersOfDomain([StringValue, WideChar(true)] string wstrDomain, int nVersion, out IDMCommon.SEnvelopeSeq sEnvelopeSeq);
    /// <summary>
    /// Passes a reference to a notification object that the server can call back, with bNotifySelf
    /// sent as a plain boolean alongside it.
    /// </summary>
    [FromIdlName("setIdmNotificationInterface")]
    long setIdmNotificationInterface(ServerServices.IIDMNotification orIdmNotification, bool bNotifySelf);
    [FromIdlName("getIdmMessage")]
    long getIdmMessage(int lMessageId, out ClientServices.ServerMessage sMessage);
    [FromIdlName("getPluginRepository")]
    long getPluginRepository(out IDMPluginMgmnt.IPluginRepository orPluginRepository);
  }

  /// <summary>
  /// Every login method here takes a wide host name or login struct. All of them except
  /// windowsAuthenticationLight also pass an IPinger reference to the server.
  /// </summary>
  [RepositoryID("IDL:IDMClientServices/IIDMSessionManager:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IIDMSessionManager : ClientServices.ISessionManager, IIdlEntity {
    [FromIdlName("sspiAuthentication")]
    long sspiAuthentication([StringValue, WideChar(true)] string wstrHostName, [WideChar(true), StringValue] string wstrPackage, [StringValue, WideChar(true)] string wstrPackageList, ServerServices.IPinger orPinger, out IDMClientServices.ISspiAuthentication orSspiAuthentication);
    [FromIdlName("ntlmAuthentication")]
    long ntlmAuthentication([StringValue, WideChar(true)] string wstrHostName, ServerServices.IPinger orPinger, out IDMClientServices.INtlmAuthentication orNtlmAuthentication);
    /// <summary>
    /// This is a single-call login: the ticket bytes go out as an IDL octet sequence, and the
    /// session id and client services come back directly, with no separate authentication object.
    /// </summary>
    [FromIdlName("kerberosAuthentication")]
    long kerberosAuthentication([StringValue, WideChar(true)] string wstrHostName, [IdlSequence(0)] byte[] seqServerTicket, ServerServices.IPinger orPinger, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
    [FromIdlName("windowsAuthentication")]
    long windowsAuthentication(ClientServices.LoginStruct sLoginData, ServerServices.IPinger orPinger, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
    /// <summary>
    /// It has the same inputs and outputs as windowsAuthentication, except that an int lTimeout
    /// takes the place of the IPinger reference.
    /// </summary>
    [FromIdlName("windowsAuthenticationLight")]
    long windowsAuthenticationLight(ClientServices.LoginStruct sLoginData, int lTimeout, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
    [FromIdlName("idmAuthentication")]
    long idmAuthentication([StringValue, WideChar(true)] string wstrUserName, [WideChar(true), StringValue] string wstrHostName, ServerServices.IPinger orPinger, out IDMClientServices.IIdmAuthentication orIdmAuthentication);
    /// <summary>
    /// These queries take no session id, unlike the client services that the login methods return.
    /// </summary>
    [FromIdlName("enumerateSecurityPackages")]
    long enumerateSecurityPackages([StringValue, WideChar(true), IdlSequence(0)] out string[] seqSecurityPackages);
    [FromIdlName("getTimeInterface")]
    long getTimeInterface(out IDMTimeMgmnt.ITime orTime);
    [FromIdlName("getSupportedLanguages")]
    long getSupportedLanguages([IdlSequence(0)] out IDMCommon.SLanguage[] seqLanguages);
    [FromIdlName("getKerberosPrincipal")]
    long getKerberosPrincipal([WideChar(true), StringValue] out string wstrKerberosPrincipal);
  }

  [RepositoryID("IDL:IDMClientServices/IIdmAuthentication:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IIdmAuthentication : tGMisc.IMisc, IIdlEntity {
    /// <summary>
    /// negotiate returns a 64-bit value through ullNonce. In this interface, response is the only
    /// member that returns the session id and the IIDMClientServices reference.
    /// </summary>
    [FromIdlName("negotiate")]
    long negotiate(out long ullNonce);
    [FromIdlName("response")]
    long response([IdlSequence(0)] byte[] seqResponse, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
  }

  [RepositoryID("IDL:IDMClientServices/INtlmAuthentication:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface INtlmAuthentication : tGMisc.IMisc, IIdlEntity {
    /// <summary>
    /// Unlike IIdmAuthentication, negotiate here sends a byte sequence and receives the nonce as
    /// bytes, while response has the same signature in both interfaces.
    /// </summary>
    [FromIdlName("negotiate")]
    long negotiate([IdlSequence(0)] byte[] seqNegotiation, [IdlSequence(0)] out byte[] seqNonce);
    [FromIdlName("response")]
    long response([IdlSequence(0)] byte[] seqResponse, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
  }

  [RepositoryID("IDL:IDMClientServices/ISspiAuthentication:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface ISspiAuthentication : tGMisc.IMisc, IIdlEntity {
    /// <summary>
    /// One call takes an input token and returns an output token together with the session id and
    /// the client services reference, all in the same reply.
    /// </summary>
    [FromIdlName("acceptSecurityContext")]
    long acceptSecurityContext([IdlSequence(0)] byte[] seqInputToken, [IdlSequence(0)] out byte[] seqOutputToken, out int lSessionId, out IDMClientServices.IIDMClientServices orIdmClientServices);
  }
}

/*
 * Declares the IIOP.NET mappings of the CORBA interfaces a client uses to log in and then reach
 * the management services. IIDMSessionManager is the entry point. Its Kerberos and Windows
 * operations hand back a session id and an IIDMClientServices reference directly. Its NTLM and IDM
 * operations instead hand back an intermediate object, and that object's response operation yields
 * the session id and reference. IIDMClientServices then gives out references to the user,
 * privilege, object, company, component and calendar management interfaces. Every operation
 * returns a long and passes its results through out parameters, which map to IDL out arguments.
 */
using Ch.Elca.Iiop.Idl;


namespace IDMClientServices {
    /// <summary>
    /// The repository id names this interface in the IDL type system, so client and server must
    /// agree on it for references to match.
    /// </summary>
    [RepositoryIDAttribute("IDL:IDMClientServices/IIDMClientServices:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IIDMClientServices : ClientServices.IClientServices, Ch.Elca.Iiop.Idl.IIdlEntity {

        [FromIdlName("getUser")]
        long getUser(
            out IDMUserMgmnt.IUser orUser);

        [FromIdlName("getUserFile")]
        long getUserFile(
            out IDMUserMgmnt.IUserFile orUserFile);

        [FromIdlName("getUserManagement")]
        long getUserManagement(
            out IDMUserMgmnt.IUserManagement orUserManagement);

        [FromIdlName("getPrivilegeManagement")]
        long getPrivilegeManagement(
            out IDMPrivilegeMgmnt.IPrivilegeManagement orPrivilegeManagement);

        [FromIdlName("getObjectManagement")]
        long getObjectManagement(
            out IDMObjectMgmnt.IObjectManagement orObjectManagement);

        [FromIdlName("getCompanyManagement")]
        long getCompanyManagement(
            out IDMCompanyMgmnt.ICompanyManagement orCompanyManagement);

        [FromIdlName("getComponentManagement")]
        long getComponentManagement(
            out IDMComponentMgmnt.IComponentManagement orCompanyManagement);

        [FromIdlName("getCalendarManagement")]
        long getCalendarManagement(
            out IDMTimeMgmnt.ICalendarManagement orCalendarManagement);

        /// <summary>
        /// Takes a version number with the request and returns the domains packed in an envelope
        /// sequence rather than as typed structures.
        /// </summary>
        [FromIdlName("getAllDomains")]
        long getAllDomains(
            int nVersion, 
            out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// WideChar(true) marshals the domain name as an IDL wstring rather than a narrow string.
        /// </summary>
        [FromIdlName("getAllUsersOfDomain")]
        long getAllUsersOfDomain(
            [WideChar(true)]
            [StringValue()]
            string wstrDomain, 
            int nVersion, 
            out IDMCommon.SEnvelopeSeq sEnvelopeSeq);

        /// <summary>
        /// Hands the server a notification callback reference, with bNotifySelf sent alongside as a
        /// plain flag.
        /// </summary>
        [FromIdlName("setIdmNotificationInterface")]
        long setIdmNotificationInterface(
            ServerServices.IIDMNotification orIdmNotification, 
            bool bNotifySelf);
    }

    [RepositoryIDAttribute("IDL:IDMClientServices/IIDMSessionManager:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IIDMSessionManager : ClientServices.ISessionManager, Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Unlike the Kerberos and Windows operations, this returns an INtlmAuthentication object
        /// rather than a session. The caller must finish the exchange through that object's
        /// negotiate and response operations.
        /// </summary>
        [FromIdlName("ntlmAuthentication")]
        long ntlmAuthentication(
            [WideChar(true)]
            [StringValue()]
            string wstrHostName, 
            ServerServices.IPinger orPinger, 
            out INtlmAuthentication orNtlmAuthentication);

        /// <summary>
        /// IdlSequence(0) makes the server ticket an unbounded IDL octet sequence.
        /// </summary>
        [FromIdlName("kerberosAuthentication")]
        long kerberosAuthentication(
            [WideChar(true)]
            [StringValue()]
            string wstrHostName, 
            [IdlSequence(0)]
            byte[] seqServerTicket, 
            ServerServices.IPinger orPinger, 
            out int lSessionId, 
            out IIDMClientServices orIdmClientServices);

        [FromIdlName("windowsAuthentication")]
        long windowsAuthentication(
            ClientServices.LoginStruct sLoginData, 
            ServerServices.IPinger orPinger, 
            out int lSessionId, 
            out IIDMClientServices orIdmClientServices);
        
        /// <summary>
        /// Same inputs and outputs as windowsAuthentication, except that an int timeout takes the
        /// place of the IPinger reference.
        /// </summary>
        [FromIdlName("windowsAuthenticationLight")]
        long windowsAuthenticationLight(
            ClientServices.LoginStruct sLoginData, 
            int lTimeout, 
            out int lSessionId, 
            out IIDMClientServices orIdmClientServices);

        /// <summary>
        /// Takes a user name and host name as wide strings and, like ntlmAuthentication, returns an
        /// authentication object instead of a session id.
        /// </summary>
        [FromIdlName("idmAuthentication")]
        long idmAuthentication(
            [WideChar(true)]
            [StringValue()]
            string wstrUserName, 
            [WideChar(true)]
            [StringValue()]
            string wstrHostName, 
            ServerServices.IPinger orPinger, 
            out IIdmAuthentication orIdmAuthentication);

        [FromIdlName("enumerateSecurityPackages")]
        long enumerateSecurityPackages(
            [WideChar(true)]
            [StringValue()]
            [IdlSequence(0)]
            out string[] seqSecurityPackages);

        [FromIdlName("getTimeInterface")]
        long getTimeInterface(
            out IDMTimeMgmnt.ITime orTime);

        [FromIdlName("getSupportedLanguages")]
        long getSupportedLanguages(
            [IdlSequence(0)]
            out IDMCommon.SLanguage[] seqLanguages);

        [FromIdlName("getKerberosPrincipal")]
        long getKerberosPrincipal(
            [WideChar(true)]
            [StringValue()]
            out string wstrKerberosPrincipal);
    }

    [RepositoryIDAttribute("IDL:IDMClientServices/IIdmAuthentication:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IIdmAuthentication : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// negotiate yields a 64-bit value in ullNonce. Only response produces the session id and
        /// the client services reference.
        /// </summary>
        [FromIdlName("negotiate")]
        long negotiate(out long ullNonce);

        [FromIdlName("response")]
        long response(
            [IdlSequence(0)]
            byte[] seqResponse, 
            out int lSessionId, 
            out IIDMClientServices orIdmClientServices);
    }

    [RepositoryIDAttribute("IDL:IDMClientServices/INtlmAuthentication:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface INtlmAuthentication : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Both directions of the negotiate exchange are opaque unbounded byte sequences.
        /// </summary>
        [FromIdlName("negotiate")]
        long negotiate(
            [IdlSequence(0)]
            byte[] seqNegotiation, 
            [IdlSequence(0)]
            out byte[] seqNonce);

        [FromIdlName("response")]
        long response(
            [IdlSequence(0)]
            byte[] seqResponse, 
            out int lSessionId, 
            out IIDMClientServices orIdmClientServices);
    }
}

/*
 * Logs in to an AM server either directly or through an IDM system, then fetches the remote
 * manager interfaces that the rest of the library uses for that session. EstablishIdmConnection
 * stores the IDM system and the target server UUID, connects with the idm_si login type, and on
 * success checks that the server version is in a supported range. The Login override picks
 * Login_Legacy or Login_IDM by login type. Both paths obtain a session ID and a client-services
 * object and then call InitInterfaces, which fetches the server UUID and four core managers. The
 * core getters throw unless the session is Active, while the four additional managers are fetched
 * on first access and cached until InvalidateInterfaces clears every AM field.
 */
using System;
using ClientServices;
using Zalvarex.Idm.Appcon;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// This class represents a AM server session and manages all AM specific
	/// servant connections.
	/// <seealso cref="T:Zalvarex.Utils.Appcon.SessionBase"/>
	/// </summary>
	public class AmSession : SessionBase
	{
		#region Members

		#region variable members for the interfaces
		/// <summary>
		/// The AM SessionManager interface.
		/// </summary>
		private ClientServices.AM_ISessionManager m_AmSessionManager = null;
		
		/// <summary>
		/// The AM ClientServices interface.
		/// </summary>
		private ClientServices.AM_IClientServices m_AmClientServices = null;
		
		/// <summary>
		/// The AM InfoManager interface.
		/// </summary>
		private tGAMServer.AM_IInfoManager m_AmInfoManager = null;

		/// <summary>
		/// The AM EventManager interface.
		/// </summary>
		private tGEventManagement.IClientEventManager m_AmEventManager = null;
		/// <summary>
		/// The AM NodeManager interface.
		/// </summary>
		private tGAMServer.INodeManager m_AmNodeManager = null;

		/// <summary>
		/// The AM DataTypeManager interface.
		/// </summary>
		private tGAMServer.IDataTypeManager m_AmDataTypeManager = null;

		/// <summary>
		/// The AM StatValManger interface.
		/// </summary>
		private tGStatValManagement.IStatValManager m_AmStatValManager = null;
		#endregion

		#region variable members for the additional interfaces
		/// <summary>
		/// The AM ActionManager interface.
		/// </summary>
		private tGActionManagement.IActionManager m_AmActionManagement = null;

		/// <summary>
		/// The AM AgentManager interface.
		/// </summary>
		private tGEventManagement.IAgtDCEventMgr m_AmAgentDcEventManager = null;

		/// <summary>
        /// The AM JobManager interface.
		/// </summary>
		private tGJobManagement.IJobManager m_AmJobManager = null;

		/// <summary>
        /// The AM PolicyManager interface.
		/// </summary>
		private tGEventManagement.IPolicyManager m_AmPolicyManager = null;

		#endregion

		#region member variables for IDM
		/// <summary>
		/// The IDM session object.
		/// Valid and != Null only if login to AM server is requested via IDM server.
		/// </summary>
		private IdmSystem m_IdmSystem = null;
		/// <summary>
		/// The AM server component UUID. Is used for IDM server managed AM server connections.
		/// </summary>
		string m_IdmRegisteredServerUUID = null;
		#endregion

		#endregion
		
		#region Constructors, destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AmSession"/> class.
		/// </summary>
		/// <param name="conParams">
		/// Parameters required to connect to a specific server and agent.
		/// </param>
		public AmSession(ConnectionParams conParams) : base(conParams)
		{
		}

		#endregion

		#region Public Methods

        /// <summary>
        /// Establishes the IDM connection.
        /// </summary>
        /// <param name="IdmSys">The idm system.</param>
        /// <param name="ServerUUID">The server UUID.</param> 
        /// <returns>See generic return codes.</returns>
        public ACReturn EstablishIdmConnection(IdmSystem IdmSys, string ServerUUID)
		{
			ACReturn retVal = null;

			// must be set before (indirectly) calling Login method
			m_IdmSystem = IdmSys;
			m_IdmRegisteredServerUUID = ServerUUID;

			// The idm_si type makes InitServerSessionManager skip the base set-up and makes Login
			// go through Login_IDM.
			LoginParams logParams = new LoginParams(eLoginType.idm_si);
			retVal = base.EstablishConnection(logParams);
			// The version check runs only after a successful connection; a connection error is
			// returned unchanged.
			if (!retVal.HasError)
				retVal = CheckAmServerVersion();

			return retVal;
		}

		#endregion
		
		#region Protected methods
		/// <summary>
		/// Accepts a half-open range: the server version must be at least the minimum supported
		/// version and below the first unsupported one. For example, with bounds 5.0 and 6.0, a
		/// server at 5.3 passes, while 4.9 and 6.0 are rejected and the session is logged out.
		/// </summary>
		private ACReturn CheckAmServerVersion()
		{
			tGCommon.SVersion ServerAppVersion;
			try
			{
				// If the session is not Active, the AMInfoManager getter throws
				// ConnectionStateException. The catch below handles it like any other exception:
				// it logs out and returns Err_AppconSysError.
				long corbaReturnValue = AMInfoManager.getTGVersion(SID, out ServerAppVersion);
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
					Zalvarex.Utils.Logger.Logger.Error("getTGVersion returned error: " + ret.Text);
					return ret;
				}
			}
			catch (System.Exception e)
			{
				Logout();
				Zalvarex.Utils.Logger.Logger.Exception(e);
				return new ACReturn(ACRetCode.Err_AppconSysError);
			}
				
			// This line is reached only when getTGVersion returned zero, so ServerAppVersion has
			// been assigned by the out parameter.
			System.Version ServerVersion = Utilities.SVersionToVersion(ServerAppVersion);
			System.Version AmServerVersionMinSupported = null;
			System.Version AmServerVersionMinUnsupported = null;
			try
			{
				// Both helpers can throw AmReturnException. Its ACReturn is returned after logging
				// out.
				AmServerVersionMinSupported = AssemblyInfo.GetMinAmServerVersion();
				AmServerVersionMinUnsupported = AssemblyInfo.GetMinAmServerUnsupportedVersion();
			} 
			catch (ACException.AmReturnException eAmReturnEx)
			{
				// other logout, because function is called after successful corba login
				Logout();
				return eAmReturnEx.ACReturn;
			}
				
				
			// logout if Am server version is not supported
			if ((ServerVersion < AmServerVersionMinSupported) ||
				(ServerVersion >= AmServerVersionMinUnsupported))
			{
                Logout();
				Zalvarex.Utils.Logger.Logger.Error("Am server version " + ServerVersion + " is not supported.");
				return new AMReturn(AMRetCode.Err_WrongAmServerVersion);
			}
			
			return new ACReturn();
		}

		/// <summary>
		/// Legacy logins use the base session-manager set-up. IDM logins only need m_IdmSystem,
		/// because Login_IDM gets its session manager from the IDM component list. Any other login
		/// type gets a plain new ACReturn here.
		/// </summary>
		protected internal override ACReturn InitServerSessionManager()
		{
			if (m_LoginParams.ConType == eLoginType.am_si)
				return base.InitServerSessionManager();
			else if (m_IdmSystem == null)
			{
				return new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier);
			}
			else
				return new ACReturn();
		}

		/// <summary>
		/// Any exception thrown by either login path, including a failed interface cast, is logged
		/// and turned into Err_AppconSysError. A login type not named in the switch leaves retVal
		/// as the default-constructed ACReturn.
		/// </summary>
		protected internal override ACReturn Login() 
		{
			ACReturn retVal = new ACReturn();
			try
			{
				switch (m_LoginParams.ConType)
				{
					case eLoginType.am_si:
						retVal = this.Login_Legacy();
						break;
					case eLoginType.idm_si:
					case eLoginType.idm_dn:
					case eLoginType.idm_uuid:
						retVal = this.Login_IDM();
						break;
				}
			}
			catch (Exception e)
			{
				Zalvarex.Utils.Logger.Logger.Exception(e);
				return new ACReturn(ACRetCode.Err_AppconSysError);
			}

			return retVal;
		}

		/// <summary>
		/// Reconnects the IDM session if it is down, then builds a marked client version and finds
		/// the AM component whose instance UUID matches m_IdmRegisteredServerUUID. It logs in
		/// through that component's session manager and then initialises the interfaces. A null
		/// m_IdmSystem, an unmatched UUID or missing client services each give
		/// Err_InvalidServerInstanceSpecifier.
		/// </summary>
		private ACReturn Login_IDM()
		{
			// go via the session manager of the respective server
			if (m_IdmSystem != null)
			{
				// if the server connection is down ...
				if (!m_IdmSystem.SessionBase.IsConnected)
				{
					// ... try to get it back
					ACReturn retVal = m_IdmSystem.IdmSession.ReEstablishConnection();
					// If reconnecting the IDM session fails, that error is returned and no AM
					// login is attempted.
					if (retVal.HasError)
						return retVal;
				}

				// try to get am-specific version number
				System.Version asVersion = null;
				try
				{
					// GetAssemblyFileVersion can throw AmReturnException; its ACReturn becomes the
					// login result.
					asVersion = AssemblyInfo.GetAssemblyFileVersion();
				} 
				catch (ACException.AmReturnException eAmReturnEx)
				{
					return eAmReturnEx.ACReturn;
				}
				tGCommon.SVersion sversion = Utilities.VersionToSVersion(asVersion);
				// For example, an assembly build of 12 is sent as 5012, while Login_Legacy sends
				// the build unchanged.
				sversion.iBuild += 5000;	// special IDM client version numbering method to reveal this Am AppCon!!!
				
				// get am component
				IdmComponentList components = m_IdmSystem.ComponentManager.GetComponentListAm();
				IdmComponentListEntry IdmTargetComponent = null;
				// A linear search that keeps the first entry whose instance UUID matches. If
				// nothing matches, IdmTargetComponent stays null and the error branch below runs.
				foreach (IdmComponentListEntry c in components)
				{
					if (c.UuidComponentInstance == m_IdmRegisteredServerUUID)
					{
						IdmTargetComponent = c;
						break;
					}
				}

				if (IdmTargetComponent != null)
				{
					// login to am server via IDM server
					AM_IDM_SessionMgr amSessionMgr = (AM_IDM_SessionMgr)IdmTargetComponent.AnySessionManager;
					string clientName = System.Net.Dns.GetHostName();
					ClientServices.IClientServices clientServices;
					// Sends the IDM session's client services, the local host name, the client
					// type, a pinger bound to this session and the marked version. On success it
					// fills m_SID, m_AmSessionManager and clientServices through out parameters.
					long corbaReturnValue = amSessionMgr.IDM_login(m_IdmSystem.IdmSession.IDMClientServices, clientName, (int)m_ConnectionParams.ClientType, new PingerBaseImpl(this), sversion, out m_SID, out m_AmSessionManager, out clientServices);
					if (corbaReturnValue != 0)
						return new ACReturn(corbaReturnValue, this);

					m_SessionManager = m_AmSessionManager;	// assign this for compatibility reasons
					// If the server returns an object that is not AM_IClientServices, this cast
					// throws InvalidCastException, which Login turns into Err_AppconSysError.
					m_AmClientServices = (ClientServices.AM_IClientServices)clientServices;
					m_ClientServicesBase = clientServices;
					
				}
				else
				{
					Zalvarex.Utils.Logger.Logger.Error("Can not find the selected AM Instance!");
					return new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier);
				}

				if (m_AmClientServices != null)
				{
					Zalvarex.Utils.Logger.Logger.Information(Priority.IMPORTANT, "Successfully connected! Logon Info: " + m_LoginParams.GetConnectionString());

					// Interfaces are fetched only once client services exist. Any error from
					// InitInterfaces aborts the login with that error.
					ACReturn iiRet = InitInterfaces();
					if (iiRet.HasError)
						return iiRet;
				}
				else 
				{
					Zalvarex.Utils.Logger.Logger.Error("The IDM login failed. So the m_AmClientServices interface in NULL!");
					return new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier);
				}
			}
			else
				return new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier);

			return new ACReturn();
		}

		/// <summary>
		/// Uses the session manager prepared by the base InitServerSessionManager. It fills a
		/// LoginStruct from the login parameters and sends the unmodified assembly version, so the
		/// session ID and client services come straight from that manager.
		/// </summary>
		private ACReturn Login_Legacy()
		{
			m_AmSessionManager = (ClientServices.AM_ISessionManager)m_SessionManager;

			ClientServices.LoginStruct LS = new LoginStruct();
			// The struct is passed by ref so SetupCorbaLogin can fill in the credentials and
			// connection data.
			m_LoginParams.SetupCorbaLogin(ref LS);
			System.Version asVersion = null;
			try
			{
				asVersion = AssemblyInfo.GetAssemblyFileVersion();
			} 
			catch (ACException.AmReturnException eAmReturnEx)
			{
				return eAmReturnEx.ACReturn;
			}
			tGCommon.SVersion sversion = Utilities.VersionToSVersion(asVersion);
			ClientServices.IClientServices clientServices;
			long corbaReturnValue = m_SessionManager.login(LS, (int)m_ConnectionParams.ClientType, new PingerBaseImpl(this), sversion, out m_SID, out clientServices);
			if (corbaReturnValue != 0)
				return new ACReturn(corbaReturnValue, this, false);

			m_AmClientServices = (ClientServices.AM_IClientServices)clientServices;
			m_ClientServicesBase = clientServices;

			if (m_AmClientServices != null) 
			{
				Zalvarex.Utils.Logger.Logger.Information(Priority.IMPORTANT, "Successfully connected! Logon Info: " + m_LoginParams.GetConnectionString());
				// assign ACSession related members
				ACReturn iiRet = InitInterfaces();
				if (iiRet.HasError)
					return iiRet;
			}

			return new ACReturn();
		}


		/// <summary>
		/// Calls the base set-up first, then fetches the server UUID and the node, info, data-type
		/// and stat-val managers in that order. m_AmClientServices and m_SID must already be set,
		/// which both login paths do before calling this. The first non-zero status is logged and
		/// returned. Managers fetched before that failure stay assigned until InvalidateInterfaces
		/// runs.
		/// </summary>
		protected internal override ACReturn InitInterfaces() 
		{
			// assign ACSession related members
			ACReturn retVal = base.InitInterfaces();
			// if failed, return with error
			if (retVal.HasError)
				return retVal;

			// Am related initialization
			long corbaReturnValue = m_AmClientServices.getServerUuid(m_SID, out m_DynUuidServer);
			if (corbaReturnValue != 0)
			{
				ACReturn ret = new ACReturn(corbaReturnValue, this, false);
				Zalvarex.Utils.Logger.Logger.Error("getServerUUID returned error: " + ret.Text);
				return ret;
			}

			corbaReturnValue = m_AmClientServices.getNodeManager(m_SID, out m_AmNodeManager);
			if (corbaReturnValue != 0)
			{
				ACReturn ret = new ACReturn(corbaReturnValue, this, false);
				Zalvarex.Utils.Logger.Logger.Error("getNodeManager returned error: " + ret.Text);
				return ret;
			}

			corbaReturnValue = m_AmClientServices.getAMInfoManager(m_SID, out m_AmInfoManager);
			if (corbaReturnValue != 0)
			{
				ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                Zalvarex.Utils.Logger.Logger.Error("getInfoManager returned error: " + ret.Text);
				return ret;
			}

			corbaReturnValue = m_AmClientServices.getDataTypeManager(m_SID, out m_AmDataTypeManager);
			if (corbaReturnValue != 0)
			{
				ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                Zalvarex.Utils.Logger.Logger.Error("getDataTypeManager returned error: " + ret.Text);
				return ret;
			}

			corbaReturnValue = m_AmClientServices.getStatValManager(m_SID, out m_AmStatValManager);
			if (corbaReturnValue != 0)
			{
				ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                Zalvarex.Utils.Logger.Logger.Error("getStatValManager returned error: " + ret.Text);
				return ret;
			}

			return new ACReturn();
		}


		/// <summary>
		/// Clears every AM interface field after the base fields. This includes the lazily fetched
		/// managers, so their getters fetch fresh references after the next login instead of
		/// returning stale ones.
		/// </summary>
		protected internal override void InvalidateInterfaces() 
		{
			// invalidate AC interfaces
			base.InvalidateInterfaces();

			// Am stuff
			m_AmSessionManager = null;
			m_AmClientServices = null;
			m_AmInfoManager = null;
			m_AmEventManager = null;
			m_AmNodeManager = null;
			m_AmDataTypeManager = null;
			m_AmActionManagement = null;
			m_AmAgentDcEventManager = null;
			m_AmJobManager = null;
			m_AmPolicyManager = null;
			m_AmStatValManager = null;
		}

		#endregion

		#region Accessor/Mutator

		#region CORBA Interfaces

		/// <summary>
		/// The AM SessionManager interface.
		/// </summary>
		internal ClientServices.AM_ISessionManager AMSessionManager
			{
				// Each core getter returns its field only while SessionState is Active. In any
				// other state it throws ConnectionStateException carrying
				// Err_InvalidServerInstanceSpecifier, so callers cannot reach interfaces from a
				// closed session.
				get
				{
					if (this.SessionState == SessionState.Active)
						return m_AmSessionManager;
					else
						throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
				}
			}

		/// <summary>
		/// The AM ClientServices interface.
		/// </summary>
		internal ClientServices.AM_IClientServices AMClientServices
			{
				get
				{
					if (this.SessionState == SessionState.Active)
						return m_AmClientServices;
					else
						throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
				}
			}
		
		/// <summary>
		/// The general ClientServices interface for AM and IDM servers.
		/// </summary>
		internal override ClientServices.IClientServices ClientServicesBase
		{
			get
			{
                // Returns the AM-typed client services object, the same one AMClientServices
                // returns, under the base-class type.
                if (this.SessionState == SessionState.Active)
					return m_AmClientServices;
				else
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
			}
		}

		/// <summary>
		/// The AM InfoManager interface.
		/// </summary>
		internal tGAMServer.AM_IInfoManager AMInfoManager
		{
			get
			{
				if (this.SessionState == SessionState.Active)
					return m_AmInfoManager;
				else
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
			}
		}

		/// <summary>
		/// The AM NodeManager interface.
		/// </summary>
		internal tGAMServer.INodeManager AMNodeManager
		{
			get
			{
				if (this.SessionState == SessionState.Active)
					return m_AmNodeManager;
				else
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
			}
		}

		/// <summary>
		/// The AM DataTypeManager interface.
		/// </summary>
		internal tGAMServer.IDataTypeManager AMDataTypeManager
		{
			get
			{
				if (this.SessionState == SessionState.Active)
					return m_AmDataTypeManager;
				else
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
			}	
		}


		/// <summary>
		/// The AM StatValManger interface.
		/// </summary>
		internal tGStatValManagement.IStatValManager AMStatvalManager
		{
			get
			{
				if (this.SessionState == SessionState.Active)
					return m_AmStatValManager;
				else
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier));
			}
		}
		#endregion

		#region Additional interfaces

		/// <summary>
		/// The AM ActionManager interface.
		/// </summary>
		internal tGActionManagement.IActionManager AMActionManagement
		{
			// Returns the cached manager if one is set; otherwise it fetches it once and caches it
			// through the out parameter. Unlike the core getters, it does not check SessionState.
			// A thrown exception signals session loss and is rethrown as ConnectionStateException
			// wrapping the original, while a non-zero status becomes AmReturnException.
			get
			{
				if (m_AmActionManagement != null)
					return m_AmActionManagement;
				
				long corbaReturnValue;
				try
				{
					// After InvalidateInterfaces, m_AmClientServices is null. The call then throws
					// NullReferenceException, which takes the session-lost path below.
					corbaReturnValue = m_AmClientServices.getActionManager(m_SID,out m_AmActionManagement);
				}
				catch (System.Exception e)
				{
					Zalvarex.Utils.Logger.Logger.Exception(e);
					this.SignalSessionLost();
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier),e);
				}
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                    Zalvarex.Utils.Logger.Logger.Error("getActionManager returned error: " + ret.Text);
					throw new ACException.AmReturnException(ret);
				}
				
				return m_AmActionManagement;
			}
		}

		/// <summary>
		/// The AM AgentManager interface.
		/// </summary>
		internal tGEventManagement.IAgtDCEventMgr AMAgentDcEventManager
		{
			// Uses the same fetch-once and cache pattern and the same error handling as
			// AMActionManagement, through getEventTestInterface.
			get
			{
				if (m_AmAgentDcEventManager != null)
					return m_AmAgentDcEventManager;
				
				long corbaReturnValue;
				try
				{
					corbaReturnValue = m_AmClientServices.getEventTestInterface(m_SID, out m_AmAgentDcEventManager);
				}
				catch (System.Exception e)
				{
					Zalvarex.Utils.Logger.Logger.Exception(e);
					this.SignalSessionLost();
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier), e);
				}
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                    Zalvarex.Utils.Logger.Logger.Error("getEventTestInterface returned error: " + ret.Text);
					throw new ACException.AmReturnException(ret);
				}
				
				return m_AmAgentDcEventManager;
			}
		}

		/// <summary>
		/// The AM EventManager interface.
		/// </summary>
		internal tGEventManagement.IClientEventManager AMEventManager
		{
			// Uses the same fetch-once and cache pattern as AMActionManagement, through
			// getEventManager.
			get
			{
				if (m_AmEventManager != null)
					return m_AmEventManager;
				
				long corbaReturnValue;
				try
				{
					corbaReturnValue = m_AmClientServices.getEventManager(m_SID, out m_AmEventManager);
				}
				catch(System.Exception e)
				{
					Zalvarex.Utils.Logger.Logger.Exception(e);
					this.SignalSessionLost();
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier),e);
				}
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
					Zalvarex.Utils.Logger.Logger.Error("getEventManager returned error: " + ret.Text);
					throw new ACException.AmReturnException(ret);
				}
				
				return m_AmEventManager;
			}
		}

		/// <summary>
        /// The AM JobManager interface.
		/// </summary>
		internal tGJobManagement.IJobManager AMJobManager
		{
			// Uses the same fetch-once and cache pattern as AMActionManagement, through
			// getJobManager.
			get
			{
				if (m_AmJobManager != null)
					return m_AmJobManager;
				
				long corbaReturnValue;
				try
				{
                    corbaReturnValue = m_AmClientServices.getJobManager(m_SID, out m_AmJobManager);
				}
				catch (System.Exception e)
				{
					Zalvarex.Utils.Logger.Logger.Exception(e);
					this.SignalSessionLost();
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier), e);
				}
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                    Zalvarex.Utils.Logger.Logger.Error("getJobManager returned error: " + ret.Text);
					throw new ACException.AmReturnException(ret);
				}
				
				return m_AmJobManager;
			}
		}

		/// <summary>
		/// The AM PolicyManager interface.
		/// </summary>
		internal tGEventManagement.IPolicyManager AMPolicyManager
		{
			// Uses the same fetch-once and cache pattern as AMActionManagement, through
			// getPolicyManager.
			get
			{
				if (m_AmPolicyManager != null)
					return m_AmPolicyManager;
				
				long corbaReturnValue;
				try
				{
					corbaReturnValue = m_AmClientServices.getPolicyManager(m_SID, out m_AmPolicyManager);
				}
				catch (System.Exception e)
				{
					Zalvarex.Utils.Logger.Logger.Exception(e);
					this.SignalSessionLost();
					throw new Zalvarex.Utils.Appcon.ACException.ConnectionStateException(new ACReturn(ACRetCode.Err_InvalidServerInstanceSpecifier), e);
				}
				if (corbaReturnValue != 0)
				{
					ACReturn ret = new ACReturn(corbaReturnValue, this, false);
                    Zalvarex.Utils.Logger.Logger.Error("getPolicyManager returned error: " + ret.Text);
					throw new ACException.AmReturnException(ret);
				}
				
				return m_AmPolicyManager;
			}
		}


		#endregion

		#endregion
	}
}

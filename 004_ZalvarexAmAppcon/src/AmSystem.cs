namespace Zalvarex.Am.Appcon
{
    using Zalvarex.Utils.Appcon;
    using Idm = Zalvarex.Idm.Appcon;

    //============================================================================
    //----------------------------------------------------------------------------
    /// <summary>
    /// <para>This is the base class for connecting to Agent Manager using Managment Plus.
    /// It holds instances of AmSession as well as helper classes that encapsulates
    /// remote access to the different types of services provided by theAgent Manager Server.
    /// There are:
    /// Zalvarex.Am.Appcon.ManagedNodes
    /// Zalvarex.Am.Appcon.ManagedEvents
    /// Zalvarex.Am.Appcon.Configuration
    /// Zalvarex.Am.Appcon.SysInfo
    /// Zalvarex.Am.Appcon.ExploreAm</para>
    /// Usage:
    /// <para>Create an instance of this class to establish a connection with and AgentManager server.
    /// After this you can use the provided fields to use features from the manager.
    /// When you are finished you need to call Disconnect.</para>
    /// </summary>
    // @version 1.0 27.08.2004 <>
    // @version 1.2 28.01.2015 <>
    // @since 1.0
    public sealed class AmSystem : SystemBase
    {
        /// <summary>
        /// Public and created with the system, so it exists before any connection.
        /// </summary>
        public AmNotifications m_AmNotifications = new AmNotifications();
        private AmSession m_AmSession = null;
        private ManagedNodes m_ManagedNodes = null;
        private Configuration m_Configuration = null;
        private ExploreAm m_ExploreAm = null;
        private SysInfo m_SysInfo = null;
        private ManagedEvents m_ManagedEvents = null;

        /// <summary>
        /// Every service gets this system and so shares the one session. The session is created
        /// first because the services read it.
        /// </summary>
        internal AmSystem(AmConnectionParams conParams)
        {
            this.m_AmSession = new AmSession(conParams);
            this.m_ManagedNodes = new ManagedNodes(this);
            this.m_Configuration = new Configuration(this);
            this.m_ExploreAm = new ExploreAm(this);
            this.m_SysInfo = new SysInfo(this);
            // Created last; its constructor subscribes to connection state changes of the session
            // built above.
            this.m_ManagedEvents = new ManagedEvents(this);
        }

        #region Properties

        public AmSession AmSession
        {
            get
            {
                return m_AmSession;
            }
        }

        /// <summary>
        /// Returns session of type SessionBase
        /// </summary>
        //
        // @version 1.2 <12.01.2015>
        //
        public override SessionBase SessionBase
        {
            // The same instance as AmSession, exposed as the base type.
            get
            {
                //no need to cache AmSession here
                return this.m_AmSession;
            }
        }

        public ManagedNodes ManagedNodes
        {
            get
            {
                return this.m_ManagedNodes;
            }
        }

        public Configuration Configuration
        {
            get
            {
                return this.m_Configuration;
            }
        }

        public ExploreAm ExploreAm
        {
            get
            {
                return this.m_ExploreAm;
            }
        }

        public SysInfo SysInfo
        {
            get
            {
                return this.m_SysInfo;
            }
        }

        public ManagedEvents ManagedEvents
        {
            get
            {
                return this.m_ManagedEvents;
            }
        }
        #endregion

        #region Connect/Disconnect
        ///<summary>
        /// Connect to Amserver with given login data
        /// after error checking
        ///</summary>
        ///<param name="login">login parameter used for connecting to AmServer</param>
        ///<returns>ACReturn with corresponding error code</returns>
        //
        // @version 1.0 <13.09.2004>
        // @version 1.2 <27.01.2015>
        // @version 1.2.013 <09.03.2015> SPAR00001539423
        //
        public ACReturn Connect(LoginParams login)
        {
            // Locking on the system keeps Connect, Reconnect and Disconnect from overlapping.
            lock (this)
            {
                // preconditions
                ACReturn ret = login.Validate();
                // The session is left unchanged when validation fails.
                if (ret.HasError)
                {
                    Zalvarex.Utils.Logger.Logger.Error("Login failed. Error is:" + ret.CodeAsString);
                    return ret;
                }
                // Stored before connecting so that Reconnect can reuse the same login.
                this.m_AmSession.SetLonginData(login);
                return this.m_AmSession.EstablishConnection(login);
            }
        }
        ///<summary>
        /// Connect to Amserver from idm session data and given ServerUUID
        ///</summary>
        ///<param name="IdmSys">used for retriving login parameter to connecting with AmServer</param>
        /// <param name="ServerUUID">specific Am server UUID</param>
        ///<returns>ACReturn with corresponding error code</returns>
        //
        // @version 1.0 <13.09.2004>
        // @version 1.2 <27.01.2015>
        //
        public ACReturn Connect(Idm.IdmSystem IdmSys, string ServerUUID)
        {
            // This overload does not take the system lock.
            return this.m_AmSession.EstablishIdmConnection(IdmSys, ServerUUID);
        }

        ///<summary>
        /// Reconnect to an AmServer with the same login session data used for creating
        /// an Amsystem instance.
        ///</summary>
        ///<returns>ACReturn with corresponding error code</returns>
        //
        // @version 1.0 <13.09.2004>
        // @version 1.2 <27.01.2015>
        //
        public ACReturn Reconnect()
        {
            lock (this)
            {
                // Uses the login data stored by the last Connect.
                return this.m_AmSession.ReEstablishConnection();
            }
        }

        /// <summary>
        /// Disconnects an AMSystem session from AMServer and finishes the session transaction.
        /// Must be called before deleting an AMSystem object (e.g. QuitApp in the IDE sample)
        /// If the connection is already closed with Close() this call has no effect.
        /// </summary>
        //
        // @version 1.0 <13.09.2004>
        // @version 1.2 <27.01.2015>
        //
        public ACReturn Disconnect()
        {
            lock (this)
            {
                // Always reports success; the result of EndConnection is not passed on.
                this.m_AmSession.EndConnection();
                return new ACReturn();
            }
        }
        #endregion
    }
}

namespace Zalvarex.Am.Appcon
{
	using System;
	using ServerServices;
	using Idl = tGEventManagement;
	using Zalvarex.Utils.Appcon;
	using System.Collections.Generic;
	using ServerServices.Identification;
    using Zalvarex.Utils.Logger;

	//------------------------------------------------------------------------------
	// Class EventReveiver
	//
	// @version 1.0 <10.09.2004> 	   
	// @since 1.0
	//------------------------------------------------------------------------------
	/// Internal event receiver class
	[Ch.Elca.Iiop.Idl.SupportedInterface(typeof(IEventClient))]
    public class EventReceiver : MarshalByRefObject, IEventClient
	{
		/// <summary>
		/// Receives every callback from the server and forwards it; set once in the constructor and
		/// never replaced, so all callbacks reach the same ManagedEvents.
		/// </summary>
		internal ManagedEvents m_Destination;
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// ctor of EventReceiver
		/// </summary>
		/// <param name="destination">Reference of type ManagedEvents</param>
		//
		// @version 1.0 <10.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		internal EventReceiver(ManagedEvents destination)
        {
            // The receiver holds no state of its own, so the filtering, locking and distribution
            // all happen in the destination.
            m_Destination = destination;
        }
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// InitializeLifeTimeService
		/// Called by the instance mngmnt. Needed for Ch.Elca.Iiop implementation.
		/// </summary>
		/// <returns>null</returns>
		//
		// @version 1.0 <10.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public override object InitializeLifetimeService()
        {
			// we don't want to be destroyed by lease-mechanism
			// lease=null means "lives forever"	
			return null;
		}
		#region IEventClient implementation
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// sendEvent
		/// Implementation of idl IEventClient sendEvent method.
		/// </summary>
		//
		// @version 1.0 <10.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public eClientCondition sendEvent(Idl.SEvent serverEvent)
        {
            // Returns whatever the distribution reports; ProcessEvent always answers ClientOk, so
            // the server never sees a provider failure from here.
            return m_Destination.ProcessEvent(serverEvent);
		}
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// sendEventAsStringList
		/// Implementation of idl IEventClient sendEventAsStringList method.
		/// </summary>
		//
		// @version 1.0 <10.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public eClientCondition sendEventAsStringlist(Idl.EventType EvType, int EvID,
			string[] EvColumns, bool bUpdate )
        {
            // String-list events are acknowledged but dropped: nothing is queued and no provider
            // sees them.
            return eClientCondition.CLC_GOOD;
        }
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// send_event_dup_check_update
		/// Implementation of idl IEventClient sendEventDupCheckUpdate method.
		/// </summary>
		//
		// used method 08.05.2008
		//------------------------------------------------------------------------------
		public eClientCondition sendEventDupCheckUpdate(Idl.SEventBaseInfo BaseEventInfo)
		{
            // Duplicate-check updates are passed on, but the target currently only acknowledges
            // them with ClientOk.
            return m_Destination.ProcessDuplicateInfoEvent(BaseEventInfo);
		}
		//==============================================================================
		//------------------------------------------------------------------------------
		/// <summary>
		/// IEventClient::sendEventStateChange
		/// Implementation of idl IEventClient sendEventStateChange method.
		/// </summary>
		//
		// used method 08.05.2008
		//------------------------------------------------------------------------------
		public eClientCondition sendEventStateChange(Idl.SEventBaseInfo BaseEventInfo)
        {
            // State-change notices are passed on, but the target currently only acknowledges them
            // with ClientOk.
            return m_Destination.ProcessStateChangeEvent(BaseEventInfo);
		}
		//==============================================================================
		//------------------------------------------------------------------------------- 
		/// <summary>
		/// IEventClient::sendTestEvent
		/// Implementation of idl IEventClient sendTestEvent method.
		/// </summary>
		//
		// @version 1.0 <03.11.2006>
		// @since 1.0
		//------------------------------------------------------------------------------
		public eClientCondition sendTestEvent(Idl.SEvent serverEvent)
        {
            // Test events go to the same providers as real events, flagged as test events by the
            // AmEvent constructor.
            return m_Destination.ProcessTestEvent(serverEvent);
		}

		#endregion
	}
	//------------------------------------------------------------------------------
	// Class EventProvider
	/// Control class of the event receiver used by the client. This class is threead safe.
	//
	// @version 1.0 <10.09.2004>
	// @since 1.0
	//------------------------------------------------------------------------------
    public class EventProvider
    {
        /// <summary>
        /// May be null; a null filter lets every event through and makes a cache reset a no-op.
        /// </summary>
        internal IEventFilter m_EventFilter;
        /// <summary>
        /// The owner whose distribution list this provider joins; StoppReceiver and GetServerUUID
        /// go through it.
        /// </summary>
        internal ManagedEvents m_ManagedEvents;
        /// <summary>
        /// Shared between the server callback thread, which enqueues, and the consumer thread,
        /// which drains. Every access locks on this queue.
        /// </summary>
        internal Queue<AmEvent> m_EventQueue = new Queue<AmEvent>();
        /// <summary>
        /// Only ManagedEvents.GetEventProvider creates providers, so a provider is always
        /// subscribed the moment it exists.
        /// </summary>
        internal EventProvider(IEventFilter filter, ManagedEvents MgmntEvt)
        {
            this.m_EventFilter = filter;
            this.m_ManagedEvents = MgmntEvt;
        }

        /// <summary>
        /// RetrieveEventArray
        ///
        /// Returns an array of ACEvents. This array has arbitrary size. The caller has
        /// to care for there buffer sizes in case he uses it in an memory sensitive
        /// system like the PDA.
        /// In connection with the property 'Count' the size of this call when using in
        /// a thread can be optimized.
        /// The local event queue will be cleared (empty). In case an empty array will
        /// be returned the caller has to try later again. This is because the receiving
        /// thread may put more events in the queue with its filtering.
        /// </summary>
        public AmEvent[] GetEventArray
        {
            get
            {
                // Copying and clearing under one lock means an event is never returned twice or
                // lost. For example, with 3 queued events the call returns all 3 and leaves 0.
                lock (this.m_EventQueue)
                {
                    // An empty queue gives a zero-length array, not null.
                    AmEvent[] eventArray = this.m_EventQueue.ToArray();
                    this.m_EventQueue.Clear();

                    return eventArray;
                }
            }
        }

        /// <summary>
        /// StoppReceiver
        ///
        ///
        /// Stops the receiver.
        /// </summary>
        public void StoppReceiver()
        {
            // After this the provider gets no more events, but anything already queued can still
            // be drained with GetEventArray.
            m_ManagedEvents.UnregisterEventProvider(this);
        }
        //------------------------------------------------------------------------------
        /// <summary>
        /// GetServerUUID
        /// Returns the server uuid, we are registered to.
        /// </summary>
        //
        // @version 1.0 <10.11.2004>
        // @since 1.0
        //------------------------------------------------------------------------------
        public string GetServerUUID()
        {
            // Read live from the session, so after a reconnect to another server the new uuid is
            // returned.
            return this.m_ManagedEvents.Session.DynUuidServer;
        }

        // adds an event into the event provider event list. This is from intern only.

        //------------------------------------------------------------------------------
        /// <summary>
        /// Internal method called from the receiver. Adds an event to the queue.
        /// </summary>
        /// <param name="evt">event to add; null resets the filter cache</param>
        //------------------------------------------------------------------------------
        internal void PutEvent(AmEvent evt)
        {
            // A null event is the signal OnConnectionEvents sends when the session is lost. It is
            // never queued; it only resets the filter cache so filtering starts fresh after a
            // reconnect.
            if (evt == null)
            {
                // clear the cache, if event == null
                if (this.m_EventFilter != null)
                    this.m_EventFilter.ResetCache();
                return;
            }
            // Filtering runs before the lock is taken, so a slow filter does not block the
            // consumer from draining the queue.
            if ((this.m_EventFilter != null) && !this.m_EventFilter.PassThrought(evt))
            {
                return;
            }
            // This method runs on the server callback thread while ProcessEvent holds its lock on
            // ManagedEvents; only the queue lock is taken here.
            lock (this.m_EventQueue)
            {
                this.m_EventQueue.Enqueue(evt);
            }
        }
    }
	//------------------------------------------------------------------------------
	// Class ManagedEvents
	/// ManagedEvents encapsulates the access to the IClientEventManager functions.
	/// 
	/// Zalvarex.Am.Appcon.EventReceiver				 
	/// Zalvarex.Am.Appcon.EventProvider
	/// Zalvarex.Am.Appcon.EventQuery
	//
	// @version 1.0 06.09.2004 <>
	// @version 1.2 28.01.2015 <>
	// @since 1.0
	//------------------------------------------------------------------------------
	public class ManagedEvents : AmRemoteService
	{
        /// <summary>
        /// A shared success result handed back by the early returns in
        /// Activate/DeactiveEventReceiver. Callers get the same instance, so they must not change
        /// it.
        /// </summary>
        internal ACReturn OK = new ACReturn();
		//------------------------------------------------------------------------------
		/// <remarks>bool - set if the call activateEventReceiver() was succsessful</remarks>
		//
		// @version 1.0 <06.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		private bool m_bActivated = false;

		//------------------------------------------------------------------------------
		/// <remarks>how Client event receiver is defined by Idl Interface</remarks>
		//
		// @version 1.0 <10.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		internal IEventClient m_IntfEventClient = null;	

		//------------------------------------------------------------------------------
		/// <remarks>asynchronous close event delegate</remarks>
		//
		// @version 1.0 <17.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
        internal delegate long AsyncCloseEvent(int SID, int EventID);
		//------------------------------------------------------------------------------
		/// <remarks>event provider distribution delegate</remarks>
		//
		// @version 1.0 <22.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		internal delegate void PutEvent(AmEvent evt);
		//------------------------------------------------------------------------------
		/// <remarks>handler to the event provider that receivs the events</remarks>
        ///
		// @version 1.0 <22.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		internal event PutEvent EventDistributionHandler;
		//------------------------------------------------------------------------------
		/// Constructor of the class ManagedEvents
		///
		/// \param amSys Am system this service belongs to
		/// 
		//
		// @version 1.0 30.08.2004 <>
		// @since 1.0
		//------------------------------------------------------------------------------
        internal ManagedEvents(AmSystem amSys)
            : base(amSys)
        {
			// Subscribes to session state changes; OnConnectionEvents depends on this to flush
			// providers and to register for events again.
			EnableConnectionCallback();
        }
		//------------------------------------------------------------------------------
		/// <summary>
		/// CloseEvent
		/// Send the idl to close an event.
		/// </summary>
		/// <param name="EventId">the event id that should be closed</param>
		/// <returns>ACReturn</returns>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public ACReturn CloseEvent(int EventId)
		{
            // Any transport error becomes an ACReturn through ReportConnectionProblem, so callers
            // always get a return value and never an exception.
            try
            {
                tGEventManagement.IClientEventManager amEventManager = AmSession.AMEventManager;
                // The server result code is wrapped with the session so its text can be resolved
                // against that session.
                return new ACReturn(amEventManager.closeEvent(Session.SID, EventId), AmSession);
            }
            catch (Exception ex)
            {
                // Turns the exception into an error return instead of letting it escape to the
                // caller.
                return ReportConnectionProblem(ex);
            }
		}
		//------------------------------------------------------------------------------
		///<summary>
		///CloseEventList
		///Closes the list of events and returns list of failed events.
		///This call can be executed synchronously or asynchronously by using AmJobCall.
		///For knowledge about AmJobCall see AmJobCall Class documentation
		///</summary>
		///<param name="eventList">List of events to close</param>
		///<param name="failedEventIds">List of event to close that were not closed</param>
        ///<returns>ACReturn with status of this operation.</returns>
		//
		// @version 1.0 <19.04.2007>
		// @version 1.2 <27.01.2015>
		//------------------------------------------------------------------------------
		public ACReturn CloseEventList(IList<AmEvent> eventList, out int[] failedEventIds)
        {
			// Passing a null job call selects the synchronous path in the full overload.
			AmJobCall noCall = null;
			return CloseEventList(eventList, out failedEventIds, ref noCall);
		}
		///<summary>
		///CloseEventList
		///Closes the list of events and returns list of failed events.
		///This call can be executed synchronously or asynchronously by using AmJobCall.
		///For knowledge about AmJobCall see AmJobCall Class documentation
		///</summary>
		///<param name="Ids">List of events ids to close</param>
		///<param name="failedEventIds">List of event to close that were not closed</param>
        ///<returns>ACReturn with status of this operation.</returns>
		//
		// @version 1.0 <19.04.2007>
		// @version 1.2 <27.01.2015>
		//------------------------------------------------------------------------------
		public ACReturn CloseEventList(int[] Ids, out int[] failedEventIds)
        {
			// Passing a null job call selects the synchronous path in the full overload.
			AmJobCall noCall = null;
			return CloseEventList(Ids, out failedEventIds, ref noCall);
		}
		///<summary>
		///CloseEventList
		///Closes the list of events and returns list of failed events.
		///This call can be executed synchronously or asynchronously by using AmJobCall.
		///For knowledge about AmJobCall see AmJobCall Class documentation
		///</summary>
		///<param name="eventList">List of events to close</param>
		///<param name="failedEventIds">List of event to close that were not closed</param>
		///<param name="callType">How this call should be performed</param>
		///<returns>ACReturn with status of this operation.</returns>
		//
		// @version 1.0 <19.04.2007>
		// @version 1.2 <27.01.2015>
		//------------------------------------------------------------------------------
		public ACReturn CloseEventList(IList<AmEvent> eventList, out int[] failedEventIds,
			ref AmJobCall callType)
		{
			// The ids are copied in list order, so Ids[k] is the id of the k-th event. For
			// example, events with ids 7 and 9 give {7, 9}. A null list throws here, before the
			// try block of the target overload.
			int[] Ids = new int[eventList.Count];
            int i = 0;
            foreach (AmEvent evt in eventList)
            {
				// The array is sized from Count before enumeration, so the list must not change
				// while this loop runs.
				Ids[i++] = evt.EventId;
            }
			// The same callType reference is passed on so the async handles set there reach the
			// caller.
			return CloseEventList(Ids, out failedEventIds, ref callType);
		}
		///<summary>
		///CloseEventList
		///Closes the list of events and returns list of failed events.
		///This call can be executed synchronously or asynchronously by using AmJobCall.
		///For knowledge about AmJobCall see AmJobCall Class documentation
		///</summary>
		///<param name="Ids">List of events to close</param>
		///<param name="failedEventIds">List of event to close that were not closed</param>
		///<param name="callType">How this call should be performed</param>
		///<returns>ACReturn with status of this operation.</returns>
		//
		// @version 1.0 <19.04.2007>
		// @version 1.2 <27.01.2015>
		//------------------------------------------------------------------------------
		public ACReturn CloseEventList(int[] Ids, out int[] failedEventIds, ref AmJobCall callType)
        {
            // There are three modes. A null callType means synchronous. AsJob means the server
            // runs it as a job and reports through notifications. Otherwise it is a local
            // BeginInvoke, and the result is fetched later through SyncHandle.
            try
            {
                // The event manager is read on each call, so a reconnected session is picked up.
                tGEventManagement.IClientEventManager amEventManager = AmSession.AMEventManager;
                // Synchronous: failedEventIds is filled by the server before this returns.
                if (callType == null)
                {
					// No notification sink is needed when the call blocks.
					INotifyClient notification = null;
                    return new ACReturn(amEventManager.closeEventList(AmSession.SID, Ids, 
						out failedEventIds, false, notification), AmSession);
                }
				// we have an async call
				if (callType.AsJob)
				{
					// asynchronous call with notification support
					INotifyClient notification = new InternalNotificationReceiver(callType.JobNotifications, AmSession);
					// The true flag asks the server for notifications; the receiver forwards them
					// to callType.JobNotifications.
					return new ACReturn(amEventManager.closeEventList(AmSession.SID, 
						Ids, out failedEventIds, true, notification), AmSession);
				}
				// simple asynchronous call without notifiaction support
				INotifyClient nada = null;
				// Binds the proxy method so it can run on a thread-pool thread with BeginInvoke.
				AmAsyncCLE.AsyncCloseEventList asyncMethodCall =
					new AmAsyncCLE.AsyncCloseEventList(amEventManager.closeEventList);
				// fire and forget
				callType.SyncHandle = new AmAsyncCLE(asyncMethodCall);
				// The out parameter is not filled by BeginInvoke, so failedEventIds cannot be
				// relied on here. The real result only comes through SyncHandle.GetReturnCode with
				// callType.AsyncResult.
				callType.AsyncResult = asyncMethodCall.BeginInvoke(
					Session.SID, Ids, out failedEventIds, false, nada, null, null);
                // Returns success at once because the outcome is not known yet. Errors show up
                // only when the result is fetched.
                return new ACReturn();
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path; null tells the caller that no
                // per-event result exists.
                failedEventIds = null;
                return ReportConnectionProblem(ex);
            }
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// AssignEvent
		/// Send the idl to assign an event.
		/// </summary>
		/// <param name="EventId">the event id that should be assigned</param>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public ACReturn AssignEvent(int EventId)
        {
            // Same error contract as CloseEvent: connection failures come back as an ACReturn.
            try
            {
                tGEventManagement.IClientEventManager amEventManager = AmSession.AMEventManager;
                return new ACReturn(amEventManager.assignEvent(Session.SID, EventId), AmSession);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
		}
		//------------------------------------------------------------------------------
		/// <summary>
		/// ReopenEvent
		/// Send the idl to reopen an event.
		/// </summary>
		/// <param name="EventId">the event id that should be reopened.</param>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//------------------------------------------------------------------------------
		public ACReturn ReopenEvent(int EventId)
        {
            // Same error contract as CloseEvent: connection failures come back as an ACReturn.
            try
            {
                tGEventManagement.IClientEventManager amEventManager = AmSession.AMEventManager;
                return new ACReturn(amEventManager.reopenEvent(Session.SID, EventId), AmSession);
            }
            catch(Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
		}
		//---------------------------------------------------------------------------
		/// <summary>GetEvent(int EventId, out ACEvent retEvent)
		/// Send the idl to get event information.
		/// </summary>
        /// <param name="EventId">Id to retrieve EventInfo for.</param>
		/// <param name="retEvent">event information.</param>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
        public ACReturn GetEvent(int EventId, out AmEvent retEvent)
        {
			// Assigned before the call so Evt is defined even if getEvent throws before setting
			// it.
			Idl.SEvent Evt = new Idl.SEvent();
            try
            {
                tGEventManagement.IClientEventManager amEventManager = AmSession.AMEventManager;
                ACReturn ret = new ACReturn(amEventManager.getEvent(AmSession.SID, EventId, out Evt), AmSession);
                // Built even when ret reports an error, so the caller must check ret before
                // trusting retEvent.
                retEvent = new AmEvent(Evt, AmSystem);
                return ret;
            }
            catch (Exception ex)
            {
                // On failure the caller gets an empty event instead of null, so the out value can
                // be dereferenced safely.
                retEvent = new AmEvent();
                return ReportConnectionProblem(ex);
            }
		}
		//---------------------------------------------------------------------------
		/// <summary>ActivateEventReceiver()
		/// Activate the event receiver for the opened session. This method should
		/// be called as often as you want. This Api call assures that your event
		/// receiver will be registered only by the first call. Has it been deactivated
		/// then the next call will register your event receiver. The Api will also take
		/// care for valid references.
		/// </summary>
		/// <returns>Zalvarex.Utils.Appcon.ACReturn
		/// ACCode.OK in case of success
		/// ACCode.ERR_AM_NOTRANSACTION registration failed
		/// </returns>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		public ACReturn ActivateEventReceiver()
        {
			// Repeated calls are cheap: once registered, nothing goes to the server until
			// DeactiveEventReceiver or a session loss clears the flag.
			if (m_bActivated)
				return OK;
           
            try
            {
                // Created once and reused, so registering again after a reconnect hands the server
                // the same callback object.
                if (m_IntfEventClient == null)
                    m_IntfEventClient = new EventReceiver(this);
                ClientServices.AM_ISessionManager amSessionManager = AmSession.AMSessionManager;
                // 0 is passed for the second argument because no value for it is known here.
                ACReturn ret = new ACReturn(amSessionManager.registerForEvents(AmSession.SID,
                    0, // because we do not know...
                    m_IntfEventClient),
                    AmSession);
                // The flag is set only on server success, so a failed attempt can be retried by
                // calling again.
                if (!ret.HasError)
                    m_bActivated = true;

                return ret;
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);	
            }
		}
		//---------------------------------------------------------------------------
		/// <summary>DeactiveEventReceiver()
		/// Deactivate the event receiver for the opened session. This method should
		/// be called as often as you want. This Api call assures that your event
		/// receiver will be unregistered only by the first call.
		/// The Api will also take care for valid references.
		/// </summary>
		/// <returns>Zalvarex.Utils.Appcon.ACReturn
		/// ACCode.OK in case of success
		/// ACCode.ERR_AM_NOTRANSACTION; unregistration failed
		/// </returns>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		public ACReturn DeactiveEventReceiver()
        {
			// A call while inactive is a no-op that returns success.
			if(! m_bActivated)
				return OK;

            try
            {
                ClientServices.AM_ISessionManager amSessionManager = AmSession.AMSessionManager;

                ACReturn ret = new ACReturn(amSessionManager.unregister(AmSession.SID),
                    AmSession);
                // The flag stays set if unregistering fails, so a later call tries again.
                if (!ret.HasError)
                    m_bActivated = false;
                return ret;
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
		}
		//---------------------------------------------------------------------------
		/// <summary>GetEventProvider
		/// Returns an initialized eventProvider.
		/// </summary>
		/// <param name="filter">event filter to apply</param>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		public EventProvider GetEventProvider(IEventFilter filter)
        {
			// The provider is built outside the lock; only the change to the handler list needs to
			// be serialized with the distribution loops.
			EventProvider ret = new EventProvider(filter, this);
            // Serializes with the distribution in ProcessEvent, ProcessTestEvent and
            // OnConnectionEvents, which also lock on this.
            lock (this)
            {
                // Each call adds a new subscriber, so one filter passed twice gives two
                // independent queues.
                EventDistributionHandler += new PutEvent(ret.PutEvent);
            }
			return ret;
		}
		//---------------------------------------------------------------------------
		/// <summary>UnregisterEventProvider
		/// Detaches the event provider from its distribution
		/// in the event receiver.
		/// </summary>
		/// <param name="prov">event provider</param>
		//
		// @version 1.0 <05.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
        public void UnregisterEventProvider(EventProvider prov)
        {
            // Waits for any distribution in progress to finish, so once this returns the provider
            // receives nothing more.
            lock (this)
            {
                // A null provider is ignored. Removing a provider that is not subscribed leaves
                // the list unchanged.
                if (prov != null)
                    EventDistributionHandler-= prov.PutEvent;
            }
        }
		//---------------------------------------------------------------------------
		/// <summary>IsActivated
		/// Returns a boolean value that indicates whether
		/// the evevt receiver is active or not.
		/// </summary>
		/// <returns>true; event receiver active; otherwise false</returns>
		//
		// @version 1.0 <31.08.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		public bool IsActivated
		{
			// Tracks the last successful register or unregister only; it is not checked against
			// the server.
			get { return m_bActivated; }
		}

		#region Server Event Handling
		//---------------------------------------------------------------------------
		//---------------------------------------------------------------------------
		/// <summary>ProcessEvent(Idl.SEvent serverEvent)
		/// Intercom object method that will be called from the event server.
		/// This method is synchronized.
		/// </summary>
		/// <param name="serverEvent">server event data</param>
		//
		// @version 1.0 <20.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		internal eClientCondition ProcessEvent(Idl.SEvent serverEvent)
        {
			// Keep-alive events only prove the connection and are never passed to providers.
			if(serverEvent.EventBase.eEventType == Idl.EventType.ET_ALIVE)
                return eClientCondition.CLC_GOOD;

			// One AmEvent instance is shared by all providers, so a provider that changes it
			// affects the others.
			AmEvent amEvent = new AmEvent(serverEvent, AmSystem);
			// Held for the whole fan-out so providers cannot subscribe or unsubscribe midway;
			// every provider's filter runs inside this lock.
			lock (this)
            {
                if (this.EventDistributionHandler != null)
                {
                    // call all delegates in our distribution separate to catch exceptions
                    foreach (Delegate d in this.EventDistributionHandler.GetInvocationList())
                    {
                        PutEvent method = (PutEvent)d;
                        try
                        {
                            method(amEvent);
                        }
                        catch (Exception ex)
                        {
                            Logger.Exception(ex);
                        }
                    }
                }
            } 
            return eClientCondition.CLC_GOOD;
		}
		//---------------------------------------------------------------------------
		/// <summary>Process_state_change_event(Idl.SEventBaseInfo BaseInfoEvent)
        /// Intercom object method that will be called from the event server.
		/// This method is synchronized.
		/// </summary>
		/// <param name="BaseInfoEvent">event base data</param>
		//
		// @version 1.0 <20.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		internal eClientCondition ProcessStateChangeEvent(Idl.SEventBaseInfo BaseInfoEvent)
        {
            // Acknowledged only; providers are not told about state changes.
            return eClientCondition.CLC_GOOD;
		}
		//---------------------------------------------------------------------------
		/// <summary>ProcessDuplicateInfoEvent(Idl.SEventBaseInfo BaseInfoEvent)
		///  Intercom object method that will be called from the event server.
		/// This method is synchronized.
		/// </summary>
		/// <param name="BaseInfoEvent">event base data</param>
		//
		// @version 1.0 <20.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		internal eClientCondition ProcessDuplicateInfoEvent(Idl.SEventBaseInfo BaseInfoEvent)
        {
            // Acknowledged only; providers are not told about duplicate info.
            return eClientCondition.CLC_GOOD;
		}
		//---------------------------------------------------------------------------
		/// <summary>ProcessTestEvent(Idl.SEvent serverEvent)
		/// Intercom object method that will be called from the event server
		/// Interface Type: IClientEventManager
		/// This method is synchronized.
		/// </summary>
		/// <param name="serverEvent">test event</param>
		//
		// @version 1.0 <20.09.2004>
		// @since 1.0
		//---------------------------------------------------------------------------
		internal eClientCondition ProcessTestEvent(Idl.SEvent serverEvent)
        {
			// The true argument marks the event as a test event for its consumers.
			AmEvent amEvent = new AmEvent(serverEvent, true);
            lock (this)
            {
                if (this.EventDistributionHandler != null)
                {
                    // call all delegates in oure distribution
                    foreach (Delegate d in this.EventDistributionHandler.GetInvocationList())
                    {
                        PutEvent method = (PutEvent)d;
                        // Unlike ProcessEvent there is no try/catch here, so an exception from a
                        // provider stops the loop and reaches the caller.
                        method(amEvent);
                    }
                }
            } 
            return eClientCondition.CLC_GOOD;
		}
        #endregion

        #region "Overloading method from AmConnectionManager"
        //---------------------------------------------------------------------------
        /// <summary>OnConnectionEvents
        /// 
        /// informs the event providers if the session is lost and
        /// reregisters within Eventmanager if connection state was down before
        /// </summary>
        //
        // @version 1.2 <27.01.2015>
        // @since 1.2
        //---------------------------------------------------------------------------
        internal override void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
        {
            // On session loss every provider gets null, which resets its filter cache without
            // queuing anything.
            if (NewSessionState == SessionState.NoSesssion)
            {
                // to inform our provider that receiving and filtering was stopped
                lock (this)
                {
                    // To distribut events we are accesse in two threads one of them
                    // is async.
                    if (this.EventDistributionHandler != null)
                    {
                        // call all delegates in oure distribution
                        foreach (Delegate d in this.EventDistributionHandler.GetInvocationList())
                        {
                            PutEvent method = (PutEvent)d;
                            // A null event never reaches a queue; see EventProvider.PutEvent.
                            method(null);
                        }
                    }
                }
            }
            // auto register if connection is up again
            if (NewSessionState == SessionState.Connected)
            {
                // check if ManagedEvent was registered and AmServer disconnected
                if (m_bActivated)
                {
                    // auto unregister on not recoverable server error e.g.: BDS error or server not
                    // available for ServerTimeout seconds 
                    m_bActivated = false;
                    // The flag is cleared first, otherwise ActivateEventReceiver would return
                    // early. If the new registration fails the flag stays false and a manual call
                    // is needed.
                    ActivateEventReceiver();
                }
            }
        }
        #endregion  //"Overloading method from AmConnectionManager"
    }
}

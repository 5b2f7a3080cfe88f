/*
 * Abstract base for remotely managed elements: it holds the remote element interface, exposes its
 * description, object and monitoring state, policies and alerting flag, and accepts monitoring
 * commands. The constructor calls Init once to cache the ID and dynamic UUID; the name is left to
 * subclasses through m_name. Every other method follows one pattern: preset the out values, call
 * the remote method with the session SID, log and return an ACReturn built from any non-zero code,
 * report any exception through ReportConnectionProblem, and return a default ACReturn on success.
 */
using System;
using tGAMServer;
using tGCommon;
using tGCommon;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon {
  public abstract class ManageableElement : AccessControlled {

    /// <summary>
    /// this separator is used to recreate a path from a stringified version, i.e. the path is represented by a string
    /// containing all IDs separated by PATH_SEPARATOR.
    /// </summary>
    public const string PATH_SEPARATOR = "/";

    /// <summary>
    /// Init runs here, before any subclass constructor body, so ID and DynamicUuid are already set
    /// when a subclass initialises itself; a failure throws AmReturnException out of construction.
    /// </summary>
    internal ManageableElement (AmSystem amSys, IManageableElement manageableElement)
        : base (amSys, manageableElement) {
      m_manageableElement = manageableElement;
      Init ();
    }

    public int ID {
      get { return m_id; }
    }

    public string DynamicUuid {
      get { return m_dynUuid; }
    }

    /// <summary>
    /// Returns m_name, which stays null unless a subclass fills it, as DataCollector does from its
    /// collector info.
    /// </summary>
    public string Name {
      get { return m_name; }
    }



    public Zalvarex.Utils.Appcon.ACReturn GetDescription (out string description) {
      description = null;

      try {
        long retValue = m_manageableElement.getDescription (AmSession.SID, out description);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getDescription returned error: " + acr.Text);
          return acr;
        }
      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetObjectState (out EObjectState objectState) {
      // NOT_INITIALIZED is what the caller keeps when the remote call returns an error or throws
      // before the cast.
      objectState = EObjectState.NOT_INITIALIZED;

      short objState;

      try {

        long retValue = m_manageableElement.getObjectState (AmSession.SID, out objState);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getObjectState returned error: " + acr.Text);
          return acr;
        }

        // Plain cast of the remote short: any value converts, including ones with no named
        // EObjectState member.
        objectState = (EObjectState) objState;
        
      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetMonitoringState (out EMonitoringState monitoringState) {
      monitoringState = EMonitoringState.NOT_INITIALIZED;

      short monitoringSetState;

      try {

        long retValue = m_manageableElement.getMonitoringState (AmSession.SID, out monitoringSetState);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getMonitoringState returned error: " + acr.Text);
          return acr;
        }

        // Same unchecked conversion as in GetObjectState, from the remote short to
        // EMonitoringState.
        monitoringState = (EMonitoringState) monitoringSetState;

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetSystemPolicy (out int policyId, out string policyName) {
      // -1 and an empty name are the presets; on success the remote call supplies both values.
      // GetEventPolicy and GetStatValPolicy work the same way for their own policy kinds.
      policyId = -1;
      policyName = "";

      try {

        long retValue = m_manageableElement.getSystemPolicy (AmSession.SID, out policyId, out policyName);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getSystemPolicy returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetEventPolicy (out int policyId, out string policyName) {
      policyId = -1;
      policyName = "";

      try {

        long retValue = m_manageableElement.getEventPolicy (AmSession.SID, out policyId, out policyName);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getEventPolicy returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }


    public Zalvarex.Utils.Appcon.ACReturn GetStatValPolicy (out int policyId, out string policyName) {
      policyId = -1;
      policyName = "";

      try {

        long retValue = m_manageableElement.getStatValPolicy (AmSession.SID, out policyId, out policyName);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getStatValPolicy returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }


    public Zalvarex.Utils.Appcon.ACReturn GetAlerting (out bool enabled) {
      enabled = false;

      try {

        long retValue = m_manageableElement.getAlerting (AmSession.SID, out enabled);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getAlerting returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }


    /// <summary>
    /// Passes the transaction's ID with the command; a null transaction raises
    /// NullReferenceException inside the try and comes back as a connection-problem result. The
    /// enum cast maps by numeric value, so EMonitoringCommand and MonitoringCommand must keep
    /// matching values.
    /// </summary>
    public Zalvarex.Utils.Appcon.ACReturn SetMonitoringState(AccessControlledTransaction transaction, EMonitoringCommand command) {

      try {


        long retValue = m_manageableElement.setMonitoringState(
          AmSession.SID, transaction.TransactionId, (MonitoringCommand)command);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn(retValue, AmSession);
          Logger.Error("setMonitoringState returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem(e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn();
    }

    /// <summary>
    /// Same arguments as SetMonitoringState but calls the remote triggerSetMonState method; its log
    /// text uses the longer name triggerSetMonitoringState.
    /// </summary>
    public Zalvarex.Utils.Appcon.ACReturn TriggerSetMonitoringState(AccessControlledTransaction transaction, EMonitoringCommand command) {

      try {


        long retValue = m_manageableElement.triggerSetMonState(
          AmSession.SID, transaction.TransactionId, (MonitoringCommand)command);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn(retValue, AmSession);
          Logger.Error("triggerSetMonitoringState returned error: " + acr.Text);
          return acr;
        }

      } catch (System.Exception e) {
        return ReportConnectionProblem(e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn();
    }


    private void Init () {

      tGAMServer.IManageableElement_package.MeInfo_2_2 meInfo;

      long retValue = m_manageableElement.getMeInfo (AmSession.SID, out meInfo);

      if (retValue != 0) {
        Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
        Logger.Error ("getMeInfo returned error: " + acr.Text);
        throw new AmReturnException (acr);
      }

      // Cached once here; ID and DynamicUuid never query the server again afterwards.
      m_id = meInfo.m_lID;
      m_dynUuid = meInfo.m_dynUUID;
    }


    private IManageableElement m_manageableElement;

    private int m_id;
    private string m_dynUuid;

    abstract public EManageableElementType ManageableElementType { get; }

    /// <summary>
    /// Written by subclasses during their own initialisation and read through Name.
    /// </summary>
    protected internal string m_name;

  }
}

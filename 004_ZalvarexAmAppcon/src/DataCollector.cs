/*
 * Wraps a remote data collector for one session and exposes its framework version, its managed
 * object types and its info as calls that report status through ACReturn instead of throwing.
 * Construction is eager: the base constructor first fetches the element's ID and dynamic UUID,
 * then Init here fetches the collector's name, and either step throws AmReturnException on a
 * non-zero remote result. Each query method passes the session's SID, turns a non-zero remote code
 * into a logged ACReturn, and routes any thrown exception to ReportConnectionProblem. Listing all
 * managed object types chains the short-form list into one by-ID lookup per entry.
 */
using System;

using tGAMServer;
using tGCommon;
using tGCommon;
using Zalvarex.Utils.Logger;
using Zalvarex.Am.Appcon.ACException;
using DCRegistration;


namespace Zalvarex.Am.Appcon {
  public sealed class DataCollector : ManageableElement {

    /// <summary>
    /// The base constructor has already queried the element info by the time this body runs, so
    /// both remote lookups happen before the object is usable; a failure in Init propagates out of
    /// the constructor and no instance is created.
    /// </summary>
    internal DataCollector (AmSystem amSys, IDataCollector dataCollector, string staticUuid)
        : base (amSys, dataCollector) {
      m_dataCollector = dataCollector;
      m_staticUuid = staticUuid;
      Init ();
    }

    override public EManageableElementType ManageableElementType {
      get { return EManageableElementType.DataCollector; }
    }

    public string StaticUuid {
      get { return m_staticUuid; }
    }


    public Zalvarex.Utils.Appcon.ACReturn GetFrameworkVersion (out System.Version version) {
      version = null;

      SVersion fwVersion;

      try {
        long retValue = m_dataCollector.getFrameworkVersion (AmSession.SID, out fwVersion);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getFrameworkVersion returned error: " + acr.Text);
          return acr;
        }

        // Only major, minor and build are copied, so Revision stays -1; for example 3, 1, 7 gives
        // 3.1.7. A negative part makes the Version constructor throw, and the catch below reports
        // that as a connection problem.
        version = new System.Version (fwVersion.iMajor, fwVersion.iMinor, fwVersion.iBuild);

      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetMotByObjectInfo (ShortObjectInfo motInfo, out ManagedObjectType mot) {
      // The static UUID handed to the new ManagedObjectType comes from the short info, not from
      // this collector's own StaticUuid.
      return GetMot (motInfo.ID, motInfo.UUID, out mot);
    }



    internal Zalvarex.Utils.Appcon.ACReturn GetMot (int id, string staticUuid, out ManagedObjectType mot) {
      mot = null;
      IManagedObjectType imot;

      try {

        long retValue = m_dataCollector.getMOTById (AmSession.SID, id, out imot);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getMOTById returned error: " + acr.Text);
          return acr;
        }

        mot = new ManagedObjectType (AmSystem, imot, staticUuid);
        
      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }



    public Zalvarex.Utils.Appcon.ACReturn GetAllManagedObjectTypes (out ManagedObjectType[] mots) {
      mots = null;

      ShortObjectInfo[] infos;
      // Resolves to the ShortObjectInfo[] overload because of the out argument's type.
      Zalvarex.Utils.Appcon.ACReturn acr = GetAllManagedObjectTypes (out infos);
      if (acr.HasError) {
        return acr;
      }

      // If lookup i fails, the error is returned with mots already assigned: entries before i are
      // filled, entry i and later are null. With three infos and a failure on the second, mots is
      // [mot, null, null].
      mots = new ManagedObjectType[infos.Length];
      for (int i = 0; i < infos.Length; i++) {
        acr = GetMotByObjectInfo (infos[i], out mots[i]);
        if (acr.HasError) {
          return acr;
        }
      }

      return new Zalvarex.Utils.Appcon.ACReturn ();
    }


    public Zalvarex.Utils.Appcon.ACReturn GetAllManagedObjectTypes (out ShortObjectInfo[] infos) {
      infos = null;
      ShortObjInfo[] objInfos;

      try {
        long retValue = m_dataCollector.getMOTsInShortForm (AmSession.SID, out objInfos);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getMOTsInShortForm returned error: " + acr.Text);
          return acr;
        }

        int num = objInfos.Length;
        infos = new ShortObjectInfo[num];
        for (int i = 0; i < num; i++) {
          infos[i] = new ShortObjectInfo (objInfos[i]);
        }
      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }

    public Zalvarex.Utils.Appcon.ACReturn GetInformation (out DataCollectorInfo info) {
      info = null;
      IDCInfo dcInfo;
      long retValue;

      try {
        retValue = m_dataCollector.getDCInfo (AmSession.SID, out dcInfo);

        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getDCInfo returned error: " + acr.Text);
          // This throw is inside the try, so the catch below hands the exception to
          // ReportConnectionProblem and the caller receives that result, not acr itself.
          throw new AmReturnException (acr);
        }

        // getDCInfo yields only an interface; a second remote call on it is needed to get the info
        // struct.
        SDCInfo info0;
        retValue = dcInfo.getInfo (AmSession.SID, out info0);
        if (retValue != 0) {
          Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
          Logger.Error ("getInfo returned error: " + acr.Text);
          throw new AmReturnException (acr);
        }

        info = new DataCollectorInfo (info0);
        
      } catch (System.Exception e) {
        return ReportConnectionProblem (e);
      }
      return new Zalvarex.Utils.Appcon.ACReturn ();
    }

    /// <summary>
    /// Repeats the two-step lookup of GetInformation but outside any try, so remote errors and
    /// exceptions reach the constructor; only the name is kept, in the inherited m_name that Name
    /// returns.
    /// </summary>
    private void Init() {
      IDCInfo dcInfo;
      long retValue = m_dataCollector.getDCInfo (AmSession.SID, out dcInfo);

      if (retValue != 0) {
        Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
        Logger.Error ("getDCInfo returned error: " + acr.Text);
        throw new AmReturnException (acr);
      }

      SDCInfo info0;
      retValue = dcInfo.getInfo (AmSession.SID, out info0);
      if (retValue != 0) {
        Zalvarex.Utils.Appcon.ACReturn acr = new Zalvarex.Utils.Appcon.ACReturn (retValue, AmSession);
        Logger.Error ("getInfo returned error: " + acr.Text);
        throw new AmReturnException (acr);
      }

      m_name = info0.strName;
    }

    private IDataCollector m_dataCollector;
    private string m_staticUuid;
  }
}

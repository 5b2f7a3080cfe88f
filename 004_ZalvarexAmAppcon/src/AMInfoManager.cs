using System;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;

using Zalvarex.Utils.Appcon;
using tGAMServer;
using tGCommon;

using System.Net.NetworkInformation;
using Zalvarex.Am.Mathoper;
using Zalvarex.Am.Appcon.Reptree;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon
{
  /// <summary>
  /// Describes the state of a server.
  /// </summary>
  public class ServerStateGroup
  {
    /// <summary>
    /// Id of system goi state group.
    /// </summary>
    public const int SSG_SYSGOINFO = 1;
    
    private ServerStateItem[] m_items;
    private int m_stateGroupID;
    private string m_description;
    private string m_display;

    internal ServerStateGroup(ClientServices.SServerStateGroup ssg)
    {
      m_stateGroupID = ssg.m_lStateGroupID;
      m_description = ssg.m_wDescription;
      m_display = ssg.m_wDisplay;

      // Items are copied into wrappers, so later changes to the remote structure do not show up
      // here.
      m_items = new ServerStateItem[ssg.m_Items.Length];
      for (int i = 0; i < ssg.m_Items.Length; ++i)
      {
        m_items[i] = new ServerStateItem(ssg.m_Items[i]);
      }
    }

    /// <summary>
    /// list of state items
    /// </summary>
    public ServerStateItem[] Items
    {
      get
      {
        return m_items;
      }
    }
    /// <summary>
    /// StateGroup ID. Might be used internally to request states of distinct state groups.
    /// </summary>
    public int StateGroupID
    {
      get
      {
        return m_stateGroupID;
      }
    }

    /// <summary>
    /// description of state
    /// </summary>
    public string Description
    {
      get
      {
        return m_description;
      }
    }

    /// <summary>
    /// display of state
    /// </summary>
    public string Display
    {
      get
      {
        return m_display;
      }
    }

  }
  /// <summary>
  /// Wrap IMOTInfo.
  /// </summary>
  public sealed class MOTInfo : AmRemoteService
  {
    private tGAMServer.IMOTInfo m_motInfo;
    private string m_name;
    private string m_description;
    private string m_staticUuid;

    internal MOTInfo(AmSystem system, tGAMServer.IMOTInfo  motInfo, string staticUuid)  : base(system)
    {
      this.m_motInfo = motInfo;

      //init
      //set m_name, m_description
      this.m_staticUuid = staticUuid;
      // Init calls the server, so the constructor throws AmReturnException when the server reports
      // an error.
      Init();
    }

    #region public members
    /// <summary>
    /// Description of Mo Type
    /// </summary>
    public string Description
    {
      get
      {
        return m_description;
      }
    }

    /// <summary>
    /// Name of Mo Type
    /// </summary>
    public string Name
    {
      get
      {
        return m_name;
      }
    }
    /// <summary>
    /// StaticUUid of type
    /// </summary>
    public string StaticUuid
    {
      get
      {
        return m_staticUuid;
      }
    }

    /// <summary>
    /// Get Child MOTs information
    /// </summary>
    /// <param name="mots">Passes an array of name/uuid pairs of mots</param>
    /// <returns>ACReturn object is everything ok</returns>

    public ACReturn GetChildMOTs(out NameUuidPair[] mots)
    {
      mots = null;

      // The placeholder array is always replaced by the out argument of the remote call.
      SWNameUUIDPair[] _mots = new SWNameUUIDPair[1];

      try
      {
        long result = AmSession.AMInfoManager.getChildMOTs(this.AmSession.SID, m_staticUuid, out _mots);

        // handle errors
        if ( result != 0 )
        {
          ACReturn ret = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getChildMOTs returned error: " + ret.Text);
          return ret;
        }
        // convert to C# sequence

        int motCount = _mots.Length;
        mots = new NameUuidPair[ motCount ];

        for( int i = 0;  i < motCount; ++i)
        {
          mots[i] = new NameUuidPair(_mots[i]);           
        }        
      }
      catch(Exception ex)
      {
        // Transport exceptions turn into an error return instead of propagating, so callers must
        // check the ACReturn.
        return ReportConnectionProblem(ex);
      }
      return new ACReturn();
    }
    /// <summary>
    /// Get the MOT info of a mot by its static uuid
    /// </summary>
    /// <param name="staticUuidMot"></param>
    /// <param name="motInfo"></param>
    /// <returns></returns>
    public ACReturn GetMOTInfo(string staticUuidMot , out MOTInfo motInfo)
    {
      return AmSystem.ManagedNodes.GetMOTInfo(staticUuidMot, out motInfo);
    }
    /// <summary>
    /// Get the standard event classes of a certain category
    /// </summary>
    /// <param name="categoryId">id of category</param>
    /// <param name="classInfos">array containing ClassInfos</param>
    /// <returns>ACReturn with error code, else null</returns>
    public ACReturn GetStdEventclassesPerCategory(int categoryId, out IList<EventClassInfo> classInfos)
    {
      // classInfos is never null; an unknown category id or an error leaves it empty.
      classInfos = new List<EventClassInfo>();

      SCatClassCounterInfo[] cats;
      try
      {
        long result = m_motInfo.getEventCategoriesSev(this.AmSession.SID, out cats);

        // handle errors
        if (result != 0)
        {
          ACReturn ret1 = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getEventCategoriesSev returned error: " + ret1.Text);
          return ret1;
        }
        foreach (SCatClassCounterInfo category in cats)
        {          
          if (categoryId == category.lCatID)
          {
            foreach (SClassCounterInfo info in category.seqClsCntInfo)
            {
              classInfos.Add(new EventClassInfo(info));              
            }
            // Only the first category with a matching id is used.
            break;
          }
        }
      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }
      return new ACReturn();
    }
    /// <summary>
    /// Gets a list of System Event Categories of this MOT
    /// </summary>
    /// <param name="cats"></param>
    /// <returns></returns>
    public ACReturn GetStdEventCategories(out IdNamePair[] cats)
    {      
      cats = null;

      // now call am client
      SCatClassCounterInfo[] _cats;

      try
      {
        long result = m_motInfo.getEventCategoriesSev(this.AmSession.SID, out _cats);

        // handle errors
        if (result != 0)
        {
          ACReturn ret1 = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getEventCategoriesSev returned error: " + ret1.Text);
          return ret1;
        }

        // convert to C# sequence

        int c_count = _cats.Length;
        cats = new IdNamePair[c_count];

        for (int i = 0; i < c_count; ++i)
        {
          cats[i] = new IdNamePair(_cats[i]);
        }

      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }

      return new ACReturn();
    }

    /// <summary>
    /// Get list of StatValue categories.
    /// </summary>
    /// <param name="cats"></param>
    /// <returns></returns>
    public ACReturn GetStatValueCategories(out IdNamePair[] cats)
    {      
      cats = null;

      // now call am client
      SIdWNamePair[] _cats ;

      try
      {
        long result = m_motInfo.getStatValueCategories(this.AmSession.SID, out _cats);

        // handle errors
        if (result != 0)
        {
          ACReturn ret1 = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getStatValueCategories returned error: " + ret1.Text);
          return ret1;
        }

        // convert to C# sequence

        int c_count = _cats.Length;

        cats = new IdNamePair[c_count];

        for (int i = 0; i < c_count; ++i)
        {
          cats[i] = new IdNamePair(_cats[i]);
        }
      }
      catch(Exception ex)
      {
        return ReportConnectionProblem(ex);
      }

      return new ACReturn();
    }

    /// <summary>
    /// Get list of StatValue counters per category.
    /// </summary>
    /// <param name="categoryId">category whose counters you want to get</param>
    /// <param name="counters">list to be filled with counter meta infos.</param>
    /// <returns></returns>
    public ACReturn GetStatValueCountersPerCategory(int categoryId, out IList<StatValCounterInfoEx> counters)
    {
      counters = null;

      // now call am client
      SIdWNamePair[] counterIds = null;

      long result;
      ACReturn err;
      try
      {
         result = m_motInfo.getStatValueCountersPerCategory(this.AmSession.SID, categoryId, out counterIds);

        // handle errors
        if (result != 0)
        {
          err = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getStatValueCountersPerCategory returned error: " + err.Text);
          return err;
        }
      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }
      counters = new List<StatValCounterInfoEx>();
      // One struct is reused; each result is wrapped in a new StatValCounterInfoEx.
      DCRegistration.SStatValCounterInfo info = new DCRegistration.SStatValCounterInfo();

      foreach (SIdWNamePair counterId in counterIds)
      {
        try
        {
          result = m_motInfo.getStatValueCounterInfo(this.AmSession.SID, counterId.lID, out info);

          // handle errors
          if (result != 0)
          {
            err = new ACReturn(result, AmSession, false);
            Zalvarex.Utils.Logger.Logger.Error("getStatValueCounterInfo returned error: " + err.Text);            
            counters = null;
            return err;
          }
          
          counters.Add(new StatValCounterInfoEx(categoryId, info));
        }
        catch (Exception ex)
        {
          counters = null;
          return ReportConnectionProblem(ex);
        }
      }
      return new ACReturn();
    }

    /// <summary>
    /// Get all properties of this MOT
    /// </summary>
    /// <param name="infos">passed info vector</param>
    /// <returns>null when everything was ok</returns>
    public ACReturn GetProperties(out IList<PropertyInfo> infos)
    {
      infos = null;

      SConfigPair[] _infos;

      try
      {
        long result = m_motInfo.getProperties(this.AmSession.SID, out _infos);

        // handle errors
        if (result != 0)
        {
          ACReturn ret = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getProperties returned error: " + ret.Text);
          return ret;
        }

        infos = new List<PropertyInfo>();

        int i, count = _infos.Length;

        for (i = 0; i < count; ++i)
        {
          infos.Add(new PropertyInfo(_infos[i]));
        }

      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }
      return new ACReturn();		
    }

    /// <summary>
    /// Get all MoConfigs for this MOT, if it is an SC behavior or an MO
    /// </summary>
    /// <param name="infos">array to be filled</param>
    /// <returns></returns>
    public ACReturn GetMoConfigs( out IList<ConfigInfo> infos )
    {      
      infos = null;

      SConfigPair[] configSeq;

      try
      {
        long result = m_motInfo.getMOConfigs(this.AmSession.SID, out configSeq);

        // handle errors
        if (result != 0)
        {
          ACReturn ret = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getMOConfigs returned error: " + ret.Text);
          return ret;
        }

        infos = new List<ConfigInfo>();

        int i, count = configSeq.Length;

        for (i = 0; i < count; ++i)
        {
          infos.Add(new ConfigInfo(configSeq[i]));
        }

      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }
      return new ACReturn();
    }

    /// <summary>
    /// Get all MotConfigs for this MOT, if it is an SC behavior
    /// </summary>
    /// <param name="infos">passed config info vector</param>
    /// <returns></returns>
    public ACReturn GetMotConfigs( out IList<ConfigInfo> infos )
    {      
      infos = null;

      SConfigPair[] configSeq;

      try
      {
        long result = m_motInfo.getMOTConfigs(this.AmSession.SID, out configSeq);

        // handle errors
        if (result != 0)
        {
          ACReturn ret = new ACReturn(result, AmSession, false);
          Zalvarex.Utils.Logger.Logger.Error("getMOTConfigs returned error: " + ret.Text);
          return ret;
        }

        infos = new List<ConfigInfo>();

        int i, count = configSeq.Length;

        for (i = 0; i < count; ++i)
        {
          infos.Add(new ConfigInfo(configSeq[i]));
        }

      }
      catch (Exception ex)
      {
        return ReportConnectionProblem(ex);
      }
      return new ACReturn();
    }	
    #endregion
    #region private members

    // init m_name and m_description
    private void Init()
    {
      DCRegistration.SMOTInfo info;
      long result = m_motInfo.getInfo(this.AmSession.SID, out info);

      // handle errors
      if (result != 0)
      {
        ACReturn ret = new ACReturn(result, AmSession, false);
        Zalvarex.Utils.Logger.Logger.Error("getInfo returned error: " + ret.Text);
        // Without name and description the object is unusable, so the error is thrown rather than
        // returned.
        throw new Zalvarex.Am.Appcon.ACException.AmReturnException(ret);
      }
      m_name = info.strDisplayName;
      m_description = info.strDescription;
    }
    #endregion
	}
}

using System;
using System.Collections.Generic;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// Connection parameters of an AM server, as AmAppCon.CreateAmSystem takes them.
    /// </summary>
    public class AmConnectionParams : ConnectionParams
    {
    }

    /// <summary>
    /// A name with the UUID it stands for.
    /// </summary>
    public class NameUuidPair
    {
        private string m_Name;
        private string m_Uuid;

        public NameUuidPair(string name, string uuid)
        {
            m_Name = name;
            m_Uuid = uuid;
        }

        internal NameUuidPair(tGCommon.SWNameUUIDPair pair) : this(pair.strName, pair.uuidUUID) { }

        public string Name { get { return m_Name; } }
        public string UUID { get { return m_Uuid; } }

        internal tGCommon.SWNameUUIDPair SWNameUUIDPair
        {
            get { return new tGCommon.SWNameUUIDPair(m_Name, m_Uuid); }
        }
    }

    /// <summary>
    /// Two UUIDs the server paired (an object and its replica).
    /// </summary>
    public class UuidPair
    {
        private string m_Uuid1;
        private string m_Uuid2;

        internal UuidPair(tGCommon.SObjectID id)
        {
            m_Uuid1 = id.uuid1;
            m_Uuid2 = id.uuid2;
        }

        public string Uuid1 { get { return m_Uuid1; } }
        public string Uuid2 { get { return m_Uuid2; } }
    }

    /// <summary>
    /// Options passed to the server when objects are mapped (bit flags of the server).
    /// </summary>
    [Flags]
    public enum EAddObjectOptions : short
    {
        None = 0
    }

    /// <summary>
    /// How an asynchronous call runs: as a server job reporting to JobNotifications, or as a local
    /// asynchronous call whose result SyncHandle gives for AsyncResult.
    /// </summary>
    public class AmJobCall
    {
        private bool m_AsJob;
        private JobNotifications m_JobNotifications;

        public AmJobCall(bool asJob, JobNotifications jobNotifications)
        {
            m_AsJob = asJob;
            m_JobNotifications = jobNotifications;
        }

        public bool AsJob { get { return m_AsJob; } }
        public JobNotifications JobNotifications { get { return m_JobNotifications; } }
        public AmAsyncCLE SyncHandle;
        public IAsyncResult AsyncResult;
    }

    /// <summary>
    /// Base of the system information services.
    /// </summary>
    public class SysInfoBase : AmRemoteService
    {
        public SysInfoBase(AmSystem amSys) : base(amSys) { }
    }

    /// <summary>
    /// The physical view of a managed system; like Logical it has no members of its own.
    /// </summary>
    public class Physical : AmRemoteService
    {
        public Physical(AmSystem amSys) : base(amSys) { }
    }

    /// <summary>
    /// Description of a data collector as the server reports it.
    /// </summary>
    public class DataCollectorInfo
    {
        private DCRegistration.SDCInfo m_Info;

        internal DataCollectorInfo(DCRegistration.SDCInfo info)
        {
            m_Info = info;
        }

        public string Name { get { return m_Info.strName; } }
        public string Description { get { return m_Info.strDescription; } }
        public Version Version { get { return Utilities.SVersionToVersion(m_Info.sVersion); } }
        public short DefaultIcon { get { return m_Info.nDefaultIcon; } }
    }

    /// <summary>
    /// Agent settings of a managed node.
    /// </summary>
    public class ManagedNodeConfig
    {
        private tGAgent.MNConfig m_Config;

        internal ManagedNodeConfig(tGAgent.MNConfig config)
        {
            m_Config = config;
        }

        public int EventSendDelay { get { return m_Config.ulEventSendDelay; } }
        public bool SystemEventSendMode { get { return m_Config.bSystemEventSendMode; } }
        public int AgentPushInterval { get { return m_Config.ulAgentPushInterval; } }
        public short MaxEventsPerPackage { get { return m_Config.usMaxEventsPerPackage; } }
    }

    /// <summary>
    /// Wraps IDCInfo, the static description of a data collector type: its name and description,
    /// the managed object types under it, and its configurations.
    /// </summary>
    public sealed class DCInfo : AmRemoteService
    {
        private tGAMServer.IDCInfo m_dcInfo;
        private string m_staticUuid;
        private string m_name;
        private string m_description;

        internal DCInfo(AmSystem system, tGAMServer.IDCInfo dcInfo, string staticUuid) : base(system)
        {
            m_dcInfo = dcInfo;
            m_staticUuid = staticUuid;
            DCRegistration.SDCInfo info;
            long result = m_dcInfo.getInfo(AmSession.SID, out info);
            if (result != 0)
            {
                ACReturn ret = new ACReturn(result, AmSession, false);
                Zalvarex.Utils.Logger.Logger.Error("getInfo returned error: " + ret.Text);
                throw new Zalvarex.Am.Appcon.ACException.AmReturnException(ret);
            }
            m_name = info.strName;
            m_description = info.strDescription;
        }

        public string StaticUuid { get { return m_staticUuid; } }
        public string Name { get { return m_name; } }
        public string Description { get { return m_description; } }

        public ACReturn GetMOTs(out NameUuidPair[] mots)
        {
            mots = null;
            tGCommon.SWNameUUIDPair[] _mots;
            try
            {
                long result = AmSession.AMInfoManager.getChildMOTs(AmSession.SID, m_staticUuid, out _mots);
                if (result != 0)
                {
                    ACReturn ret = new ACReturn(result, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getChildMOTs returned error: " + ret.Text);
                    return ret;
                }
                mots = new NameUuidPair[_mots.Length];
                for (int i = 0; i < _mots.Length; i++)
                    mots[i] = new NameUuidPair(_mots[i]);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        public ACReturn GetMOTInfo(string staticUuidMot, out MOTInfo motInfo)
        {
            return AmSystem.ManagedNodes.GetMOTInfo(staticUuidMot, out motInfo);
        }

        public ACReturn GetConfigs(out IList<ConfigInfo> configs)
        {
            configs = null;
            tGCommon.SConfigPair[] pairs;
            try
            {
                long result = m_dcInfo.getConfigs(AmSession.SID, out pairs);
                if (result != 0)
                {
                    ACReturn ret = new ACReturn(result, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getConfigs returned error: " + ret.Text);
                    return ret;
                }
                configs = new List<ConfigInfo>(pairs.Length);
                foreach (tGCommon.SConfigPair pair in pairs)
                    configs.Add(new ConfigInfo(pair));
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }
    }
}

namespace Zalvarex.Am.Appcon.Reptree
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Selects statistical value counters in the repository tree. A null pattern matches every
    /// name, an id of -1 every id; a counter (category) name pattern, when set, decides alone.
    /// </summary>
    public class StatvalCounterFilter
    {
        public Regex Server;
        public Regex ManagedNode;
        public Regex DataCollector;
        public Regex MotMoPath;
        public Regex CounterCategoryName;
        public int CounterCategoryId = -1;
        public Regex CounterName;
        public int CounterId = -1;
    }
}

using System;
using Ch.Elca.Iiop.Idl;

namespace tGJobManagement
{
    /// <summary>
    /// Enumeration eJobTyp
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:tGJobManagement/eJobTyp:1.0")]
    public enum eJobTyp
    {
        /// <summary>
        /// These are IDL enum ordinals, so the explicit numbers only document positions and must
        /// stay 0 to 6 in declaration order. getJobTableByType and getCurrentJobCountByType send
        /// this value as their filter. A value cast from an int outside this range has no IDL
        /// member.
        /// </summary>
        JT_SPOOL = 0,
        JT_DIALOG = 1,
        JT_FILE_UPLOAD = 2,
        JT_FILE_DOWNLOAD = 3,
        JT_EVT_CHG_JOB = 4,
        JT_DB_OP = 5,
        JT_COMMON = 6,
    }

    /// <summary>
    /// Enumeration eJobSev
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:tGJobManagement/eJobSev:1.0")]
    public enum eJobSev
    {
        /// <summary>
        /// createTestJob sends this value. Ordinals 0 to 2 must follow the IDL order. JS_NORM is 0
        /// and is what default(eJobSev) gives.
        /// </summary>
        JS_NORM = 0,
        JS_AT_ONCE = 1,
        JS_DELAYED = 2,
    }

    /// <summary>
    /// Enumeration eJobState
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:tGJobManagement/eJobState:1.0")]
    public enum eJobState
    {
        /// <summary>
        /// getJobState and getCurrentJobCountByState use this enum. As with every IdlEnum, only the
        /// position is marshalled, so the 0 to 8 order must match the server. Changing it would,
        /// for example, report running jobs under another state.
        /// </summary>
        JST_CREATE = 0,
        JST_READY = 1,
        JST_QUEUED = 2,
        JST_RUNNING = 3,
        JST_WAITING = 4,
        JST_DEAF = 5,
        JST_PAUSED = 6,
        JST_STOPPED = 7,
        /// <summary>
        /// JST_FINISHED is the highest ordinal, 8. Range checks on received states can use 0..8.
        /// </summary>
        JST_FINISHED = 8,
    }

    /// <summary>
    /// Enumeration eJobPrio
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:tGJobManagement/eJobPrio:1.0")]
    public enum eJobPrio
    {
        /// <summary>
        /// The numeric order runs low 0 &lt; normal 1 &lt; high 2, so comparing two eJobPrio values
        /// with &lt; orders them by priority. That ordering, and the wire mapping used by
        /// setPriority, getPriority and createTestJob, both depend on keeping this sequence.
        /// </summary>
        JP_LOW = 0,
        JP_NORMAL = 1,
        JP_HIGH = 2,
    }

    /// <summary>
    /// Interface IJobManager
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGJobManagement/IJobManager:1.0")]
    public interface IJobManager :Ch.Elca.Iiop.Idl.IIdlEntity
    {
    	/// <summary>
    	/// Operation getVersion
    	/// </summary>
        [FromIdlName("getVersion")]
        long getVersion(int SID, out short strMajorVer, out short strMinorVer);

    	/// <summary>
    	/// Operation setClientCallback
    	/// </summary>
        [FromIdlName("setClientCallback")]
        long setClientCallback(int SID, int JID, ServerServices.INotifyClient iNotify, int notifyMask);

    	/// <summary>
    	/// Operation getGroup
    	/// </summary>
        [FromIdlName("getGroup")]
        long getGroup(int SID, int GID, out sJobGroup group);

    	/// <summary>
    	/// Operation getGroups
    	/// </summary>
        [FromIdlName("getGroups")]
        long getGroups(int SID, [IdlSequence(0)] out sJobGroup[] groups);

    	/// <summary>
    	/// Operation getJobTable
    	/// </summary>
        [FromIdlName("getJobTable")]
        long getJobTable(int SID, [IdlSequence(0)] out sJobContext[] jobTable);

    	/// <summary>
    	/// Operation getJobTableByType
    	/// </summary>
        [FromIdlName("getJobTableByType")]
        long getJobTableByType(int SID, eJobTyp type, [IdlSequence(0)] out sJobContext[] jobTable);

    	/// <summary>
    	/// Operation getJobInfo
    	/// </summary>
        [FromIdlName("getJobInfo")]
        long getJobInfo(int SID, int JID, out sJobContext jobContext);

    	/// <summary>
    	/// Operation getLastActionMsg
    	/// </summary>
        [FromIdlName("getLastActionMsg")]
        long getLastActionMsg(int SID, int JID, [WideChar(true), StringValue()] out string wstLastActionMsg);

    	/// <summary>
    	/// Operation getJobState
    	/// </summary>
        [FromIdlName("getJobState")]
        long getJobState(int SID, int JID, out eJobState m_eJobState);

    	/// <summary>
    	/// Operation getCurrentJobCountByState
    	/// </summary>
        [FromIdlName("getCurrentJobCountByState")]
        long getCurrentJobCountByState(int SID, eJobState state, out int count);

    	/// <summary>
    	/// Operation getCurrentJobCountByType
    	/// </summary>
        [FromIdlName("getCurrentJobCountByType")]
        long getCurrentJobCountByType(int SID, eJobTyp type, out int count);

    	/// <summary>
    	/// Operation getReturnValue
    	/// </summary>
        [FromIdlName("getReturnValue")]
        long getReturnValue(int SID, int JID, out long m_ReturnValue);

    	/// <summary>
    	/// Operation delayedStartJob
    	/// </summary>
        [FromIdlName("delayedStartJob")]
        long delayedStartJob(int SID, int JID, short sDelayTime);

    	/// <summary>
    	/// Operation getConfig
    	/// </summary>
        [FromIdlName("getConfig")]
        long getConfig(int SID, out sConfig config);

    	/// <summary>
    	/// Operation setConfigPoolsize
    	/// </summary>
        [FromIdlName("setConfigPoolsize")]
        long setConfigPoolsize(int SID, int JID, short m_sPoolsize);

    	/// <summary>
    	/// Operation setConfigJobsReserved
    	/// </summary>
        [FromIdlName("setConfigJobsReserved")]
        long setConfigJobsReserved(int SID, int JID, short m_sJobsReserved);

    	/// <summary>
    	/// Operation setConfigTTD
    	/// </summary>
        [FromIdlName("setConfigTTD")]
        long setConfigTTD(int SID, int JID, short m_sTTD);

    	/// <summary>
    	/// Operation cancelJob
    	/// </summary>
        [FromIdlName("cancelJob")]
        long cancelJob(int SID, int JID);

    	/// <summary>
    	/// Operation pauseJob
    	/// </summary>
        [FromIdlName("pauseJob")]
        long pauseJob(int SID, int JID);

    	/// <summary>
    	/// Operation resumeJob
    	/// </summary>
        [FromIdlName("resumeJob")]
        long resumeJob(int SID, int JID);

    	/// <summary>
    	/// Operation setPriority
    	/// </summary>
        [FromIdlName("setPriority")]
        long setPriority(int SID, int JID, eJobPrio m_eJobPrio);

    	/// <summary>
    	/// Operation getPriority
    	/// </summary>
        [FromIdlName("getPriority")]
        long getPriority(int SID, int JID, out eJobPrio m_eJobPrio);

    	/// <summary>
    	/// Operation createTestJob
    	/// </summary>
        [FromIdlName("createTestJob")]
        long createTestJob(int SID, int GID, eJobPrio m_eJobPrio, eJobSev m_eJobSev, [WideChar(true), StringValue()] string m_Name, [WideChar(true), StringValue()] string m_Desc, int m_DelayTimeSec, int m_SimulatedLoopTime, int m_LoopCount, out int JID);

    	/// <summary>
    	/// Operation getHistory
    	/// </summary>
        [FromIdlName("getHistory")]
        long getHistory(int SID, IJobManager_package.eJobHistoryTyp type, out tGHistoryManagement.IHistory orHistoryManager);

    }

}

namespace tGJobManagement.IJobManager_package
{
    /// <summary>
    /// Enumeration eJobHistoryTyp
    /// </summary>
    [Serializable()]
    [IdlEnum]
    [RepositoryID("IDL:tGJobManagement/IJobManager/eJobHistoryTyp:1.0")]
    public enum eJobHistoryTyp
    {
        /// <summary>
        /// This enum is declared inside the IJobManager interface in IDL, which is why it lives in
        /// the IJobManager_package namespace. It is also why its repository id includes
        /// IJobManager. Moving it elsewhere would change the id IIOP.NET uses to identify the type.
        /// </summary>
        JHT_COMMON = 0,
        JHT_ERRORS = 1,
        JHT_INTERNAL = 2,
    }

}

using Ch.Elca.Iiop.Idl;

namespace tGHistoryManagement
{
    /// <summary>
    /// Interface IHistory
    /// </summary>
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    [RepositoryID("IDL:tGHistoryManagement/IHistory:1.0")]
    public interface IHistory :tGServer.IAccessControlled
    {
    	/// <summary>
    	/// Operation addHistoryInfo
    	/// </summary>
        [FromIdlName("addHistoryInfo")]
        long addHistoryInfo(int lSessionID, [WideChar(true), StringValue()] string wstrText);

    	/// <summary>
    	/// Operation getHistoryInfo
    	/// </summary>
        [FromIdlName("getHistoryInfo")]
        long getHistoryInfo(int lSessionID, [IdlSequence(0)] out SHistory[] seqHistory);

    	/// <summary>
    	/// Operation getHistoryInfoEx
    	/// </summary>
        [FromIdlName("getHistoryInfoEx")]
        long getHistoryInfoEx(int lSessionID, int startDate, int endDate, [IdlSequence(0)] out SHistory[] seqHistory);

    	/// <summary>
    	/// Operation getHistoryInfoSev
    	/// </summary>
        [FromIdlName("getHistoryInfoSev")]
        long getHistoryInfoSev(int lSessionID, int startDate, int endDate, byte bySeverityMask, int lMaxRecords, out bool bTruncated, [IdlSequence(0)] out SHistorySev[] seqHistory);

    	/// <summary>
    	/// Operation getRecordCount
    	/// </summary>
        [FromIdlName("getRecordCount")]
        long getRecordCount(int lSessionID, int startDate, int endDate, byte bySeverityMask, out int lRecordCount);

    	/// <summary>
    	/// Operation testForDeletion
    	/// </summary>
        [FromIdlName("testForDeletion")]
        long testForDeletion(int lSessionID, out bool bYes);

    	/// <summary>
    	/// Operation deleteTimeRange
    	/// </summary>
        [FromIdlName("deleteTimeRange")]
        long deleteTimeRange(int lSessionID, int startDate, int endDate);

    }

}

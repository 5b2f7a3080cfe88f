namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// Property bits of a managed node (the server's MNP_* constants).
    /// </summary>
    internal enum EDbMnProperties
    {
        NODE_PROP_REMOTE_EXEC_ALLOWED = tGAMServer.MNP_REMEXEC_ALLOWED.ConstVal,
        NODE_PROP_REMOTE_INST_ALLOWED = tGAMServer.MNP_REMINST_ALLOWED.ConstVal,
        NODE_PROP_POLLING_ENABLED = tGAMServer.MNP_POLLING_ENABLED.ConstVal
    }

    /// <summary>
    /// Flag bits of a statistical value counter (the server's CF_* constants).
    /// </summary>
    internal enum EStatValCounterFlags : short
    {
        CAN_MONITOR = tGCommon.CF_CAN_MONNITOR.ConstVal,
        CAN_REPORT = tGCommon.CF_CAN_REPORT.ConstVal,
        OBSOLETE = tGCommon.CF_OBSOLETE.ConstVal
    }

    /// <summary>
    /// Processing options of the server's XML tree of managed elements.
    /// </summary>
    internal enum EXmlSortMode : byte
    {
        XSM_NONE = 0,
        XSM_SORT_BY_NAME = 1
    }
}

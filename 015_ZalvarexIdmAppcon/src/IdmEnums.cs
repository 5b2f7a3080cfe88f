namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Kind of a login connection (legacy login passes it as the client type).
    /// </summary>
    public enum eConnectionType : int {
        Normal
    }

    /// <summary>
    /// Layout of the data an IDM entity returns from getData.
    /// </summary>
    public enum EIDMDataType : int {
        e_IDMDataType_Component
    }
}

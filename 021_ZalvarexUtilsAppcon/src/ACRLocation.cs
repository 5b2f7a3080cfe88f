namespace Zalvarex.Utils.Appcon
{
    /// <summary>
    /// Event source
    /// </summary>
    public enum ACRLocation
    {
        /// <summary>Local message</summary>
        Local,
        /// <summary>Remote (server) message</summary>
        Remote
    }
}

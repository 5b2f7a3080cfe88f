namespace Zalvarex.Am.Appcon
{
    using Zalvarex.Utils.Appcon;

    /// <summary>
    /// Base of the top level system classes (AM and IDM): each owns one session.
    /// </summary>
    public abstract class SystemBase
    {
        public abstract SessionBase SessionBase { get; }
    }
}

namespace Zalvarex.Am.Appcon
{
    /// <summary>
    /// Summary description for AmNotifications.
    /// </summary>
    public class AmNotifications
    {

        /// <summary>
        /// Holds no state and, unlike the remote services, needs no AmSystem to construct.
        /// </summary>
        public AmNotifications()
        {
        }

        ~AmNotifications()
        { }
    }
}

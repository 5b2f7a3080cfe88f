/*
 * A remote service whose constructor only passes the AmSystem to its base class.
 */
namespace Zalvarex.Am.Appcon
{
    public class History : AmRemoteService
    {
        public History(AmSystem amSys)
            : base(amSys)
        {
        }

        ~History()
        { }
    }
}

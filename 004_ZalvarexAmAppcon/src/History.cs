/*
 * Remote service bound to an AmSystem, with no operations of its own.
 */
namespace Zalvarex.Am.Appcon
{
    public class History : AmRemoteService
    {
        public History(AmSystem amSys) : base(amSys)
        {
        }

        ~History()
        {
        }
    }
}

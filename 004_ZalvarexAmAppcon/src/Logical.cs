/*
 * Remote-service type constructed from an AmSystem through AmRemoteService.
 */
namespace Zalvarex.Am.Appcon
{
    public class Logical : AmRemoteService
    {
        public Logical(AmSystem amSys) : base(amSys)
        {
        }

        public void test()
        { }
        ~Logical() { }

    }
}

/*
 * A remote service built from an AmSystem. Its internal GetRefTree method takes no arguments and
 * returns nothing.
 */
namespace Zalvarex.Am.Appcon
{
    // Wird von AM benutzt
    public class RefTree : AmRemoteService
    {
        public RefTree(AmSystem amSys)
            : base(amSys)
        {
        }

        ~RefTree()
        { }


        internal void GetRefTree()
        {
        }

    }
}

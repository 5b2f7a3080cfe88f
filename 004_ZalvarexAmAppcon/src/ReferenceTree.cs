/*
 * Declares two remote service types that only pass their AmSystem to the base class and keep no
 * state of their own.
 */
namespace Zalvarex.Am.Appcon {
    public class UserTree : AmRemoteService {		
		public UserTree(AmSystem amSys):base(amSys) {

        }
        ~UserTree() {
        }
    }

    public class RefTree : AmRemoteService {
        public RefTree(AmSystem amSys):base(amSys) {

        }
        ~RefTree() {
        }

        internal void GetRefTree() {
        }
    }
}

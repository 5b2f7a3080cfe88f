/*
 * Bundles a Logical and a Physical service, each created once from the same AmSystem in the
 * constructor and returned as that same instance by its property.
 */
namespace Zalvarex.Am.Appcon {
    public class ManagedSystem : AmRemoteService {        
        private Logical m_Logical;
        private Physical m_Physical;

        public ManagedSystem(AmSystem amSys):base(amSys) {
			m_Logical = new Logical(amSys);
			m_Physical = new Physical(amSys);
        }
        ~ManagedSystem() {
        }

        public Logical Logical {
            get { return m_Logical; }
        }

        public Physical Physical {
            get { return m_Physical; }
        }
    }
}

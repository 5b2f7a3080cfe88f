/*
 * Groups the policy service under one remote service, building its Policies once from the same
 * AmSystem at construction.
 */
using tGNotify;

namespace Zalvarex.Am.Appcon {
    public class Configuration : AmRemoteService {
        private Policies m_Policies;        

        public Configuration(AmSystem amSys):base(amSys) {
			m_Policies = new Policies(amSys);
        }
        ~Configuration() {
        }

        public Policies Policies {
            get { return m_Policies; }
        }
    }
}

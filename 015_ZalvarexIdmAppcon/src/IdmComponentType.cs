/*
 * Wraps a component type UUID string unchanged for the component instance query.
 */
namespace Zalvarex.Idm.Appcon {
    public class IdmComponentType {
        private string m_UUID;

        public IdmComponentType(string UUID) {
            m_UUID = UUID;
        }

        public string ComponentUUID {
            get { return m_UUID; }
        }
    }
}

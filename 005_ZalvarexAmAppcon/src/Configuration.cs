/*
 * A remote service that builds its own Policies object from the same AmSystem at construction and
 * exposes it read-only through the Policies property.
 */
namespace Zalvarex.Am.Appcon
{
    public class Configuration : AmRemoteService
    {

        private Policies m_Policies;


        public Configuration(AmSystem amSys)
            : base(amSys)
        {
            // Objekte erstellen
            m_Policies = new Policies(amSys);

        }

        ~Configuration()
        { }


        public Policies Policies
        {
            get { return m_Policies; }
        }

    }
}

/*
 * Pairs an integer id with a name; ToString returns only the name, so list controls show just the
 * name.
 */
namespace TELVAVEL.JMX.Configurator
{
    public class ConfigurationJMXType
    {
        private int _id;
        private string _name = "";

        public ConfigurationJMXType(int id, string name)
        {
            _id = id;
            _name = name;
        }
        public override string ToString()
        {
            return _name;
        }
    }

}

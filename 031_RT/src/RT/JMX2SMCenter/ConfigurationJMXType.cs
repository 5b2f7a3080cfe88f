/*
 * Pairs a numeric id with a name; only the name is readable, through ToString.
 */
namespace RT.JMX2SMCenter
{
	public class ConfigurationJMXType
	{
		private int _id=0;

		private string _name="";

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

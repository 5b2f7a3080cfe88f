using System.Xml;

namespace TELVAVEL.WMDL.Browse
{
	/// <summary>
	/// Writes the elements of the browse files.
	/// </summary>
	public class XMLHelper
	{
		/// <summary>
		/// &lt;name&gt;value&lt;/name&gt;; nothing for a null value.
		/// </summary>
		public static void WriteElement(XmlWriter writer, string name, object value)
		{
			if (value == null) return;
			writer.WriteElementString(name, value.ToString());
		}
	}
}

/*
 * Holds one external system's settings, parsed by FromXml from the children of a SYSTEM element.
 * Each child's name selects the setting, and its value attribute supplies the value.
 * GetAttributeValue is also used by Configuration and Monitoring for that lookup. JazzeyId starts
 * as a new GUID string, so a system without a jazzeyid child still gets an id of its own.
 */
using System;
using System.Xml;

namespace TELVAVEL.ExternalObjectService
{
	/// <summary>
	/// One external system (a SYSTEM element of Config.xml): its id and name, the login to the
	/// external web service and the threshold set asked for at login.
	/// </summary>
	public class ConfigurationExt
	{
		/// <summary>
		/// A new GUID is made for each instance and replaced only when a jazzeyid child is read.
		/// </summary>
		private string _jazzeyId = Guid.NewGuid().ToString();
		private string _jazzeyName = "";
		private string _jazzeyUser = "";
		private string _jazzeyPassword = "";
		private string _jazzeyWebserviceUrl = "";
		private string _jazzeyWebserviceUser = "";
		private string _jazzeyWebservicePassword = "";
		private string _jazzeyWebserviceDomain = "";
		private string _thresholdSet = "";

		public string JazzeyId
		{
			get { return _jazzeyId; }
		}

		public string JazzeyName
		{
			get { return _jazzeyName; }
		}

		public string JazzeyUser
		{
			get { return _jazzeyUser; }
		}

		public string JazzeyPassword
		{
			get { return _jazzeyPassword; }
		}

		public string JazzeyWebserviceUrl
		{
			get { return _jazzeyWebserviceUrl; }
		}

		public string JazzeyWebserviceUser
		{
			get { return _jazzeyWebserviceUser; }
		}

		public string JazzeyWebservicePassword
		{
			get { return _jazzeyWebservicePassword; }
		}

		public string JazzeyWebserviceDomain
		{
			get { return _jazzeyWebserviceDomain; }
		}

		public string ThresholdSet
		{
			get { return _thresholdSet; }
		}

		public void FromXml(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				string value = GetAttributeValue(node);
				// Names are compared case-sensitively, and unknown names are skipped. If a name
				// repeats, the last value wins.
				switch (node.Name)
				{
					case "jazzeyid": _jazzeyId = value; break;
					case "jazzeyname": _jazzeyName = value; break;
					case "jazzeyuser": _jazzeyUser = value; break;
					case "jazzeypassword": _jazzeyPassword = value; break;
					case "jazzeywebserviceurl": _jazzeyWebserviceUrl = value; break;
					case "jazzeywebserviceuser": _jazzeyWebserviceUser = value; break;
					case "jazzeywebservicepassword": _jazzeyWebservicePassword = value; break;
					case "jazzeywebservicedomain": _jazzeyWebserviceDomain = value; break;
					case "thresholdset": _thresholdSet = value; break;
				}
			}
		}

		/// <summary>
		/// Returns "" when the element has no "value" attribute.
		/// </summary>
		public static string GetAttributeValue(XmlNode node)
		{
			// Nodes other than elements, such as text or comments, have null Attributes and give
			// "". Their names ("#text", "#comment") then match no case.
			if (node.Attributes == null || node.Attributes["value"] == null)
				return "";
			// The attribute name "value" is matched case-sensitively, so an attribute written as
			// "Value" is not found.
			return node.Attributes["value"].Value;
		}
	}
}

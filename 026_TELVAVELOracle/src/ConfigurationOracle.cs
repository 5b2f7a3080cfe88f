/*
 * Holds the connection settings of one Oracle system and moves them between XML and memory.
 * FromXml reads the child elements of a SYSTEM node. ToXml writes a SYSTEM element with the same
 * child names. Both go through Configuration's shared helpers, so the two sides use one element
 * layout. Query builds each connection string from these values and caches the connection under
 * OracleId. Fields without a stored element keep their defaults, such as port 1521 and server
 * DEDICATED.
 */
using System;
using System.Xml;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the connection settings of one monitored Oracle system (a SYSTEM entry of Config.xml)</summary>
	public class ConfigurationOracle
	{
		/// <summary>
		/// Configuration.Save skips a system with this flag set. The flag is not stored in the
		/// file, so it is false after loading.
		/// </summary>
		private bool _deleted;
		private bool _oracleEnabled = true;
		private string _oracleHost = "";
		/// <summary>
		/// A fresh GUID per instance gives a new system a unique key; FromXml replaces it with the
		/// stored id when one is present.
		/// </summary>
		private string _oracleId = Guid.NewGuid().ToString();
		/// <summary>
		/// Query adds a DBA privilege only for 1 and 2; any other value connects as a normal user.
		/// </summary>
		private int _oracleLogonAs;
		private string _oracleName = "";
		private string _oraclePassword = "";
		/// <summary>
		/// Port and server are kept as text and go into the connection descriptor unchanged.
		/// </summary>
		private string _oraclePort = "1521";
		private string _oracleServer = "DEDICATED";
		private string _oracleServiceName = "";
		private string _oracleUser = "";

		public bool Deleted
		{
			get {return _deleted;}
			set {_deleted = value;}
		}

		public bool OracleEnabled
		{
			get {return _oracleEnabled;}
			set {_oracleEnabled = value;}
		}

		public string OracleHost
		{
			get {return _oracleHost;}
			set {_oracleHost = value;}
		}

		public string OracleId
		{
			get {return _oracleId;}
			set {_oracleId = value;}
		}

		/// <summary> 0 = normal, 1 = SYSDBA, 2 = SYSOPER </summary>
		public int OracleLogonAs
		{
			get {return _oracleLogonAs;}
			set {_oracleLogonAs = value;}
		}

		public string OracleName
		{
			get {return _oracleName;}
			set {_oracleName = value;}
		}

		public string OraclePassword
		{
			get {return _oraclePassword;}
			set {_oraclePassword = value;}
		}

		public string OraclePort
		{
			get {return _oraclePort;}
			set {_oraclePort = value;}
		}

		public string OracleServer
		{
			get {return _oracleServer;}
			set {_oracleServer = value;}
		}

		public string OracleServiceName
		{
			get {return _oracleServiceName;}
			set {_oracleServiceName = value;}
		}

		public string OracleUser
		{
			get {return _oracleUser;}
			set {_oracleUser = value;}
		}

		public void FromXml(XmlNodeList nodeList)
		{
			foreach (XmlNode node in nodeList)
			{
				// Names match case-sensitively; unlisted elements are ignored and missing ones
				// keep their defaults.
				if (node.Name.Equals("oracleid")) _oracleId = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oraclename")) _oracleName = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oraclehost")) _oracleHost = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oracleport")) _oraclePort = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oracleserver")) _oracleServer = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oracleservicename")) _oracleServiceName = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oracleuser")) _oracleUser = Configuration.GetAttributeValue(node);
				if (node.Name.Equals("oraclepassword")) _oraclePassword = Configuration.GetAttributeValue(node);
				// Convert.ToInt32 and Convert.ToBoolean throw on "" or other non-matching text,
				// which makes Configuration.Init return false. ToBoolean accepts "True" and
				// "False" in any letter case, which covers what ToXml writes.
				if (node.Name.Equals("oraclelogonas")) _oracleLogonAs = Convert.ToInt32(Configuration.GetAttributeValue(node));
				if (node.Name.Equals("oracleenabled")) _oracleEnabled = Convert.ToBoolean(Configuration.GetAttributeValue(node));
			}
		}

		public void ToXml(XmlWriter writer)
		{
			writer.WriteStartElement("SYSTEM");
			Configuration.WriteElement(writer, "oracleid", _oracleId);
			Configuration.WriteElement(writer, "oraclename", _oracleName);
			Configuration.WriteElement(writer, "oraclehost", _oracleHost);
			Configuration.WriteElement(writer, "oracleport", _oraclePort);
			Configuration.WriteElement(writer, "oracleserver", _oracleServer);
			Configuration.WriteElement(writer, "oracleservicename", _oracleServiceName);
			Configuration.WriteElement(writer, "oracleuser", _oracleUser);
			Configuration.WriteElement(writer, "oraclepassword", _oraclePassword);
			Configuration.WriteElement(writer, "oraclelogonas", _oracleLogonAs.ToString());
			// bool.ToString writes "True" or "False", which FromXml reads back.
			Configuration.WriteElement(writer, "oracleenabled", _oracleEnabled.ToString());
			writer.WriteEndElement();
		}
	}
}

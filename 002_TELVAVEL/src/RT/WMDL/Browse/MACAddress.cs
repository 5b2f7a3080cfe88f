using System;
using System.Xml;

namespace TELVAVEL.WMDL.Browse
{
	/// <summary>
	/// Summary description for MACAddress.
	/// </summary>
	public class MACAddress
	{
		private string _macAddress = "";
		
		// constructors
		public MACAddress()
		{
		}
		
		// accessors
		public string MacAddress
		{
			get 
			{
				return _macAddress;
			}
			set
			{
				_macAddress = value;
			}
		}

		/// <summary>
		/// Represents the object as string
		/// </summary>
		/// <returns>The MAC address</returns>
		public override string ToString()
		{
			return _macAddress;
		}

		/// <summary>
		/// Serializes the MAC address to xml.
		/// </summary>
		/// <param name="writer">An xml writer</param>
		public void ToXml( XmlWriter writer )
		{
			writer.WriteStartElement( "macaddtress" );
			XMLHelper.WriteElement( writer, "macaddress", _macAddress );
			writer.WriteEndElement();
			writer.Flush();
		}

		/// <summary>
		/// Set the MACAddress by the specified nodelist.
		/// </summary>
		/// <param name="nodeList"></param>
		public void FromXml( XmlNodeList nodeList )
		{
			foreach( XmlNode node in nodeList )
			{
				if( node.Name.Equals( "macaddress" ) )
					_macAddress = GetAttributeValue( node );
			}
		}

		/// <summary>
		/// Returns an empty string, and logs the error, when the node has no value attribute, so a
		/// malformed node never throws out of FromXml.
		/// </summary>
		private static string GetAttributeValue( XmlNode node )
		{
			try
			{
				XmlAttributeCollection attributes = node.Attributes;
				return attributes["value"].Value;
			}
			catch( Exception ex )
			{
				Logger.Log.Error( "Configuration::GetAttributeValue Node:"+node.Name, ex );
				return "";
			}
		}
	}
}

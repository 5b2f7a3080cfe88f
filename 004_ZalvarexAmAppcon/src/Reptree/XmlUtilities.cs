/*
 * Reads typed values from an XML node's child elements or attributes. Each failure is logged and
 * thrown as RepTreeException with Err_XmlFormatError, and the attribute readers all go through
 * GetStringNodeAttr for the missing-attribute check.
 */
using System;
using System.Xml;
using Zalvarex.Utils.Logger;

using Zalvarex.Am;

namespace Zalvarex.Am.Appcon.Reptree
{
	public static class XmlUtilities
	{
		/// <summary>
		/// Parses the first child element with the given name and ignores any later duplicates.
		/// Only FormatException is translated, so a value outside the short range, such as "40000",
		/// raises OverflowException from Int16.Parse instead.
		/// </summary>
		public static short GetShortTag (XmlNode node, string tagName)
		{
			short result;
			foreach (XmlNode subnode in node)
			{
				if (subnode.Name == tagName)
				{
					try
					{
						result = Int16.Parse(subnode.InnerText);
					}
					catch (FormatException)
					{
                        Logger.Error("Tag " + tagName + " has wrong numeric format.");
						throw new RepTreeException (AMRetCode.Err_XmlFormatError);
					}
					return result;
				}
			}

            Logger.Error("Child tag " + tagName + " not found in tag " + node.Name + ".");
			throw new RepTreeException (AMRetCode.Err_XmlFormatError);
		}


		
		internal static int GetIntNodeAttr (XmlNode node, string attrName)
		{
			string value = GetStringNodeAttr (node, attrName);
			try
			{
				return (Int32.Parse (value));
			}
			catch (FormatException)
			{
				Logger.Error("Attribute " + attrName + " has wrong numeric format in XML node " + node.Name + ".");
				throw new RepTreeException (AMRetCode.Err_XmlFormatError);
			}				
		}


		public static bool GetBoolNodeAttr (XmlNode node, string attrName)
		{
			string value = GetStringNodeAttr (node, attrName);
			// Only the exact strings "0" and "1" are accepted; values such as "true" or " 1"
			// throw.
			if (value == "0")
				return false;
			else if (value == "1")
				return true;
            Logger.Error("Attribute " + attrName + " has wrong boolean format in XML node " + node.Name + ".");
			throw new RepTreeException (AMRetCode.Err_XmlFormatError);				
		}
			
		
	

		public static short GetShortNodeAttr (XmlNode node, string attrName)
		{
			string value = GetStringNodeAttr (node, attrName);
			try
			{
				return (Int16.Parse (value));
			}
			catch (FormatException)
			{
                Logger.Error("Attribute " + attrName + " has wrong numeric format in XML node " + node.Name + ".");
				throw new RepTreeException (AMRetCode.Err_XmlFormatError);
			}				
		}

		internal static string GetStringNodeAttr (XmlNode node, string attrName)
		{
			XmlAttribute attr = node.Attributes[attrName];
			if (attr == null)
			{
                Logger.Error("Attribute " + attrName + " could not be found in XML node " + node.Name + ".");
				throw new RepTreeException (AMRetCode.Err_XmlFormatError);
			}
			return attr.Value;
		}
	}
}

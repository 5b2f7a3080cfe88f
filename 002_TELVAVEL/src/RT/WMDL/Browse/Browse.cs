/*
 * Writes a node's reported state as nested XML, with one element per node, managed object and
 * property. Browse.ToXml writes its own fields and then calls ManagedObject.ToXml for each object,
 * and each object does the same for its properties through Property.ToXml. Every field goes
 * through XMLHelper.WriteElement, so a null field leaves out its element entirely. The list
 * wrappers are always written, even when a list is empty or null. Only the outermost call flushes
 * the writer.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TELVAVEL.WMDL.Browse
{
	/// <summary>
	/// The state of one node as a monitoring connector reports it (NMWS SetStatus): its managed objects
	/// with their properties. Written as the node's browse file.
	/// </summary>
	[Serializable]
	public class Browse
	{
		private string _name;
		private string _id;
		private string _timestamp;
		private string _source;
		private string _sourceminor;
		private string _period;
		private string _comment;
		/// <summary>
		/// Starts as an empty list, but the setter can replace it with null, so ToXml checks for
		/// null before looping.
		/// </summary>
		private List<ManagedObject> _managedObjects = new List<ManagedObject>();

		// constructors
		public Browse()
		{
		}

		// accessors
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		public string Source
		{
			get { return _source; }
			set { _source = value; }
		}

		public string Sourceminor
		{
			get { return _sourceminor; }
			set { _sourceminor = value; }
		}

		public string Period
		{
			get { return _period; }
			set { _period = value; }
		}

		public string Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}

		public List<ManagedObject> ManagedObjects
		{
			get { return _managedObjects; }
			set { _managedObjects = value; }
		}

		/// <summary>
		/// Serializes the node with its managed objects to xml.
		/// </summary>
		/// <param name="writer">An xml writer</param>
		public void ToXml( XmlWriter writer )
		{
			// Children come out in a fixed order. For example, a node named "n1" with all other
			// fields null and one managed object without properties gives
			// <browse><name>n1</name><managedobjects><managedobject><properties
			// /></managedobject></managedobjects></browse>.
			writer.WriteStartElement( "browse" );
			XMLHelper.WriteElement( writer, "name", _name );
			XMLHelper.WriteElement( writer, "id", _id );
			XMLHelper.WriteElement( writer, "timestamp", _timestamp );
			XMLHelper.WriteElement( writer, "source", _source );
			XMLHelper.WriteElement( writer, "sourceminor", _sourceminor );
			XMLHelper.WriteElement( writer, "period", _period );
			XMLHelper.WriteElement( writer, "comment", _comment );
			// Written even when the list is null or empty, so a reader always finds a
			// managedobjects element; in that case XmlWriter emits it as the empty element
			// <managedobjects />.
			writer.WriteStartElement( "managedobjects" );
			if( _managedObjects != null )
			{
				foreach( ManagedObject managedObject in _managedObjects )
				{
					managedObject.ToXml( writer );
				}
			}
			// The first end closes managedobjects and the second closes browse. Swapping or
			// dropping one would leave the document unbalanced.
			writer.WriteEndElement();
			writer.WriteEndElement();
			// Flushes buffered output to the underlying stream but does not close the writer,
			// which stays with the caller. The nested ToXml methods do not flush, so they rely on
			// this call when they are used through Browse.
			writer.Flush();
		}
	}

	/// <summary>
	/// A managed object of a reported node and its properties.
	/// </summary>
	[Serializable]
	public class ManagedObject
	{
		private string _name;
		private string _description;
		private string _type;
		private string _id;
		/// <summary>
		/// Empty by default. A null assigned through the setter is handled in ToXml, which then
		/// writes an empty properties element.
		/// </summary>
		private List<Property> _properties = new List<Property>();

		// constructors
		public ManagedObject()
		{
		}

		// accessors
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public string Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public List<Property> Properties
		{
			get { return _properties; }
			set { _properties = value; }
		}

		/// <summary>
		/// Serializes the managed object with its properties to xml.
		/// </summary>
		/// <param name="writer">An xml writer</param>
		public void ToXml( XmlWriter writer )
		{
			writer.WriteStartElement( "managedobject" );
			XMLHelper.WriteElement( writer, "name", _name );
			XMLHelper.WriteElement( writer, "description", _description );
			XMLHelper.WriteElement( writer, "type", _type );
			XMLHelper.WriteElement( writer, "id", _id );
			// Written even when there are no properties, so every managedobject element has a
			// properties child.
			writer.WriteStartElement( "properties" );
			if( _properties != null )
			{
				foreach( Property property in _properties )
				{
					property.ToXml( writer );
				}
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
		}
	}

	/// <summary>
	/// One reported property of a managed object: value, severity and state.
	/// </summary>
	[Serializable]
	public class Property
	{
		private string _name;
		private string _value;
		private string _unit;
		private string _severity;
		private string _propertyId;
		private string _id;
		private string _status;
		private string _timestamp;

		// constructors
		public Property()
		{
		}

		// accessors
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public string Unit
		{
			get { return _unit; }
			set { _unit = value; }
		}

		public string Severity
		{
			get { return _severity; }
			set { _severity = value; }
		}

		public string PropertyId
		{
			get { return _propertyId; }
			set { _propertyId = value; }
		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public string Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		/// <summary>
		/// Serializes the property to xml.
		/// </summary>
		/// <param name="writer">An xml writer</param>
		public void ToXml( XmlWriter writer )
		{
			// A leaf element: each field becomes one child element if it is not null. The element
			// names are lower case, so _propertyId is written as propertyid, next to a separate id
			// element.
			writer.WriteStartElement( "property" );
			XMLHelper.WriteElement( writer, "name", _name );
			XMLHelper.WriteElement( writer, "value", _value );
			XMLHelper.WriteElement( writer, "unit", _unit );
			XMLHelper.WriteElement( writer, "severity", _severity );
			XMLHelper.WriteElement( writer, "propertyid", _propertyId );
			XMLHelper.WriteElement( writer, "id", _id );
			XMLHelper.WriteElement( writer, "status", _status );
			XMLHelper.WriteElement( writer, "timestamp", _timestamp );
			writer.WriteEndElement();
		}
	}
}

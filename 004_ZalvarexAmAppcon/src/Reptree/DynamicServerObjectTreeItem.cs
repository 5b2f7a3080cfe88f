using Zalvarex.Am.Appcon.Reptree;
using System.Xml;

namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	/// Base class for dynamic server object tree items.
	/// </summary>
	public abstract class DynamicServerObjectTreeItem : ServerObjectTreeItem
	{
		#region methods
		internal DynamicServerObjectTreeItem(TreeItem parent, AmSystem amSystem)
			: base(parent, amSystem)
		{
		}

		/// <summary>
		/// Gets the uuid of the managed element
		/// </summary>
		/// <returns>Dynamic uuid</returns>
		public abstract string DynamicUuid { get;}

		/// <summary>
		/// Gets the absolute path to the managed element represented via its static uuids
		/// </summary>
		/// <returns>Absolute path</returns>
		public abstract string Path { get;}
		
		/// <summary>
		/// Gets the absolute path to the managed element represented via its dynamic uuids
		/// </summary>
		/// <returns>Absolute path</returns>
		public abstract string MotMoPath { get;}

		internal override void UpdateSerializationXmlElement(XmlElement xmlElement)
		{
			base.UpdateSerializationXmlElement(xmlElement);
			// The server attribute from the base is written first, then the item's own dynamic
			// uuid.
			xmlElement.SetAttribute("DYN_UUID", DynamicUuid);
		}

		#endregion
	}
}

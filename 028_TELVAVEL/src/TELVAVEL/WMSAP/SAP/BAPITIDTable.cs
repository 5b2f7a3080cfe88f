using System;
using System.Collections;
using System.Xml.Serialization;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// Typed table of BAPITID rows. It wraps the untyped List so that callers get BAPITID back
    /// without casting.
    /// </summary>
    [Serializable()]
	public class BAPITIDTable : SAPTable
	{

		#region Methods
		
		/// <summary>
		/// The connector uses the element type to know which structure layout each row of the table
		/// holds.
		/// </summary>
		public override Type GetElementType()
		{
			return typeof(BAPITID);
		}
		
		/// <summary>
		/// The connector calls this to get an empty row to fill when reading table data.
		/// </summary>
		public override object CreateNewRow()
		{
			return new BAPITID();
		}
		
		#endregion

		#region Indexer

		/// <summary>
		/// Gets or sets the <see cref="BAPITID"/> with the given index from this <see cref="BAPITIDTable"/>.
		/// </summary>
		/// <value>The <see cref="BAPITID"/> with the given index from this <see cref="BAPITIDTable"/>.</value>
		public BAPITID this[int index]
		{
			// The cast throws InvalidCastException if a non-BAPITID object was stored through the
			// untyped list.
			get { return (BAPITID)List[index]; }
			set	{ List[index] = value; }
		}

		#endregion

		
		#region Implementation of IList

		public int Add(BAPITID value)
		{
			// Returns the index where the row was placed.
			return List.Add(value);
		}

		public void Insert(int index, BAPITID value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPITID value)
		{
			return List.IndexOf(value); 
		}
		 
		public bool Contains(BAPITID value )
		{ 
			return List.Contains(value);
		}
	 
		public void Remove(BAPITID value)
		{ 
			List.Remove(value);
		}

		public void CopyTo(BAPITID[] array, int index)
		{ 
			List.CopyTo(array, index); 
		}

		#endregion
		
	} // BAPITIDTable
}

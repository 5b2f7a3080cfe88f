using System;
using System.Collections;
using System.Xml.Serialization;

using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// Typed table of BAPIMSNAME rows over the untyped List, so that callers get BAPIMSNAME back
    /// without casting.
    /// </summary>
    [Serializable()]
	public class BAPIMSNAMETable : SAPTable
	{

		#region Methods
		
		/// <summary>
		/// The connector reads the element type to choose the structure layout for each row of the
		/// table.
		/// </summary>
		public override Type GetElementType()
		{
			return typeof(BAPIMSNAME);
		}
		
		/// <summary>
		/// Each call returns a new empty BAPIMSNAME for the connector to fill while unpacking a
		/// table.
		/// </summary>
		public override object CreateNewRow()
		{
			return new BAPIMSNAME();
		}
		
		#endregion

		#region Indexer

		/// <summary>
		/// Gets or sets the <see cref="BAPIMSNAME"/> with the given index from this <see cref="BAPIMSNAMETable"/>.
		/// </summary>
		/// <value>The <see cref="BAPIMSNAME"/> with the given index from this <see cref="BAPIMSNAMETable"/>.</value>
		public BAPIMSNAME this[int index]
		{
			// The cast throws InvalidCastException if another type was added through the untyped
			// list.
			get { return (BAPIMSNAME)List[index]; }
			set	{ List[index] = value; }
		}

		#endregion

		
		#region Implementation of IList

		public int Add(BAPIMSNAME value)
		{
			// Returns the index at which the row was added.
			return List.Add(value);
		}

		public void Insert(int index, BAPIMSNAME value)
		{
			List.Insert(index, value);
		}

		public int IndexOf(BAPIMSNAME value)
		{
			return List.IndexOf(value); 
		}
		 
		public bool Contains(BAPIMSNAME value )
		{ 
			return List.Contains(value);
		}
	 
		public void Remove(BAPIMSNAME value)
		{ 
			List.Remove(value);
		}

		public void CopyTo(BAPIMSNAME[] array, int index)
		{ 
			List.CopyTo(array, index); 
		}

		#endregion
		
	} // BAPIMSNAMETable
}

using System;
using System.Collections.Generic;

namespace RT.WMBL.List
{
	/// <summary>
	/// One header row of a grid: its cells (columns) and the data the row's level binds to.
	/// </summary>
	[Serializable]
	public class ListHeaderRowData
	{
		private List<ListHeaderCellData> _cells = new List<ListHeaderCellData>();
		private string _dataKeyField = "id";
		private string _dataMember = "";

		public ListHeaderCellData[] Cells
		{
			get { return _cells.ToArray(); }
			set { _cells = new List<ListHeaderCellData>(value); }
		}

		public string DataKeyField
		{
			get { return _dataKeyField; }
			set { _dataKeyField = value; }
		}

		public string DataMember
		{
			get { return _dataMember; }
			set { _dataMember = value; }
		}

		public void AddCell(ListHeaderCellData cell)
		{
			_cells.Add(cell);
		}

		/// <summary>
		/// The cell of the field (case is ignored); null when the row has none.
		/// </summary>
		public ListHeaderCellData GetCell(string fieldName)
		{
			return _cells.Find(delegate(ListHeaderCellData c) { return string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase); });
		}
	}
}

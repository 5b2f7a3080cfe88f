/*
 * Builds the header cell descriptions for one list in one language. The column rows that
 * ListFactory returns for the stored list id and language reference are copied one by one into
 * ListHeaderCellData objects. Any failure is logged and turned into an empty array.
 */
using System;
using System.Collections.Generic;
using TELVAVEL.WMDL;

namespace RT.WMBL.List
{
	public class List
	{
		#region Variables
		private int _listId;
		private int _languageRef;
		#endregion

		#region Constructor
		public List()
		{
		}

		public List(int listId, int languageRef)
		{
			_listId = listId;
			_languageRef = languageRef;
		}
		#endregion

		#region Properties

		public int ListId
		{
			set { _listId = value; }
		}

		public int LanguageRef 
		{
			set { _languageRef = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// This method returns the column texts as array
		/// </summary>
		public ListHeaderCellData[] getColumnTexts()
		{
		    try
			{
				ListColumn[] lc = ListFactory.GetColumnTexts(_listId, _languageRef);
				ListHeaderCellData[] lhcd = new ListHeaderCellData[lc.Length];

				int i = 0;
		    	foreach (ListColumn l in lc)
				{
					// Fields not copied here keep the defaults set by the parameterless
					// ListHeaderCellData constructor, such as Resizable, Alignment, IsPrimaryKey
					// and the foreign lookup names.
					ListHeaderCellData data = new ListHeaderCellData();
					data.Id = l.Id;
					data.FieldName = l.FieldName;
					data.DisplayName = l.DisplayName;
					data.Visible = l.Visible;
					data.Hidden = l.Hidden;
					data.Groupable = l.Groupable;
					data.Sortable = l.Sortable;
					data.Type = l.Type;
					data.ReorderAllowed = l.ReorderAllowed;
					data.Searchable = l.Searchable;
					data.Editable = l.Editable;
					lhcd[i++] = data;
				}

				return lhcd;
			}
			catch (Exception ex)
			{
				Logger.Log.Error("Error in getting list header. List id: " + _listId, ex);
			}
			return new ListHeaderCellData[0];
		}
		#endregion

	}
}

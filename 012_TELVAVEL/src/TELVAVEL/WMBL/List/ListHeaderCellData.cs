/*
 * Holds the display and behaviour settings of a single list column as a serializable record: field
 * id and name, caption, type code, alignment, visibility and editing flags, the primary-key flag
 * and the foreign lookup names. Every constructor routes through Init, which takes the public
 * static Default* values for whatever the caller does not pass. Changing one of those statics
 * therefore changes the defaults of every cell built afterwards. ToString picks the text to show
 * for the column.
 */
using System;
using System.Collections.Generic;

namespace RT.WMBL.List
{
	[Serializable]
	public class ListHeaderCellData
	{
		#region Fields

		/// <summary>
		/// Set to -1 by Init until a caller assigns Id.
		/// </summary>
		private int _fieldId;
		private string _fieldName;
		private string _displayName;
		private bool _visible;
		private bool _hidden;
		private bool _sortable;
		private bool _groupable;
		private bool _editable;
		private bool _searchable;
		private bool _reorderable;
		private bool _resizable;
		/// <summary>
		/// Holds one of the *FieldType codes below; Init uses StringFieldType when no type is
		/// passed.
		/// </summary>
		private byte _type;
		/// <summary>
		/// Holds one of the Alignment* codes; Init always starts it at AlignmentLeft because no
		/// constructor takes an alignment.
		/// </summary>
		private byte _alignment;
		private bool _isPrimaryKey;
	    /// <summary>
	    /// The three foreign lookup names start as empty strings rather than null.
	    /// </summary>
	    private string _foreignTable;
	    private string _foreignDataKeyField;
	    private string _foreignDisplayField;

		/// <summary>
		/// These codes are public static fields, not constants, so the value read by Init is
		/// whatever they hold when the cell is constructed.
		/// </summary>
		public static byte StringFieldType = 0;
		public static byte IntegerFieldType = 1;
		public static byte DecimalFieldType = 2;
		public static byte DateFieldType = 3;
		public static byte SelectboxFieldType = 4;
		public static byte CheckboxFieldType = 5;
		public static byte CalenderFieldType = 6;
		public static byte IconFieldType = 8;

		public static byte AlignmentLeft = 1;
		public static byte AlignmentRight = 2;
		public static byte AlignmentCenter = 3;

		/// <summary>
		/// Defaults passed to Init by every constructor. For example, new
		/// ListHeaderCellData("name") is visible, sortable, searchable, reorderable and resizable,
		/// but not hidden, editable, groupable or a primary key.
		/// </summary>
		public static bool DefaultVisible = true;
		public static bool DefaultHidden = false;
		public static bool DefaultEditable = false;
		public static bool DefaultSortable = true;
		public static bool DefaultGroupable = false;
		public static bool DefaultSearchable = true;
		public static bool DefaultReordable = true;
		public static bool DefaultResizable = true;
		public static bool DefaultIsPrimaryKey = false;
		#endregion

		#region Properties
		public int Id
		{
			get { return _fieldId; }
			set { _fieldId = value; }
		}

		public byte Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		public bool Editable
		{
			get { return _editable; }
			set { _editable = value; }
		}

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public bool Hidden
		{
			get { return _hidden; }
			set { _hidden = value; }
		}

		public bool Sortable
		{
			get { return _sortable; }
			set { _sortable = value; }
		}

		public bool ReorderAllowed
		{
			get { return _reorderable; }
			set { _reorderable = value; }
		}

		public bool Searchable
		{
			get { return _searchable; }
			set { _searchable = value; }
		}

		public bool Resizable
		{
			get { return _resizable; }
			set { _resizable = value; }
		}

		public bool Groupable 
		{
			get { return _groupable; }
			set { _groupable = value; }
		}

		public byte Alignment
		{
			get { return _alignment; }
			set { _alignment = value; }
		}

		public bool IsPrimaryKey
		{
			get { return _isPrimaryKey; }
			set { _isPrimaryKey = value; }
		}

        public string ForeignTable 
        {
            get { return _foreignTable; }
            set { _foreignTable = value; }
        }

        public string ForeignDataKeyField
        {
            get { return _foreignDataKeyField; }
            set { _foreignDataKeyField = value; }
        }

        public string ForeignDisplayField
        {
            get { return _foreignDisplayField; }
            set { _foreignDisplayField = value; }
        }

	#endregion

		#region Constructor

		/// <summary>
		/// Empty field name and caption, string type, and all flags taken from the defaults.
		/// </summary>
		public ListHeaderCellData()
		{
			Init("", "", StringFieldType, 
				 DefaultVisible, 
				 DefaultHidden, 
				 DefaultEditable, 
				 DefaultSortable, 
				 DefaultGroupable, 
				 DefaultSearchable, 
				 DefaultReordable, 
				 DefaultResizable,
				 DefaultIsPrimaryKey);
		}

		public ListHeaderCellData(string fieldName)
		{
			Init(fieldName, "", StringFieldType, 
				 DefaultVisible, 
				 DefaultHidden, 
				 DefaultEditable, 
				 DefaultSortable, 
				 DefaultGroupable, 
				 DefaultSearchable, 
				 DefaultReordable, 
				 DefaultResizable,
				 DefaultIsPrimaryKey);
		}


		public ListHeaderCellData(string fieldName, string displayName)
		{
			Init(fieldName, displayName, StringFieldType, 
				 DefaultVisible, 
				 DefaultHidden, 
				 DefaultEditable, 
				 DefaultSortable, 
				 DefaultGroupable, 
				 DefaultSearchable, 
				 DefaultReordable, 
				 DefaultResizable,
				 DefaultIsPrimaryKey);
		}


		/// <summary>
		/// Lets the caller choose the column type code, while every flag still comes from the
		/// defaults.
		/// </summary>
		public ListHeaderCellData(string fieldName, string displayName, byte colType)
		{
			Init(fieldName, 
				 displayName, 
				 colType, 
				 DefaultVisible, 
				 DefaultHidden, 
				 DefaultEditable, 
				 DefaultSortable, 
				 DefaultGroupable, 
				 DefaultSearchable, 
				 DefaultReordable, 
				 DefaultResizable,
				 DefaultIsPrimaryKey);
		}
		#endregion

		/// <summary>
		/// Returns the caption when it is non-empty, else the field name. For example, field name
		/// "qty" with caption "" gives "qty", and with caption "Quantity" gives "Quantity".
		/// </summary>
		public override string ToString()
		{
			if (_displayName.CompareTo("") == 0)
				return _fieldName;
			else
				return _displayName;
		}
		#region Methods
		/// <summary>
		/// Shared initializer: copies the caller's values and fixes the id, alignment and foreign
		/// lookup names to their starting values, whichever constructor called it.
		/// </summary>
		private void Init(string fieldName, 
			string displayName, 
			byte colType, 
			bool visible,  
			bool hidden, 
			bool editable, 
			bool sortable, 
			bool groupable, 
			bool searchable, 
			bool reorderable,  
			bool resizable, 
			bool isPrimaryKey)
		{
			_fieldId = -1;
			_fieldName = fieldName;
			_displayName = displayName;
			_type = colType;
			_visible = visible;
			_hidden = hidden;
			_editable = editable;
			_sortable = sortable;
			_groupable = groupable;
			_searchable = searchable;
			_reorderable = reorderable;
			_resizable = resizable;
			_alignment = AlignmentLeft;
			_foreignTable = "";
			_foreignDataKeyField = "";
			_foreignDisplayField = "";
			_isPrimaryKey = isPrimaryKey;
		}
		#endregion
	}
}

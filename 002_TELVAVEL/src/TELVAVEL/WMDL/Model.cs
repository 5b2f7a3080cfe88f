using System;
using System.Collections.Generic;
using TELVAVEL.WMDL.SB;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// A group assigned to a category.
	/// </summary>
	public class CategoryGroup : AbstractDataObject
	{
		private int _id = 0;
		private int _categoryref = 0;
		private int _groupref = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Categoryref
		{
			get { return _categoryref; }
			set { _categoryref = value; }
		}

		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}
	}

	/// <summary>
	/// One supporter of a support unit.
	/// </summary>
	public class SupportUnitEntry : AbstractDataObject
	{
		private int _id = 0;
		private int _supportunitref = 0;
		private int _userref = 0;
		private int _level = 0;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int Supportunitref
		{
			get { return _supportunitref; }
			set { _supportunitref = value; }
		}

		public int Userref
		{
			get { return _userref; }
			set { _userref = value; }
		}

		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}
	}

	/// <summary>
	/// A user group.
	/// </summary>
	public class Group : AbstractDataObject
	{
		private int _id = 0;
		private string _name = "";

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
	}

	/// <summary>
	/// One image of a map and where it is drawn.
	/// </summary>
	[Serializable]
	public class MapImage
	{
		public string Name = "";
		public int X = 0;
		public int Y = 0;
	}

	/// <summary>
	/// A map hierarchy entry as the map pages show it.
	/// </summary>
	[Serializable]
	public class MapHierarchy
	{
		public int Id = 0;
		public string Caption = "";
		public bool Link = false;
		public int Hierarchylink = 0;
		public int Priority = 0;
		public List<MapImage> Images = new List<MapImage>();

		public static MapHierarchy Get(SbMapHierarchy hierarchy)
		{
			MapHierarchy m = new MapHierarchy();
			m.Id = hierarchy.Id;
			m.Caption = hierarchy.Caption;
			m.Link = hierarchy.Link;
			m.Hierarchylink = hierarchy.Hierarchylink;
			m.Priority = hierarchy.Priority;
			m.Images = hierarchy.Images;
			return m;
		}
	}
}

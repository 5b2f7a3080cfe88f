/*
 * Data objects for responsibles, workflows and groups, plus factories that copy between them and
 * the ERM records. GroupFactory maps Group onto ErmGroup through ErmGroupFactory for reading,
 * inserting, updating and deleting. CategoryFactory builds Category objects and has each one load
 * its subcategories and groups. CategoryGroupFactory reads one category-group assignment.
 */
using System;
using System.Collections.Generic;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// A responsible (supporter role) as the pages use it.
	/// </summary>
	public class Responsible : AbstractDataObject
	{
		private int _id = 0;
		private string _name = "";
		private string _description = "";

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

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
	}

	/// <summary>
	/// A workflow (ticket process) as the configuration pages list it.
	/// </summary>
	public class Workflow : AbstractDataObject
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
	/// User groups (ErmGroup records).
	/// </summary>
	public class GroupFactory : AbstractDataObjectFactory
	{
		/// <summary>
		/// Reads the record and copies only its id and name into a new Group.
		/// </summary>
		public override AbstractDataObject Get(int id)
		{
			ErmGroup e = new ErmGroupFactory().GetGroup(id);
			Group g = new Group();
			g.Id = e.Id;
			g.Name = e.Name;
			return g;
		}

		/// <summary>
		/// The cast throws InvalidCastException for anything but a Group. Only the name is written.
		/// After the insert, the id found on the record is copied back, so the caller's Group
		/// carries its new id.
		/// </summary>
		public override void Insert(AbstractDataObject data)
		{
			Group g = (Group)data;
			ErmGroup e = new ErmGroup();
			e.Name = g.Name;
			new ErmGroupFactory().Insert(e);
			g.Id = e.Id;
		}

		/// <summary>
		/// Reads the stored record first and changes only its name, so the record's other fields
		/// are written back as they were read.
		/// </summary>
		public override void Update(AbstractDataObject data)
		{
			Group g = (Group)data;
			ErmGroupFactory fac = new ErmGroupFactory();
			ErmGroup e = fac.GetGroup(g.Id);
			e.Name = g.Name;
			fac.Update(e);
		}

		/// <summary>
		/// Builds a record that holds only the id, because the delete is given nothing else.
		/// </summary>
		public override void Delete(AbstractDataObject data)
		{
			ErmGroup e = new ErmGroup();
			e.Id = ((Group)data).Id;
			new ErmGroupFactory().Delete(e);
		}
	}

	/// <summary>
	/// Categories with their subcategories and assigned groups.
	/// </summary>
	public class CategoryFactory
	{
		/// <summary>
		/// The top categories (no parent), each with its subcategories and groups, by name.
		/// </summary>
		public List<Category> GetAllCategoies()
		{
			NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
			cnd[(int)ERM.Category.Attributes.PARENTREF].eq(0);
			List<Category> l = new List<Category>();
			// GetCategory reads each top category a second time, so every one also has its
			// subcategories and groups loaded.
			foreach (ErmCategory e in new ErmCategoryFactory().GetCategoryListAsArray(0, cnd)) l.Add(GetCategory(e.Id));
			// string.Compare sorts the names by the current culture.
			l.Sort(delegate(Category a, Category b) { return string.Compare(a.Name, b.Name); });
			return l;
		}

		public Category GetCategory(int id)
		{
			ErmCategory e = new ErmCategory();
			new ErmCategoryFactory().Get(id, e);
			Category c = new Category();
			c.Id = e.Id;
			c.Name = e.Name;
			c.ParentRef = e.Parentref;
			c.GetSubCategories();
			c.GetAssignedGroups();
			return c;
		}
	}

	/// <summary>
	/// Reads one category-group assignment by id and copies its id, category and group into a
	/// CategoryGroup.
	/// </summary>
	public class CategoryGroupFactory
	{
		public CategoryGroup GetCategoryGroup(int id)
		{
			ErmCategoryGroup e = new ErmCategoryGroup();
			new ErmCategoryGroupFactory().Get(id, e);
			CategoryGroup g = new CategoryGroup();
			g.Id = e.Id;
			g.Categoryref = e.Categoryref;
			g.Groupref = e.Groupref;
			return g;
		}
	}
}

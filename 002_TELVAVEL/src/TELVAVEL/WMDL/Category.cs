/*
 * Holds one category record in memory: scalar fields with change flags, the ids of its types and
 * projects, and lists of child categories and assigned groups. Setting Name, ParentRef or Deleted
 * raises the matching Is...Changed flag, while Id, FullName and the list properties only replace
 * the value. The two internal loaders query the ERM layer by this category's _id and append fully
 * loaded objects built by CategoryFactory and CategoryGroupFactory, so _id must hold the real id
 * before either runs. IsTypeOf tests whether a type value is present in _types.
 */
using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Description summary for Category.
    /// </summary>
    public class Category : AbstractDataObject
    {
        #region privates
        /// <summary>
        /// Stays 0 until assigned; both loaders filter by this value, so it must be set before they
        /// are called.
        /// </summary>
        private int _id = 0;
        private string _name = "";
        /// <summary>
        /// Internal rather than private, so code in the same assembly can write it directly; like
        /// the FullName setter, that raises no change flag.
        /// </summary>
        internal string _fullName = "";
        private int _parentRef = 0;
        private bool _deleted = false;
        /// <summary>
        /// Type values tested by IsTypeOf; the Types setter replaces the whole list reference.
        /// </summary>
        private List<int> _types = new List<int>();
        private List<int> _projects = new List<int>();
        /// <summary>
        /// Filled by AddSubCategory or GetSubCategories; both append without checking for entries
        /// already present.
        /// </summary>
        private List<Category> _subCategories = new List<Category>();
        private List<CategoryGroup> _assignedGroups = new List<CategoryGroup>();
        #endregion
        /// <summary>
        /// Only the setters below set these flags, and only to true; nothing in this class resets
        /// them to false.
        /// </summary>
        internal bool IsNameChanged = false;
        internal bool IsParentRefChanged = false;
        internal bool IsDeletedChanged = false;

        #region properties
        /// <summary>
        /// Return Id (NameSpace_name)
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Return Name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Flags a change even when the new value equals the old one.
                IsNameChanged = true;
            }
        }

        /// <summary>
        /// Return FullName
        /// </summary>
        public string FullName
        {
            get
            {
                return _fullName;
            }
            set
            {
                _fullName = value;
            }
        }

        /// <summary>
        /// Return ParentRef
        /// </summary>
        public int ParentRef
        {
            get
            {
                return _parentRef;
            }
            set
            {
                _parentRef = value;
                IsParentRefChanged = true;
            }
        }

        /// <summary>
        /// Return Deleted
        /// </summary>
        public bool Deleted
        {
            get
            {
                return _deleted;
            }
            set
            {
                _deleted = value;
                IsDeletedChanged = true;
            }
        }

        /// <summary>
        /// Return Types
        /// </summary>
        public List<int> Types
        {
            get
            {
                return _types;
            }
            set
            {
                _types = value;
            }
        }
        /// <summary>
        /// Return Projects
        /// </summary>
        public List<int> Projects
        {
            get
            {
                return _projects;
            }
            set
            {
                _projects = value;
            }
        }

        /// <summary>
        /// Return SubCategories
        /// </summary>
        public List<Category> SubCategories
        {
            get
            {
                return _subCategories;
            }
            set
            {
                _subCategories = value;
            }
        }

        /// <summary>
        /// Return AssignedGroups
        /// </summary>
        public List<CategoryGroup> AssignedGroups
        {
            get
            {
                return _assignedGroups;
            }
            set
            {
                _assignedGroups = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns true, if the category is of type
        /// </summary>
        /// <param name="type">NMenums category type</param>
        /// <returns></returns>
        public bool IsTypeOf(int type)
        {
            // List.Find returns the matching element itself, so equality with type means type was
            // found in _types.
            if (type == FindPrivilegeActivity(type))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Return type of deleted
        /// </summary>
        /// <returns></returns>
        public bool IsDeleted()
        {
            return _deleted;
        }

        /// <summary>
        /// Adds a subcategory to this category
        /// </summary>
        /// <param name="category">subcategory</param>
        public void AddSubCategory(Category category)
        {
            _subCategories.Add(category);
        }

        /// <summary>
        /// Adds a assigned group to this category
        /// </summary>
        /// <param name="categoryGroup">assigned group</param>
        public void AddAssignedGroup(CategoryGroup categoryGroup)
        {
            _assignedGroups.Add(categoryGroup);
        }

        /// <summary>
        /// Finds categories whose PARENTREF equals _id, capped at SQL_GET_LIMIT_MAX, then reloads
        /// each by Id through CategoryFactory so the children come back as full Category objects.
        /// The list is not cleared first, so a second call appends the same children again.
        /// </summary>
        internal void GetSubCategories()
        {
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[(int)ERM.Category.Attributes.PARENTREF].eq(_id);
            ErmCategoryFactory fac = new ErmCategoryFactory();
            ErmCategory[] ermSubCategories = fac.GetCategoryListAsArray(SQL_GET_LIMIT_MAX, cnd);

            CategoryFactory localFac = new CategoryFactory();
            // One GetCategory call per child, so N children cost N further lookups after the list
            // query.
            foreach (ErmCategory underling in ermSubCategories)
            {
                Category y = localFac.GetCategory(underling.Id);
                _subCategories.Add(y);
            }
        }

        /// <summary>
        /// Same pattern as GetSubCategories: filters on the CATEGORY attribute of
        /// CategoryCategorygroup equal to _id, caps at SQL_GET_LIMIT_MAX, and reloads each hit by
        /// Id through CategoryGroupFactory before appending.
        /// </summary>
        internal void GetAssignedGroups()
        {
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[(int)CategoryCategorygroup.Attributes.CATEGORY].eq(_id);
            ErmCategoryGroupFactory fac = new ErmCategoryGroupFactory();
            ErmCategoryGroup[] ermAssignedGroups = fac.GetCategoryGroupListAsArray(SQL_GET_LIMIT_MAX, cnd);

            CategoryGroupFactory localFac = new CategoryGroupFactory();
            foreach (ErmCategoryGroup assignedGroup in ermAssignedGroups)
            {
                CategoryGroup y = localFac.GetCategoryGroup(assignedGroup.Id);
                _assignedGroups.Add(y);
            }
        }

        /// <summary>
        /// The result is the matching value itself, not a position in _types.
        /// </summary>
        private int FindPrivilegeActivity(int type)
        {
            int position = _types.Find(delegate(System.Int32 obj) { if (obj.Equals(type)) return true; else return false; });
            return position;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using NMDB;


namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Factory bound to the user-group buffer; its list results are sorted by name.
	/// </summary>
	public class SbErmGroupFactory :AbstractSbFactory
	{
		/// <summary>
        /// Initializes a new user group factory.
        /// </summary>
        /// <param name="user">A valid user object.</param>
		public SbErmGroupFactory(User user)
			:base(Common.Filter.ErmGroup, user)
		{}

		/// <summary>
        /// Returns a user group from the given id.
        /// </summary>
        /// <param name="id">The id from the user group.</param>
        /// <returns>The user group object.</returns>
        public SbErmGroup GetErmGroup(int id)
        {
            // If no object has this id, the default group object comes back unchanged.
            SbErmGroup ret = new SbErmGroup();
            Get(id, ret);
            return ret;
        }

		 /// <summary>
        /// Retrieves all SbErmGroup objects as an array.
        /// </summary>
        /// <returns>All SbErmGroup objects.</returns>
        public SbErmGroup[] GetAllSbErmGroupAsArray()
        {
            return GetSbErmGroupAsArray(new AttrCndFilter());
        }

        /// <summary>
        /// Returns all SbErmGroup objects as an array that fulfils the given filter.
        /// </summary>
        /// <param name="cnd">The filter.</param>
        /// <returns>All matching SbErmGroup objects.</returns>
        public SbErmGroup[] GetSbErmGroupAsArray(AttrCndFilter cnd)
        {
            SbErmGroup[] list;
            try
            {
                // SOF builds the profile filter on demand, unlike the direct _sof use in the base
                // class.
                AttrVector vec = SOF.get_objects(0, cnd);
                // The whole result is sorted here without regard to case, not just one page.
                vec.sort(new ObjectPred(16, PRED_TYPE.ATTR, true, SCM.S_CASE_INSENSITIVE)); // SC_NAME
                list = new SbErmGroup[vec.Count];
                int index = 0;
                foreach (AttrObject obj in vec)
                {
                    SbErmGroup ng = new SbErmGroup();
                    list[index++] = (SbErmGroup)ng.ConvertObject(obj);
                }

            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            return list;
        }

        /// <summary>
        /// Returns all SbErmGroup objects as a .NET DataSet.
        /// </summary>
        /// <returns>A .NET DataSet object containing the SbErmGroup objects.</returns>
        public DataSet GetAllSbErmGroupAsDataSet()
        {
            return GetAllAsDataSet(new SbErmGroup());
        }

		/// <summary>
		/// Returns the user group list from the given entry positoin to the following as an array.
        /// You can use the normal filters.
        /// </summary>
		/// <param name="filter">The Filter</param>
		/// <param name="sid">The ID of the filter.</param>
		/// <param name="start">The starting point in the vector.</param>
		/// <param name="count">The number of objects to be output starting from the beginning of the vector.</param>
		/// <returns>An array of user profile objects.</returns>
		public SbErmGroup[] GetSbErmGroupListAsArray(Common.Filter filter, Object sid, int start, int count)
		{
			object[] objects = GetListAsArray(filter, sid, start, count, new SbErmGroup());
			SbErmGroup[] list = new SbErmGroup[objects.Length];
			// Works only while every element is an SbErmGroup; any other type makes the copy
			// throw.
			Array.Copy(objects, list, objects.Length);
			return list;
		}

		/// <summary>
        /// Returns the user group list from the given entry positoin to the following as a .NET data set. You can use the normal filters.
        /// </summary>
		/// <param name="filter">The Filter</param>
        /// <param name="sid">The ID of the filter.</param>
		/// <param name="start">The starting point in the vector.</param>
		/// <param name="count">The number of objects to be output starting from the beginning of the vector.</param>
		/// <returns>A .NET data set object.</returns>
		public DataSet GetSbErmGroupListAsDataSet(Common.Filter filter, Object sid, int start, int count)
		{
			return GetListAsDataSet(filter, sid, start, count, new SbErmGroup());
		}

		/// <summary>
        /// Returns all privileges that are in/not in a user group.
        /// </summary>
        /// <param name="groupId">The ID of the user group.</param>
        /// <param name="assigned">Indicates whether the privileges are in or not in the user group.</param>
        /// <param name="sync">
        /// Indicates whether a new sync should be done before returning the result. The sync
        /// writes the modified objects from the SharedObjectBuffer back to the Server and is
        /// somewhat time-consuming.</param>
        /// <returns>The user group privileges as AttrVector.</returns>
        public NMDB.AttrVector GetPrivileges4UserGroup(int groupId, bool assigned, bool sync)
        {
			Processing process = new Processing("SbErmGroupFactory", "GetPrivileges4UserGroup", "Start", _user);
            // Only the privilege reference attribute is loaded from the group object.
            AttrGetFilter attrFilter = new AttrGetFilter(0, new ValueType[] { 10515 }); // SC_ERMPRIVREF
            AttrObject groupObj = SB.get_object(groupId, attrFilter);
            AttrVector privSet = (AttrVector)groupObj[10515]; // SC_ERMPRIVREF
            // A group with no privileges gives an empty assigned list at once; the unassigned case
            // goes on and returns every privilege.
            if ((privSet.size() == 0) && assigned)
                return new AttrVector();
            if (privSet.size() > 0)
                privSet = privSet.create_prop_vector(10515); // SC_ERMPRIVREF

            SBErmPrivilege privSB = NMDB.SBErmPrivilege.connect(_srv);
            attrFilter = new AttrGetFilter(0, new ValueType[4] { 1, 16, 10514, 17 }); // OBJ_ID, SC_NAME, privilege attributes
            AttrCndFilter cnd = new AttrCndFilter();
            if (assigned)
                cnd.get_Item(1).eq(privSet); // OBJ_ID
            else
                cnd.get_Item(1).is_not_in(privSet); // OBJ_ID
            // Syncs only when asked and when the buffer holds objects, so an empty buffer skips
            // that cost.
            if (sync && !privSB.empty()) privSB.sync();
            AttrVector ret = privSB.get_objects(0, attrFilter, cnd);
            ret.sort(new ObjectPred(16, PRED_TYPE.ATTR, true, SCM.S_CASE_INSENSITIVE)); // SC_NAME
			// End is skipped on the early return and when an exception is thrown.
			process.End();

            return ret;
        }

        /// <summary>
        /// Returns all superviosrs that are in/not in a user group.
        /// </summary>
        /// <param name="groupId">The ID of the user group.</param>
        /// <param name="assigned">Indicates whether the superviosrs are in or not in the user group.</param>
        /// <param name="sync">
        /// Indicates whether a new sync should be done before returning the result. The sync
        /// writes the modified objects from the SharedObjectBuffer back to the Server and is
        /// somewhat time-consuming.</param>
        /// <returns>The superviosrs of the user group as AttrVector.</returns>
        public NMDB.AttrVector GetSuporter4UserGroup(int groupId, bool assigned, bool sync)
        {
			Processing process = new Processing("SbErmGroupFactory", "GetSuporter4UserGroup", "Start", _user);
            //get all supervisor ids from the group object
            AttrGetFilter attrFilter = new AttrGetFilter(0, new ValueType[] { 1551 }); // SC_SUPERVISIONREF
            AttrObject groupObj = SB.get_object(groupId, attrFilter);
            AttrVector supers = (AttrVector)groupObj[1551]; // SC_SUPERVISIONREF
            if ((supers.size() == 0) && assigned)
                return new AttrVector();
            if (supers.size() > 0)
                supers = supers.create_prop_vector(9484); // S_USERDATA_ID

            NMDB.SBUserData userSB = NMDB.SBUserData.connect(_srv);
            attrFilter = new AttrGetFilter(0, new ValueType[5] { 1, 9484, 9508, 9509, 1609 }); // OBJ_ID, S_USERDATA_ID, S_USERDATA_BASE, S_USERDATA_DESCR, SCE_NODEGRP_CONTACTGRP
            AttrCndFilter cnd = new AttrCndFilter();
            if (assigned)
                cnd.get_Item(9484).eq(supers); // S_USERDATA_ID
            else
            {
                // Adding 0 keeps entries with user data id 0 out of the unassigned list as well.
                supers.push_back(0);
                cnd.get_Item(9484).is_not_in(supers); // S_USERDATA_ID
            }
            if (sync && !userSB.empty()) userSB.sync();
            AttrVector ret = userSB.get_objects(0, attrFilter, cnd);
            // Supervisors are listed by description, ignoring case, not by name.
            ret.sort(new ObjectPred(9509, PRED_TYPE.ATTR, true, SCM.S_CASE_INSENSITIVE)); // S_USERDATA_DESCR
			process.End();

            return ret;
        }

		/// <summary>
        /// Returns the ids and names of all user groups where the name contains the given text.
        /// </summary>
        /// <param name="name">The search text.</param>
        /// <returns>A list with all matching user groups.</returns>
        public System.Collections.Generic.List<BaseTreeNode> GetUserGroupsByName(string name)
        {
            System.Collections.Generic.List<BaseTreeNode> list = new System.Collections.Generic.List<BaseTreeNode>();

            // Adds wildcards on both ends unless the caller set one: "core" becomes "*core*", "?x"
            // stays "?x*". A null name throws.
            if (!name.StartsWith("?") && !name.StartsWith("*")) name = "*" + name;
            if (!name.EndsWith("?") && !name.EndsWith("*")) name = name + "*";

            AttrGetFilter attrFilter = new AttrGetFilter(1, new ValueType[1] { 16 }); // SC_NAME
            AttrCndFilter cnd = new AttrCndFilter();
            cnd.get_Item(16).plch_match(name); // SC_NAME

            // Reads the buffer directly, so the user's profile filter is not applied here.
            AttrVector vec = SB.get_objects(attrFilter, cnd);
            vec.sort(new ObjectPred(16)); // SC_NAME

            foreach (AttrObject obj in vec)
            {
                // Each object must carry an int id and a string name, or the casts throw.
                BaseTreeNode node = new BaseTreeNode((int)obj[1], (string)obj[16]); // OBJ_ID, SC_NAME
                list.Add(node);
            }

            return list;
        }

        /// <summary>
        /// Returns the name of a user group specified by its ID.
        /// </summary>
        /// <param name="id">The ID of the user group.</param>
        /// <returns>The name of the user group.</returns>
        public string GetUserGroupName(int id)
        {
            AttrGetFilter attrFilter = new AttrGetFilter(0, new ValueType[2] { 1, 16 }); // id, name

            AttrObject obj = SB.get_object(id, attrFilter);
            // An unknown id gives an empty name instead of an error.
            if (obj != null)
                return (string)obj[16]; // name

            return "";
        }
	}
}

/*
 * Serves managed-object data for one user: plain object lists, a sortable data view that joins
 * each managed object with dynamic property columns, per-node detail lists, and node searches by
 * name, group and property conditions. The main path is GetManagedObjectListWithProperties. It
 * loads property definitions and builds a column-template buffer through create_dyn_prop_sb. It
 * then narrows that buffer step by step with conditions from the private FilterBy helpers and
 * wraps it in an SBDataViewE, whose columns must be numbered exactly as the template was. Property
 * display order comes from a per-user XML sequence, with getPropertySequence as the fallback. The
 * only state changed after construction is the cached property-class list; _user and _srv come
 * from the base class.
 */
namespace TELVAVEL.WMDL.SB
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Xml;
    using NMDB;
    using TELVAVEL.WMDL.ERM;
    using License = TELVAVEL.WMDL.License;

    /// <summary>
    /// Inherits list and DataSet helpers (Get, GetAllAsDataSet, GetListAsArray, GetListAsDataSet),
    /// the SB and SOF accessors, MIN_COLUMNID and UNIT_OFFSET from AbstractSbFactory, and adds
    /// managed-object specific queries on top of them.
    /// </summary>
    internal class SbManagedObjectFactory : AbstractSbFactory
    {
        /// <summary>
        /// Lazily filled by GetPropertyClasses on its first call and then returned unchanged for
        /// the lifetime of this factory instance; nothing here clears or refreshes it.
        /// </summary>
        private AttrVector _PropertyClasses = null;

        const int NATIVE_SORT_IGNORE_CASE = 0x00000001;  /* Do not use diacritic and case differences (LCMAP_IGNORECASE).  */
        const int SORT_ASC = 1;
        const int SORT_IGNORE_CASE = 1;

        const int P_SOURCE_AS_STRING = -99900;

        /// <summary>
        /// Lower bound for property dates in GetPropertyData: only dates strictly later than this
        /// are copied into the flattened result, so values at or before it are treated as unset.
        /// </summary>
        private DateTime SYS_BEGIN_OF_TIME = new DateTime(1900, 1, 1);

        #region Constructor

        /// <summary>
        /// Passes Common.Filter.ManagedObject to the base class, which fixes the kind of object
        /// every inherited list and get call in this factory works on.
        /// </summary>
        public SbManagedObjectFactory(TELVAVEL.WMDL.User user)
            : base(Common.Filter.ManagedObject, user)
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Get all properties for a manged object
        /// </summary>
        /// <param name="id">id of managed object</param>
        /// <returns>A ManagedObject object</returns>
        public SbManagedObject GetSbManagedObject(int id)
        {
            // The empty object is filled in place by the inherited Get call and then returned, so
            // callers receive whatever Get managed to populate for this id.
            SbManagedObject snmp = new SbManagedObject();
            Get(id, snmp);
            return snmp;
        }

        public SbManagedObject[] GetAllSbManagedObjectAsArray()
        {
            try
            {
                // Fetches every object without conditions; the array is sized from objs.Count up
                // front, so each converted object lands at its original position.
                AttrVector objs = SOF.get_objects(0);
                SbManagedObject[] snmpproperties = new SbManagedObject[objs.Count];

                int index = 0;
                foreach (AttrObject obj in objs)
                {
                    SbManagedObject snmpproperty = new SbManagedObject();
                    // ConvertObject is called on a fresh instance for each row and its result is
                    // cast back, so each array slot holds an independent SbManagedObject.
                    snmpproperties[index++] = (SbManagedObject)snmpproperty.ConvertObject(obj);
                }
                return snmpproperties;
            }
            catch (Exception e)
            {
                // Any failure is logged and rethrown unchanged, so callers still see the original
                // exception and stack.
                AbstractSbFactory.Log.Error("Exception", e);
                throw;
            }
        }


        public DataSet GetAllSbManagedObjectAsDataSet()
        {
            // The empty SbManagedObject only serves as a template for the inherited DataSet
            // builder; it carries no data of its own.
            return GetAllAsDataSet(new SbManagedObject());
        }

        public SbManagedObject[] GetSbManagedObjectListAsArray(Common.Filter filter, object sid, int start, int count)
        {
            // Filtering and paging (start, count) are done by the inherited GetListAsArray; this
            // method only supplies the template and casts the result.
            return (SbManagedObject[])GetListAsArray(filter, sid, start, count, new SbManagedObject());
        }

        public DataSet GetSbManagedObjectListAsDataSet(Common.Filter filter, object sid, int start, int count)
        {
            return GetListAsDataSet(filter, sid, start, count, new SbManagedObject());
        }

        #endregion Public Methods

        #region Public Functions (Funktionen für Datenhaltung)

        /// <summary>
        /// Shortcut for a single node: wraps nodeId in a one-element list and asks for all sources,
        /// all node types, no list restriction, no group or search filter and no site filter (null,
        /// unlike an empty list, means no site restriction).
        /// </summary>
        public SBDataViewE GetNodeAndMOCProperties(int nodeId, int moClass)
        {
            List<int> nodes = new List<int>(1);
            nodes.Add(nodeId);
            return GetManagedObjectListWithProperties(moClass, Common.Source.All, 0, false, false, 0, nodes, (int)Common.DisplayNodeType.All, null);
        }

        /// <summary>
        /// Same as the node overload but passes null for nodes, so no node filter is applied and
        /// all nodes the other filters allow are included.
        /// </summary>
        public SBDataViewE GetNodeAndMOCProperties(int moClass)
        {
            return GetManagedObjectListWithProperties(moClass, Common.Source.All, 0, false, false, 0, null, (int)Common.DisplayNodeType.All, null);
        }

        /// <summary>
        /// Like GetNodeAndMOCProperties, but first looks up the user's list id for this class,
        /// which limits the dynamic columns to the list's field names when that id is positive.
        /// </summary>
        public SBDataViewE GetNodeAndMOCProperties4List(int nodeId, int moClass)
        {
            List<int> nodes = new List<int>(1);
            nodes.Add(nodeId);
            int listId = ServerMethods.GetListID(moClass, _user);
            return GetManagedObjectListWithProperties(moClass, Common.Source.All, listId, false, false, 0, nodes, (int)Common.DisplayNodeType.All, null);
        }

        public SBDataViewE GetNodeAndMOCProperties4List(int moClass)
        {
            int listId = ServerMethods.GetListID(moClass, _user);
            return GetManagedObjectListWithProperties(moClass, Common.Source.All, listId, false, false, 0, null, (int)Common.DisplayNodeType.All, null);
        }

        /// <summary>
        /// Returns a view with one row per managed object and one column per dynamic property, or
        /// null when the site list is empty, the node-type mask is zero, an AND search term finds
        /// nothing, or the filtered buffer is empty. Filters are applied in a fixed order, each
        /// narrowing the result of the one before it. Column ids given to the view must match those
        /// assigned in create_dyn_prop_sb, because both number clProperties from MIN_COLUMNID in
        /// the same order.
        /// </summary>
        public SBDataViewE GetManagedObjectListWithProperties(
            int managedObjectType, Common.Source source, int listId,
            bool filter, bool search, int propertySearchId,
            List<int> nodes, int filternodetype, List<int> filtersites)
        {
            // Processing records timestamps for the phases below; the finally block always writes
            // the closing stamps and calls End, also on the early null returns inside the try.
            Processing pr = new Processing("SbManagedObjectFactory","GetManagedObjectListWithProperties","", _user);
            pr.TimeStamp("Start GetManagedObjectListWithProperties");
            // An empty (non-null) site list or a node-type mask of 0 can match nothing, so the
            // method returns null before any data is loaded.
            if ((filtersites != null && filtersites.Count == 0) || filternodetype == 0) return null;
            try
            {

                #region Get dynamic properties

                AttrCndFilter filter1 = new AttrCndFilter();
                // A positive listId restricts the property definitions to the field names of that
                // list; with 0 or a negative id every property definition is used.
                if (listId > 0)
                {
                    AttrVector fieldNames = ListFactory.GetListFieldNames(listId);
                    filter1.get_Item((int)CL.Clid).eq(fieldNames);
                }
                CLProperty[] clProperties = new CLPropertyFactory().GetCLPropertyListAsArray(0, filter1);
                
                // The template buffer holds one entry per property column; the conditions below
                // are applied to this buffer, not to a fresh object query.
                SharedBuffer dynProperties = create_dyn_prop_sb(source, clProperties);

                #endregion Get dynamic properties
                
                #region Filters

                pr.TimeStamp("Start setting filters");
                // Reset to an empty condition so that leftover list-field conditions from the
                // property lookup are not applied to the objects.
                filter1 = new AttrCndFilter();

                // Only users with a non-zero level and this specific license get the per-user node
                // restriction; level 0 users see all nodes.
                if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
                {
                    AttrCndFilter cndNode = Common.GetNode4UserCondition(_user.Id, _srv);
                    filter1 = filter1.AND(cndNode);
                }

                // Filtering is skipped for an empty condition, so when no user restriction applies
                // the buffer is used as it is.
                if (!filter1.is_empty())
                    dynProperties = dynProperties.create_filter(filter1);

                // Filter the MO
                if (managedObjectType != (int)Common.ManagedObjectType.All)
                {
                    filter1 = new AttrCndFilter();
                    filter1.get_Item((int)MO.Clid).eq(managedObjectType);
                    dynProperties = dynProperties.create_filter(filter1);
                }

                // Kind of Filter
                if (nodes != null && nodes.Count > 0)
                {
                    // When explicit nodes are given they take precedence: the group filter in the
                    // else branch is then never applied, even if filter is true.
                    filter1 = FilterByNodes(nodes);
                    if (!filter1.is_empty())
                        dynProperties = dynProperties.create_filter(filter1);
                }
                // Filter for unassigned MOs
                else if (filter)
                {
                    // FilterByGroups reads the user's root-group parameters; it can return an
                    // empty condition when none are set, in which case nothing is filtered.
                    filter1 = FilterByGroups();
                    if (!filter1.is_empty())
                        dynProperties = dynProperties.create_filter(filter1);
                }
                // The node-type filter is applied unconditionally; callers pass
                // DisplayNodeType.All to keep every node class allowed by the mask bits.
                filter1 = FilterByNodeTypes(filternodetype);
                if (!filter1.is_empty())
                    dynProperties = dynProperties.create_filter(filter1);

                // A null site list means no site restriction; the empty-list case has already
                // returned null above.
                if (filtersites != null)
                {
                    filter1 = FilterBySites(filtersites);
                    if (!filter1.is_empty())
                        dynProperties = dynProperties.create_filter(filter1);
                }


                // The saved search is loaded even when search is false, so propertySearchId must
                // be something GetSearch accepts in every call.
                PropertySearchData properties = new PropertySearchDataFactory().GetSearch(propertySearchId);


                if (search)
                {
                    // Search field choice: if any condition targets the same managed object type
                    // that was requested, results are matched by SubtypeProperty.PropertyRef;
                    // otherwise by MO.Clid. The first matching condition decides, hence the break.
                    int field = (int)MO.Clid;
                    foreach (PropertySearch s in properties.Condition)
                    {
                        if (s.ManagedObjectType == managedObjectType)
                        {
                            field = (int)SubT.SubtypeProperty.PropertyRef;
                            break;
                        }
                    }

                    filter1 = FilterBySearch(properties.NodeName, properties.Condition, field);
                    // A null filter means an AND-joined condition found no objects, so the whole
                    // result is empty and null is returned instead of a view.
                    if (filter1 == null)
                        return null;

                    if (!filter1.is_empty())
                        dynProperties = dynProperties.create_filter(filter1);
                }
                pr.TimeStamp("End setting filter");
                #endregion

                pr.TimeStamp("Start getting data");
                // An empty buffer after filtering returns null rather than an empty view, so
                // callers must check for null.
                if (dynProperties.size() == 0)
                    return null;
                pr.TimeStamp("SharedObjectFilter SOF)");
                // Only these fields are read for each row; the dynamic property columns come from
                // the template entries, not from this list.
                AttrGetFilter getfilter1 = new AttrGetFilter(MO.Clid,
                    MO.Clmotype, MO.Clname, MO.Clnodeid, MO.Cliconname, SubT.SubtypeProperty.PropertyRef,
                    SubT.SubtypeProperty.PropertyValue, MO.Clnmtref, MO.Clmanagedby, SubT.SubtypeProperty.Source,
                    CL.Clname);

                pr.TimeStamp("SBDataViewE");
                SBDataViewE dataView = new SBDataViewE((SharedBuffer)dynProperties.create_index(80), getfilter1);
                pr.TimeStamp("SOF loaded!");
                // Fixed columns: node name and site name are sorted case-insensitively, the MO
                // name uses SCM.ANYMISC, and the id column has no separate sort field.
                dataView.AddProp((int)MO.Clnodename, "nodename", (int)MO.Clnodename, SCM.NOCASE);
                dataView.AddProp((int)SubT.Clname, "managedobjectname", (int)SubT.Clname, SCM.ANYMISC);
                dataView.AddProp((int)ND.Clsitename, "sitename", (int)ND.Clsitename, SCM.NOCASE);
                dataView.AddProp((int)AAttributes.Clid, "id");

                // Numbering restarts at MIN_COLUMNID so that each column id here equals the id
                // create_dyn_prop_sb gave the same property; reordering or skipping properties in
                // only one of the two loops would shift every later column.
                int i = MIN_COLUMNID;
                foreach (CLProperty cl in clProperties)
                {
                    // add property to view and sort
                    string name = cl.Clname.Replace(" ", "_"); // workaround: datatable column names cannot contain blanks
                    // Unit-bearing properties display column i but sort by i + UNIT_OFFSET, the
                    // column that create_dyn_prop_sb filled with the value instead of the text;
                    // enum properties sort case-insensitively; date properties pass through
                    // StringDateToGuiDate for display.
                    if (cl.Clunitref > 1)
                        dataView.AddProp(i, name, i + UNIT_OFFSET);
                    else if (cl.Clsyntaxref == (int)CL.SYNTAX_ENUM)
                        dataView.AddProp(i, name, i, SCM.NOCASE);
                    else if (cl.isDate())
                        dataView.AddProp(i, name, StringDateToGuiDate, i + 1000);
                    else
                        dataView.AddProp(i, name, i);
                    ++i;
                }

                // TransformObject runs per row to fill the node name, MO name and composite id
                // columns, so it must be registered before CommitProps.
                dataView.AddTransform(TransformObject, null);
                dataView.CommitProps();
                // Rows are sorted by node name ascending, which is also the view order callers
                // see.
                dataView.SortTo((int)MO.Clnodename, System.ComponentModel.ListSortDirection.Ascending);
                if (dataView != null)
                {
                    pr.TimeStamp("DataView size: " + dataView.Count);
                }
                return dataView;
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            finally
            {
                pr.TimeStamp("End getting data");
                pr.TimeStamp("End GetManagedObjectListWithProperties");
                pr.End();
            }
        }

        /// <summary>
        /// Convenience overload that loads all property definitions with an empty condition and
        /// builds the template from them.
        /// </summary>
        public SharedBuffer create_dyn_prop_sb(Common.Source source)
        {
            CLProperty[] clProperties = new CLPropertyFactory().GetCLPropertyListAsArray(0, new AttrCndFilter());
            return create_dyn_prop_sb(source, clProperties);
        }

        /// <summary>
        /// Builds a one-object buffer whose field MIN_COLUMNID - 1 holds a vector of
        /// column-template entries. Each property gets column i, counting up from MIN_COLUMNID;
        /// unit properties add a value column at i + UNIT_OFFSET and date properties a second date
        /// entry there. Example: properties [speed with unit, date, name] give columns MIN_COLUMNID
        /// (text) and MIN_COLUMNID + UNIT_OFFSET (value), MIN_COLUMNID + 1 and MIN_COLUMNID + 1 +
        /// UNIT_OFFSET (date), and MIN_COLUMNID + 2 (text).
        /// </summary>
        public SharedBuffer create_dyn_prop_sb(Common.Source source, CLProperty[] clProperties)
        {
            int i = MIN_COLUMNID;

            AttrVector dynProperties = new AttrVector();
            foreach (CLProperty cl in clProperties)
            {
                if (cl.Clunitref > 1)
                {
                    dynProperties.push_back(CreateDynPropObj(source, i, cl, (int)SubT.SubtypeProperty.ClPropertyText));
                    dynProperties.push_back(CreateDynPropObj(source, i + UNIT_OFFSET, cl, (int)SubT.SubtypeProperty.ClPropertyValue)); //abstract AttrObject with value(xy) does not work
                }
                else if (cl.isDate())
                {
                    dynProperties.push_back(CreateDynPropObj(source, i, cl, (int)SubT.SubtypeProperty.ClPropertyDate));
                    dynProperties.push_back(CreateDynPropObj(source, i + UNIT_OFFSET, cl, (int)SubT.SubtypeProperty.ClPropertyDate));
                }
                else {
                    dynProperties.push_back(CreateDynPropObj(source, i, cl, (int)SubT.SubtypeProperty.ClPropertyText));
                }
                ++i;
            }
            AttrObject dataObj = new AttrObject();
            // The whole template vector is stored under the single field just below the first
            // dynamic column, and that object becomes the content of the buffer returned below.
            dataObj[MIN_COLUMNID - 1] = dynProperties;
            return SB.create_object_buffer(dataObj);
        }

        /// <summary>
        /// Creates one template entry linking output column col to property definition
        /// clProperty.Clid and the property field pt to read. The Source field is set only for a
        /// specific source, so Common.Source.All leaves it out entirely.
        /// </summary>
        private AttrObject CreateDynPropObj(Common.Source source, int col, CLProperty clProperty, int pt)
        {
            AttrObject dynpropObj = new AttrObject();
            dynpropObj[SubT.SubtypeProperty.ClPropertyRef] = col; // ECA_OUTPUT_CL... regardless of copy count!
            if (source != Common.Source.All)
            {
                dynpropObj[SubT.SubtypeProperty.Source] = (int)source; // ECA_Source... is filled from where-thingy
            }
            dynpropObj[CL.Clid] = clProperty.Clid; // ECA_IN_CL_CLid ID for input
            dynpropObj[SubT.SubtypeProperty.PropertyType] = pt; // ECA_IN_PT id for selection
            return dynpropObj;
        }

        /// <summary>
        /// Maps each property name to the column id the data view uses for it. Names are lowercased
        /// here, and their spaces become underscores, so lookups must use the same form. Numbering
        /// starts at MIN_COLUMNID over the unfiltered property list, which matches the view only
        /// when the view was also built without a list restriction. Dictionary.Add throws on a
        /// duplicate key, so two property names that are equal after this conversion, or a property
        /// named like one of the four fixed keys, raise an ArgumentException.
        /// </summary>
        public Dictionary<string, int> GetMappedNamePropertyId()
        {

            Dictionary<string, int> ret = new Dictionary<string, int>();

            AttrCndFilter filter1 = new AttrCndFilter();
            CLProperty[] clProperties = new CLPropertyFactory().GetCLPropertyListAsArray(0, filter1);

            int i = MIN_COLUMNID;
            foreach (CLProperty cl in clProperties)
            {
                // add property to view and sort
                string name = cl.Clname.Replace(' ','_').ToLower(); // workaround: datatable column names cannot contain blanks
                ret.Add(name, i++);
            }

            // The fixed columns are added after the dynamic ones, so a dynamic property whose
            // converted name is nodename, managedobjectname, sitename or id makes these Add calls
            // throw.
            ret.Add("nodename", (int)MO.Clnodename);
            ret.Add("managedobjectname", (int)SubT.Clname);
            ret.Add("sitename", (int)ND.Clsitename);
            ret.Add("id", (int)ANR.Clid);
            
            return ret;
        }

        /// <summary>
        /// Same mapping as GetMappedNamePropertyId but with the property list restricted by the
        /// user's list for moClass, matching the column numbering of GetNodeAndMOCProperties4List.
        /// </summary>
        public Dictionary<string, int> GetMappedNamePropertyId4List(int moClass)
        {

            Dictionary<string, int> ret = new Dictionary<string, int>();
            int listId = ServerMethods.GetListID(moClass, _user);
            AttrCndFilter filter1 = new AttrCndFilter();
            if (listId > 0)
            {
                AttrVector fieldNames = ListFactory.GetListFieldNames(listId);
                filter1.get_Item((int)CL.Clid).eq(fieldNames);
            }
            CLProperty[] clProperties = new CLPropertyFactory().GetCLPropertyListAsArray(0, filter1);

            int i = MIN_COLUMNID;
            foreach (CLProperty cl in clProperties)
            {
                // add property to view and sort
                string name = cl.Clname.Replace(' ', '_').ToLower(); // workaround: datatable column names cannot contain blanks
                ret.Add(name, i++);
            }
            ret.Add("nodename", (int)MO.Clnodename);
            ret.Add("managedobjectname", (int)SubT.Clname);
            ret.Add("sitename", (int)ND.Clsitename);
            ret.Add("id", (int)ANR.Clid);

            return ret;
        }
        /// <summary>
        /// Returns NodeId for filtered MOs and PRopertyIds for a given node
        /// </summary>
        /// <param name="nodeId">(in/out) nodeId to search</param>
        /// <param name="moId">MO id to search (optional)</param>
        /// <returns>NodeDetail list</returns>
        public List<NodeDetail> GetUserMOAndProps4Node(ref int nodeId, int moId)
        {
            
            List<NodeDetail> nodeDetails = new List<NodeDetail>();
            
            // Requests the MO fields plus CL.Clid and subtype fields needed to build the
            // NodeDetail entries below.
            AttrGetFilter getFilter = new AttrGetFilter(MO.Clid,
                MO.Clnodeid, MO.Cliconname, MO.Clname, MO.Clmanagedby, MO.Clmotype, MO.Clnmtref, CL.Clid, SubT.Clname,
                SubT.Clsubtag, SubT.Clsnrstm, SubT.Clctrlflag);



            AttrCndFilter cndFilter = new AttrCndFilter();


            AttrVector objs = new AttrVector();
            // a given id leads to his nodeid
            if (moId > 0)
            {
                // when searching per mo we are getting the nodeid and ignore any filter !!
                AttrObject obj = SB.get_object(moId, getFilter);
                // SB.get_object's result is read without a null check, so an unknown moId surfaces
                // here as an exception.
                nodeId = (int)obj[MO.Clnodeid];
                objs.Add(obj);
            }
            else
            {
                cndFilter.get_Item((int)MO.Clnodeid).eq(nodeId);
                objs = SB.get_objects(getFilter, cndFilter);
            }


            // No MOs for the node yields an empty list, without even the Node entry.
            if (objs.size() == 0)
                return nodeDetails;

            // find all unique moclasses
            objs.sort(new ObjectPred(MO.Clmotype));
            AttrVector moClasses = objs.create_prop_vector(MO.Clmotype);
            moClasses.unique();

            Dictionary<int, List<IdNameItem>> propertiesPerMOClass = new Dictionary<int, List<IdNameItem>>();

            // get properties for each moclass
            foreach (int moClass in moClasses)
            {
                if (!propertiesPerMOClass.ContainsKey(moClass))
                {
                    // The user's view sequence is preferred; when it has no entries for this class
                    // the class default from getPropertySequence is used instead.
                    List<IdNameItem> properties = GetPropClass4UserSeq(moClass, false);
                    if (properties.Count == 0)
                        properties = getPropertySequence(-1, moClass);
                    propertiesPerMOClass.Add(moClass, properties);
                }
            }

            int counter = 0;
            // for all unique ids find the corresponding node object to enhance search performance
            foreach (AttrObject obj in objs)
            {
                // The Node header is added once, taken from the first MO, since all MOs here share
                // one node.
                if(counter++ == 0)
                   nodeDetails.Add(new NodeDetail(nodeId, NodeDetail.Type.Node, GetNodeName(obj)));

                // MOs whose class has no property sequence at all are skipped and produce no
                // entries.
                List<IdNameItem> properties = propertiesPerMOClass[(int)obj[MO.Clmotype]];
                if (properties.Count == 0)
                    continue;

                // The property values of this MO are read from the SubtypeProperty.Clname field as
                // a vector of property objects.
                AttrVector atrv = (AttrVector)obj[SubT.SubtypeProperty.Clname];
                if (atrv.size() == 0)
                    continue;

                int order = 0;
                List<NodeDetail> nmdObjs = new List<NodeDetail>();

                // Outer loop over the sequence and inner loop over the MO's values, so matches
                // appear in sequence order rather than storage order; a value whose property id is
                // missing from the sequence is never shown.
                foreach (IdNameItem item in properties)
                {
                    foreach (AttrObject atrobj in atrv)
                    {
                        // set property item to available !!
                        if (item.id == (int)atrobj[CL.Clid])
                        {
                            // Date properties are formatted for the user; if the stored value is
                            // not a DateTime the cast fails and the raw text is shown instead,
                            // after logging.
                            if (Common.IsDateProperty(item.id))
                            {
                                string date;
                                try
                                {
                                    DateTime d = (DateTime)atrobj[SubT.SubtypeProperty.PropertyDate];
                                    date = Common.GetGuiDate(d, _user);
                                }
                                catch (Exception e)
                                {
                                    Logger.Log.Error("Wrong date format!" + (atrobj[SubT.SubtypeProperty.ClPropertyText]).ToString(), e);
                                    date = (atrobj[SubT.SubtypeProperty.ClPropertyText]).ToString();
                                }

                                nmdObjs.Add(new NodeDetail((int)atrobj[SubT.SubtypeProperty.Clid], NodeDetail.Type.Property, (int)atrobj[SubT.SubtypeProperty.Source], (string)atrobj[SubT.SubtypeProperty.Clsubtag], date, (int)atrobj[CL.Clid]));
                            }
                            else
                            {
                                nmdObjs.Add(new NodeDetail((int)atrobj[SubT.SubtypeProperty.Clid], NodeDetail.Type.Property, (int)atrobj[SubT.SubtypeProperty.Source], (string)atrobj[SubT.SubtypeProperty.Clsubtag], (string)atrobj[SubT.SubtypeProperty.PropertyValue], (int)atrobj[CL.Clid]));
                            }
                        }
                        order++;
                    }
                    order = 0;
                }

                // only if at least one property is set !
                if (nmdObjs.Count > 0)
                {
                    string icon = (string)obj[MO.Cliconname];
                    string manage = (string)obj[MO.Clmanagedby];
                    string type = GetManagedObjectName(obj);
                    string typeName = (string)obj[SubT.Clsnrstm];
                    nodeDetails.Add(new NodeDetail((int)obj[MO.Clid], NodeDetail.Type.MO, type, typeName, icon, manage));
                    nodeDetails.AddRange(nmdObjs);
                }

            }
            return nodeDetails;
        }

        /// <summary>
        /// Returns one tree node per property value of MO id, ordered by property id after the sort
        /// below, all with Parent set to id. The icon depends on the value's source, and the text
        /// is the property id, a colon and the text, plus the date in short form if present; e.g.
        /// property 12 with text eth0 and no date gives 12: eth0.
        /// </summary>
        public List<ExtendedTreeNode> GetProperties4MO(int id)
        {
            Processing pr = new Processing("SbManagedObjectFactory", "GetProperties4MO", "Start id: " + id, _user);
            AttrVector cmdbProperties = GetPropertyData(id);
            // GetPropertyData returns values in sequence order; this sort reorders them by CL.Clid
            // using the greater-than predicate.
            cmdbProperties.sort(new ObjectPred(CL.Clid, PRED_TYPE.PT_GREATERTHAN));
            List<ExtendedTreeNode> properties = new List<ExtendedTreeNode>();
            foreach (AttrObject item in cmdbProperties)
            {
                ExtendedTreeNode isp = new ExtendedTreeNode();
                isp.Id = (int)item[MO.Clid];
                // Source to icon: Manual gets the manual icon, DiscoverySNMP and SNMP share the
                // SNMP icon, CMDBimport gets the import icon, and CMDBextern as well as any other
                // value get the target icon.
                if ((int)item[SubT.SubtypeProperty.Source] == (int)Common.Source.Manual) 
                    isp.Icon = "../img/" + WMImage.I_SOURCE_MANUAL_16;
                else if ((int)item[SubT.SubtypeProperty.Source] == (int)Common.Source.DiscoverySNMP) 
                    isp.Icon = "../img/" + WMImage.I_SOURCE_SNMP_16;
                else if ((int)item[SubT.SubtypeProperty.Source] == (int)Common.Source.SNMP) 
                    isp.Icon = "../img/" + WMImage.I_SOURCE_SNMP_16;
                else if ((int)item[SubT.SubtypeProperty.Source] == (int)Common.Source.CMDBimport)
                    isp.Icon = "../img/" + WMImage.I_SOURCE_IMPORT_16;
                else if ((int)item[SubT.SubtypeProperty.Source] == (int)Common.Source.CMDBextern)
                    isp.Icon = "../img/" + WMImage.I_SOURCE_TARGET_16;
                else
                    isp.Icon = "../img/" + WMImage.I_SOURCE_TARGET_16;

                // GetPropertyData only copies a date later than SYS_BEGIN_OF_TIME, so null here
                // means no usable date; the date is formatted with the "d" short pattern of the
                // current culture.
                if (item[SubT.SubtypeProperty.PropertyDate]==null)
                    isp.Name = Convert.ToString(item[CL.Clid]) + ": " + (string)item[SubT.SubtypeProperty.ClPropertyText];
                else
                    isp.Name = Convert.ToString(item[CL.Clid]) + ": " + (string)item[SubT.SubtypeProperty.ClPropertyText]+ " " + ((DateTime)item[SubT.SubtypeProperty.PropertyDate]).ToString("d");
                isp.Parent = id;
                properties.Add(isp);

            }
            pr.End();
            return properties;
        }

        /// <summary>
        /// Returns tree nodes for the MOs of one class on one node, each with its display name from
        /// GetManagedObjectName, its id and its icon. The id list comes from GetSubtypesByNode,
        /// which sorts by node and name, and the objects are then fetched for those ids with a
        /// subfilter on the MO type field.
        /// </summary>
        public List<ExtendedTreeNode> GetMOInstances4NodeWithMOType(int nodeId, int moType)
        {
            List<ExtendedTreeNode> mos = new List<ExtendedTreeNode>();
            AttrVector objs = null;
            AttrGetFilter getfilter = new AttrGetFilter(MO.Clid, MO.Cliconname, MO.Clname, MO.Clnodeid, MO.Cliconname, SubT.Clsubtag, SubT.Clsnrstm);
            AttrGetFilter subgparamfilter = null;
            AttrVector motypes = null;
            subgparamfilter = GetSubParamfilter();
            getfilter.set_subfilter((int)MO.Clmotype, subgparamfilter);
            motypes = GetSubtypesByNode(nodeId, moType);
            objs = SB.get_objects(motypes, getfilter);
            foreach (AttrObject obj in objs)
            {
                ExtendedTreeNode mo = new ExtendedTreeNode();
                mo.Name = GetManagedObjectName(obj);
                mo.Id = (int)obj[MO.Clid];
                mo.Icon = (string)obj[MO.Cliconname];
                mos.Add(mo);
            }
            return mos;
        }

        /// <summary>
        /// Returns filtered MO ids of a given node
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public AttrVector GetMOIDs4Node(int nodeId)
        {
            // Only MO.Clid is requested and only MOs of the given node are matched;
            // create_id_vector reduces the result to ids.
            AttrGetFilter mof = new AttrGetFilter(MO.Clid);
            AttrCndFilter mcf = new AttrCndFilter();
            mcf.get_Item((int)MO.Clnodeid).eq(nodeId);
            AttrVector otmp = (AttrVector)SB.get_objects(mof, mcf);
            return otmp.create_id_vector();

        }
        /// <summary>
        /// For a given moClass Id (-1 system moclass) returns properties for
        /// display in the column select control using a sequence from the database 
        /// or from xml seq file depends on the moClass id
        /// </summary>
        /// <param name="moClassId">moClass Id</param>
        /// <param name="editSeq">true: edit sequence, false: for view mode</param>
        /// <returns>List of property ids and property names</returns>
        public List<IdNameItem> GetPropClass4UserSeq(int moClassId, bool editSeq)
        {

            List<IdNameItem> pNames = new List<IdNameItem>();
            string xmlMoSeq;
            if(editSeq)
                xmlMoSeq = ParameterFactory.GetUserTextparameter(_user.Userdataref, Parameter.SYS_MOCLASSPROPERTIES);
            else
                xmlMoSeq = ParameterFactory.GetUserTextparameter(_user.Userdataref, Parameter.SYS_MOCLASSPROPERTIES_VIEW);
            if (string.IsNullOrEmpty(xmlMoSeq))
                return pNames;
            
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external resources such as
            // referenced DTDs while parsing the stored text.
            doc.XmlResolver = null;
            doc.LoadXml(xmlMoSeq);
            //moClassRoot
            XmlElement props = doc.DocumentElement;
            XmlNodeList nodes = props.ChildNodes;
            if (nodes.Count == 0)
                return pNames;
            IdNameItem wmprop;
            
            foreach (XmlNode xmlnode in nodes)
            {
                // Every child element must carry a numeric id attribute, since each is converted
                // before the comparison; text or comment nodes without attributes would fail here.
                int mClId = Convert.ToInt32(xmlnode.Attributes["id"].Value);
                if (mClId == moClassId)
                {
                    XmlNodeList childlist = xmlnode.ChildNodes;
                    if (childlist.Count == 0)
                        continue;
                    XmlNode propnode = childlist[0]; // there is just one property node

                    foreach (XmlNode item in propnode.ChildNodes)
                    {
                        wmprop = new IdNameItem();
                        wmprop.id = Convert.ToInt32(item.Attributes["id"].Value);
                        wmprop.name = item.Attributes["name"].Value;
                        pNames.Add(wmprop);
                    }
                    // Only the first element with the requested class id is used; later elements
                    // with the same id are ignored.
                    break;
                }
            }
            
            return pNames;
        }

        /// <summary>
        /// Fetching all managed object by node
        /// </summary>
        /// <param name="nodeId">Node ID</param>        
        /// <returns>an array with list mos sorted by node and name</returns>
        public AttrVector GetSubtypesByNode(int nodeId)
        {
            // int.MinValue acts as the marker for no class filter in the overload below.
            return GetSubtypesByNode(nodeId, int.MinValue);
        }

        /// <summary>
        /// Fetching all managed object by node and type
        /// </summary>
        /// <param name="nodeId">Node ID</param>        
        /// <param name="moClass">managed object class id</param>        
        /// <returns>an array with list mos sorted by node and name</returns>
        public AttrVector GetSubtypesByNode(int nodeId, int moClass)
        {
            // Returns MOs of the node, optionally limited to moClass unless it is int.MinValue,
            // sorted by node id and then by name case-insensitively, and reduced by
            // create_prop_vector before returning.
            AttrVector otmp = new AttrVector();
            AttrGetFilter agf = new AttrGetFilter(MO.Clid, MO.Clnodeid);
            AttrCndFilter acf = new AttrCndFilter();
            acf.get_Item((int)MO.Clnodeid).eq(nodeId);
            if (moClass != int.MinValue)
                acf.get_Item((int)MO.Clmotype).eq(moClass);
            otmp = SOF.get_objects(0, agf, acf);
            ObjectPred op = new ObjectPred(MO.Clnodeid, PRED_TYPE.PT_GREATERTHAN, true, SCM.NOCASE);
            op.push_back(new ObjectPred(MO.Clname, PRED_TYPE.PT_GREATERTHAN, true, SCM.NOCASE));
            otmp.sort(op);
            return (AttrVector)otmp.create_prop_vector(1);
        }

        /// <summary>
        /// Default sequence for editing moClasses for new users
        /// </summary>
        /// <param name="moClasses">moClasses with defined properties (out)</param>
        /// <param name="propListArray">List of defined properties list: nodeClass, List<IdNameItem>, moClass</param>
        public void GetDefaultSequence(ref List<IdNameStrValueItem> moClasses, ref List<IdNameItem>[] propListArray)
        {
            SbClManagedObjectFactory mcf = new SbClManagedObjectFactory(_user);
            SbClManagedObject[] items = mcf.GetAllSbClManagedObjectAsArray();
            int subtype;
            List<List<IdNameItem>> props = new List<List<IdNameItem>>();
            List<IdNameItem> propSeq;
            IdNameStrValueItem item;
            for (int i = 0; i < items.Length; i++)
            {
                subtype = items[i].Id;
                propSeq = getPropertySequence(-1, subtype);
                if (propSeq.Count > 0)
                {
                    item = new IdNameStrValueItem();
                    item.id = subtype;
                    item.name = items[i].Name;
                    // The class icon is carried in the value field of IdNameStrValueItem.
                    item.value = items[i].Icon;
                    moClasses.Add(item);
                    props.Add(propSeq);
                }
            }
            propListArray = props.ToArray();
        }

        /// <summary>
        /// Fetching all row of Rtsubtype (Managed Object Classes)
        /// </summary>        
        public AttrVector GetMOClasses()
        {
            // Copies only id, name and icon of every MO class, sorted by class name, into new
            // objects so callers get no other class fields.
            SbGenericFactory sbf = new SbGenericFactory(Common.Filter.ClManagedObject);
            AttrVector filteredObjs = new AttrVector();
            AttrVector objs = sbf.sb.get_objects(0);
            ObjectPred op = new ObjectPred(CL.Clname);
            objs.sort(op);
            foreach (AttrObject cls in objs)
            {
                AttrObject obj = new AttrObject();
                obj[CL.Clid] = (int)cls[CL.Clid];
                obj[CL.Clname] = (string)cls[CL.Clname];
                obj[CL.Cliconname] = (string)cls[CL.Cliconname];
                filteredObjs.push_back(obj);
            }
            return filteredObjs;
        }

        public AttrVector GetPropertyClasses()
        {
            // The first call loads all property classes sorted by name and stores the reduced
            // copies; later calls return the same vector without re-reading, so changes made
            // afterwards are not seen by this factory instance.
            if (_PropertyClasses == null)
            {
                SbGenericFactory sbf = new SbGenericFactory(Common.Filter.ClProperty);
                AttrVector filteredObjs = new AttrVector();
                AttrVector objs = sbf.sb.get_objects(0);
                ObjectPred op = new ObjectPred(CL.Clname);
                objs.sort(op);
                foreach (AttrObject cls in objs)
                {
                    AttrObject obj = new AttrObject();
                    obj[CL.Clid] = (int)cls[CL.Clid];
                    obj[CL.Clname] = (string)cls[CL.Clname];
                    filteredObjs.push_back(obj);
                }
                _PropertyClasses = filteredObjs;
            }
            return _PropertyClasses;
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Gets the Mo Name
        /// </summary>
        /// <param name="moId">MO id</param>
        /// <returns></returns>
        public string GetMOName(int moId)
        {
            AttrGetFilter getFilter = new AttrGetFilter(MO.Clid, MO.Clname);

            // Returns an empty string when the MO is not found; otherwise MO.Clname, or
            // SubT.Clname when that name is empty.
            AttrObject obj = SB.get_object(moId, getFilter);

            if (obj != null)
                return GetManagedObjectName(obj);
            return "";
        }

        /// <summary>
        /// Gets the Mo Name
        /// </summary>
        /// <param name="moId">MO id</param>
        /// <param name="nodeName">(out)Node name</param>
        /// <returns>MO name</returns>
        public string GetMOName(int moId, out string nodeName)
        {
            // Initialised first so nodeName holds an empty string even when the MO is not found.
            nodeName = "";
            AttrGetFilter getFilter = new AttrGetFilter(MO.Clid, MO.Clname, MO.Clnodeid, ND.Clname, ND.Clsite, ND.Clsitename);

            AttrObject obj = SB.get_object(moId, getFilter);

            if (obj != null)
            {
                // The node name is built from the node fields; the object name returned
                // is taken from the subtype name, not via GetManagedObjectName.
                nodeName = GetNodeName(obj);
                return (string)obj[SubT.Clname];
            }
            return "";
        }

        /// <summary>
        /// Fetching all subtypes by nodeid
        /// </summary>
        /// <param name="nodeId">node id</param>
        /// <returns>IdNameItem list of subtypes</returns>
        public List<IdNameItem> GetMOs4Node(int nodeId)
        {
            // Returns id and MO.Clname of every MO on the node, sorted by name; unlike GetMOName
            // the raw MO name is used, with no fallback to the subtype name.
            List<IdNameItem> typeList = new List<IdNameItem>();
            AttrGetFilter agf = new AttrGetFilter(MO.Clid, MO.Clname);
            AttrCndFilter acf = new AttrCndFilter();
            acf.get_Item((int)MO.Clnodeid).eq(nodeId);
            AttrVector objs = SB.get_objects(agf, acf);
            objs.sort(new ObjectPred(MO.Clname));

            IdNameItem item;
            foreach (AttrObject obj in objs)
            {
                item = new IdNameItem();
                item.id = (int)obj[MO.Clid];
                item.name = (string)obj[MO.Clname];
                typeList.Add(item);
            }
            return typeList;
        }

        /// <summary>
        /// Fetching all subtypes by nodeid
        /// </summary>
        /// <param name="nodeId">node id</param>
        /// <param name="moClass">subtype id</param>
        /// <returns>Data buffer with subtypes(otmp)</returns>
        public AttrVector GetMOs4Node(int nodeId, int moClass)
        {
            AttrGetFilter agf = new AttrGetFilter(MO.Clid, MO.Clmotype);
            AttrCndFilter acf = new AttrCndFilter();
            acf.get_Item((int)MO.Clnodeid).eq(nodeId);
            if (moClass > int.MinValue)
                acf.get_Item((int)MO.Clmotype).eq(moClass);

            AttrVector objs = SB.get_objects(agf, acf);
            objs.sort(new ObjectPred(MO.Clname));
            return objs;
        }

        public int GetNodeId4MO(int moId)
        {
            AttrGetFilter getFilter = new AttrGetFilter(MO.Clnodeid);
            AttrCndFilter cndFilter = new AttrCndFilter();
            cndFilter.get_Item((int)MO.Clid).eq(moId);

            // Returns the node id of the first match, or -1 when no MO has this id.
            AttrVector objs = SOF.get_objects(getFilter, cndFilter);
            if (objs.Count > 0)
                return (int)((AttrObject)objs[0])[MO.Clnodeid];
            else
                return -1;
        }

        /// <summary>
        /// Returns the nodes, read with fields gf, whose name matches the placeholder pattern
        /// nodeName, that are not the uplink site, and that satisfy both the property and the group
        /// search where given. Each non-empty criterion yields a node id list: either list being
        /// empty ends the search with an empty result, and when both exist they are intersected.
        /// Results are sorted by node name.
        /// </summary>
        public AttrVector SearchNodes(string nodeName, int[] groupIds, PropertySearch[] properties, AttrGetFilter gf)
        {
            try
            {
                AttrCndFilter cnd;
                SBNode sbNode = SBNode.connect(_srv);
                
                AttrVector propertySearchResult = null;
                AttrVector grpSearchResult = null;
                // An empty properties array means no property criterion; a criterion that matches
                // no node stops the search early.
                if (properties.Length > 0)
                {
                    propertySearchResult = GetNodeIds4SearchedProperties(properties, SBSubtypeProp.connect(_srv));
                    if (propertySearchResult.empty())
                        return new AttrVector();
                }
                if (groupIds.Length > 0)
                {
                    grpSearchResult = GetNodeIds4SearchedGroups(groupIds, sbNode);
                    if (grpSearchResult.empty())
                        return new AttrVector();
                }
                // Without any criterion the condition starts empty and only the name, site and
                // optional user conditions below apply.
                if (propertySearchResult == null && grpSearchResult == null)
                {
                    cnd = new AttrCndFilter();

                }
                else
                {
                    if (propertySearchResult == null)
                    {
                        if(grpSearchResult.empty())
                            return new AttrVector();
                        cnd = new AttrCndFilter();
                        cnd.get_Item((int)ND.Clid).eq(grpSearchResult);
                    }
                    else if (grpSearchResult == null)
                    {
                        if(propertySearchResult.empty())
                            return new AttrVector();
                        cnd = new AttrCndFilter();
                        cnd.get_Item((int)ND.Clid).eq(propertySearchResult);
                    }
                    else
                    {
                        // aggregate_equal modifies propertySearchResult in place to keep only ids
                        // also present in the group result; e.g. [3, 5, 8] and [5, 8, 9] give [5,
                        // 8].
                        propertySearchResult.aggregate_equal(grpSearchResult);
                        if (propertySearchResult.empty())
                            return new AttrVector();

                        cnd = new AttrCndFilter();
                        cnd.get_Item((int)ND.Clid).eq(propertySearchResult);
                    }
                }


                AttrCndFilter cndNode;


                // The same license and user-level rule as in GetManagedObjectListWithProperties
                // restricts the search to the user's nodes.
                if (_user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
                {
                     cndNode = Common.GetNode4UserCondition(_user.Id, _srv);
                    cnd = cnd.AND(cndNode);
                }

                // The name pattern is matched as given; unlike FilterBySearch no trailing asterisk
                // is appended here.
                cnd.get_Item((int)ND.Clname).plch_match(nodeName);
                cnd.get_Item((int)ND.Clsite).neq(ND.ND_SITE_UPLINK);


                AttrVector nodes = sbNode.get_objects(gf, cnd);
                nodes.sort(new ObjectPred(ND.Clname));

                return nodes;
            }
            catch (Exception e)
            {
                AbstractSbFactory.Log.Error("Exception in node search", e);
                throw;
            }
        }

        /// <summary>
        /// Builds a view of the Port MOs on a node, with id, MO name and one column per property
        /// from a fixed set of CL ids. The template is built inline: every property gets a text
        /// column at i, and unit properties also get a value column at i + UNIT_OFFSET. Column
        /// names keep their blanks here, and rows are sorted by MO name.
        /// </summary>
        public SBDataViewE GetPortDetails(int nodeId)
        {
            SBDataViewE dataView = null;

            AttrVector properties = new AttrVector();
            
            AttrCndFilter filter1 = new AttrCndFilter();
            AttrVector fieldNames = new AttrVector();
            fieldNames.push_back((int)CL.Clid,
                (int)CL.ClAny,
                (int)CL.ClNumPrio,
                (int)CL.ClList,
                (int)CL.ClNumDec,
                (int)CL.ClNum,
                (int)CL.ClDate,
                (int)CL.ClStr);
            filter1.get_Item((int)CL.Clid).eq(fieldNames);
            CLProperty[] clProperties = new CLPropertyFactory().GetCLPropertyListAsArray(0, filter1);

            int i = MIN_COLUMNID;
            foreach (CLProperty cl in clProperties)
            {
                // Text entries are always added first, and the view below sorts unit properties by
                // the value column, matching the scheme in create_dyn_prop_sb.
                properties.push_back(CreateDynPropObj(Common.Source.All, i, cl, (int)SubT.SubtypeProperty.ClPropertyText));
                if (cl.Clunitref > 1)
                {
                    properties.push_back(CreateDynPropObj(Common.Source.All, i + UNIT_OFFSET, cl, (int)SubT.SubtypeProperty.ClPropertyValue)); //abstract AttrObject with value(xy) does not work
                }
                i++;
            }

            AttrGetFilter getfilter1 = new AttrGetFilter(MO.Clid, MO.Clname, MO.Clmotype, MO.Clnmtref, MO.Clnodeid, MO.Cliconname, SubT.Clname);
            AttrObject baseUnitObj = new AttrObject();
            baseUnitObj[MIN_COLUMNID - 1] = properties;

            AttrCndFilter cndFilter = new AttrCndFilter();
            cndFilter.get_Item((int)MO.Clnodeid).eq(nodeId);
            cndFilter.get_Item((int)MO.Clmotype).eq((int)Common.ManagedObjectType.Port);
            // The template object is passed together with the node and port conditions, so
            // filtering and column expansion happen in one object filter.
            SharedObjectFilter dynProperties = SBSubtype.connect(_srv).create_ObjectFilter(cndFilter, (AttrObject)baseUnitObj);
            dataView = new SBDataViewE((SharedBuffer)dynProperties.create_index(80), getfilter1);
            dataView.AddProp((int)MO.Clid, "id");
            dataView.AddProp((int)MO.Clname, "moname", (int)MO.Clname, SCM.NOCASE);

            // Numbering restarts at MIN_COLUMNID so the view's column ids match the template
            // entries built in the first loop.
            i = MIN_COLUMNID;
            foreach (CLProperty cl in clProperties)
            {
                string name = cl.Clname;
                if (cl.Clunitref > 1)
                    dataView.AddProp(i, name, i + UNIT_OFFSET);
                else
                    dataView.AddProp(i, name, i);
                i++;
            }

            dataView.CommitProps();
            dataView.SortTo((int)MO.Clname, System.ComponentModel.ListSortDirection.Ascending);

            return dataView;
        }

        public string GetEffIcon(int id)
        {
            // Returns an empty string when the object is not found; otherwise its MO.Cliconname
            // field.
            string ret = "";
            AttrGetFilter getfilter = new AttrGetFilter(MO.Cliconname);
            AttrObject obj = SB.get_object(id, getfilter);
            if(obj != null)
            ret = (string)obj[MO.Cliconname];
            return ret;
        }

        public string GetPropertyName(int id)
        {
            // Reads the name of one property class by id from a new generic factory; the result of
            // get_object is used without a null check.
            SbGenericFactory sbf = new SbGenericFactory(Common.Filter.ClProperty);
            AttrObject cls = sbf.sb.get_object(id);
            return (string)cls[CL.Clname];
        }

        #endregion Helper methods

        #region Private Methods

        private string GetMOClassIcon(int moClassId)
        {
            string icon = "";
            AttrGetFilter agf = new AttrGetFilter(MO.Clmotype, MO.Cliconname);
            AttrCndFilter acf = new AttrCndFilter();
            acf.get_Item((int)MO.Clmotype).eq(moClassId);
            AttrObject clobj = SOF.get_object(moClassId, agf);
            if (clobj != null)
                icon = (string)clobj[MO.Cliconname];
            return icon;
        }

        private string GetMOClassName(int moClassId)
        {
            string name = "";
            AttrGetFilter agf = new AttrGetFilter(MO.Clmotype, MO.Clname);
            AttrCndFilter acf = new AttrCndFilter();
            acf.get_Item((int)MO.Clmotype).eq(moClassId);
            AttrObject clobj = SOF.get_object(moClassId, agf);
            if (clobj != null)
                name = (string)clobj[MO.Clname];
            return name;
        }

        private AttrCndFilter FilterByNode(List<int> nodes)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private object StringDateToGuiDate(object val)
        {
            // Converts a stored date string to the user's display format; null, empty or
            // unparsable input gives an empty string. DateTime.TryParse uses the current culture,
            // so the stored format must parse under it.
            string ret = "";

            if (val != null)
            {
                try
                {
                    string valStr = Convert.ToString(val);
                    if (valStr.Length > 0)
                    {
                        DateTime date;
                        bool status = DateTime.TryParse(valStr, out date);
                        if (status)
                            ret = Common.GetGuiDate(date, _user);
                    }
                }
                catch (Exception e)
                {
                    AbstractSbFactory.Log.Warn("Invalid Date=\"" + (Convert.ToString(val)) + "\"", e); // if date is not valid, return an empty string
                }
            }
            return ret;
        }

        private void TransformObject(AttrObject obj, object data)
        {
            // Fills the three computed columns per row: node name with optional site prefix, MO
            // name with subtype fallback, and a composite id; e.g. node 7 and MO 42 give "7-42".
            obj[AAttributes.Clnodename] = GetNodeName(obj);
            obj[AAttributes.Clmoname] = GetManagedObjectName(obj);
            obj[AAttributes.Clid] = obj[MO.Clnodeid].ToString() + "-" + obj[MO.Clid];
        }

        private AttrObject GetClassById(string classId, AttrVector classes)
        {
            foreach (AttrObject obj in classes)
            {
                if (obj[AAttributes.Clid].ToString() == classId)
                    return obj;
            }
            return null;
        }

        /// <summary>
        /// Loads a class's default property sequence through Common.GetSequencebyClass; callers
        /// pass -1 as nodeclass for the system case, and the third argument is passed as it stands.
        /// </summary>
        private List<IdNameItem> getPropertySequence(int nodeclass, int subtype)
        {
            return Common.GetSequencebyClass(nodeclass, subtype, 23);
        }

        /// <summary>
        /// Prefixes the site name only when the node's site field is positive; e.g. site name North
        /// and node sw1 give "North / sw1", while site 0 gives just "sw1". Callers must have
        /// requested ND.Clname, ND.Clsite and ND.Clsitename.
        /// </summary>
        private string GetNodeName(AttrObject obj)
        {
            string nodeName = (string)obj[ND.Clname];
            if ((int)obj[ND.Clsite] > 0)
                nodeName = (string)obj[ND.Clsitename] + " / " + nodeName;
            return nodeName;
        }

        private AttrGetFilter GetSubfilter()
        {
            // Subfilter for the per-property objects read by GetPropertyData: id, type, tag, date,
            // source, text and class references.
            return new AttrGetFilter(0, SubT.SubtypeProperty.Clid, SubT.SubtypeProperty.PropertyType, 
                SubT.SubtypeProperty.Clsubtag, SubT.SubtypeProperty.ClPropertyNrstm, 
                SubT.SubtypeProperty.PropertyDate, SubT.SubtypeProperty.Source,
                CL.Clid, MO.Clmotype, SubT.SubtypeProperty.ClPropertyText);
        }

        private AttrGetFilter GetSubParamfilter()
        {
            return new AttrGetFilter(0, MO.Clid, SubT.Clclassref, SubT.SubtypeProperty.PropertyType);
        }

        private AttrGetFilter SetGetfilter()
        {
            // Main get filter for GetPropertyData, covering MO, node and subtype fields; the
            // property values are attached to it as a subfilter by the caller.
            return new AttrGetFilter(0, MO.Clid, MO.Clnodeid, MO.Cliconname,
                ND.Clname, SubT.SubtypeProperty.ClPropertyRef, MO.Clnmtref, SubT.Clctrlflag, SubT.Clsubtag,
                SubT.SubtypeProperty.Clname, MO.Clmanagedbyname, MO.Clmanagedby, ND.Clgrpref, MO.Clnodetype,
                SubT.Clid, SubT.Clsnrstm, MO.Clmotype, SubT.Clctrlflag, SubT.Clname);
        }

        /// <summary>
        /// Filter by node ids
        /// </summary>
        /// <param name="nodes">Nodeids</param>
        /// <returns></returns>
        private AttrCndFilter FilterByNodes(List<int> nodes)
        {
            // Builds a single condition that matches MOs whose node id is in the given list; an
            // empty list still produces a condition on an empty vector.
            AttrCndFilter filter1 = new AttrCndFilter();
            //Filter Nodeids
            AttrVector nodeIds = new AttrVector();
            foreach (int nodeId in nodes)
                nodeIds.push_back(nodeId);
            filter1.get_Item((int)MO.Clnodeid).eq(nodeIds);
            return filter1;
        }

        /// <summary>
        /// Set filter for groups
        /// </summary>
        /// <returns></returns>
        private AttrCndFilter FilterByGroups()
        {
            // Builds a managed-by condition from the user's root-group parameters. Each
            // DisplayRootGroup value v names a parameter "theG" + |v| + "ID", e.g. -5 reads
            // theG5ID. Each comma-separated group id in it adds itself and its subgroups to the
            // list. Returns an empty condition when no parameter is set.
            AttrCndFilter filter1 = new AttrCndFilter();

            //Get group from userparameter.
            _user.RefreshParameters();

            AttrVector groupIds = new AttrVector();
            AttrVector subGroupIds = new AttrVector();
            SbGroupFactory sgf = new SbGroupFactory(_user);
            SBGroup sbG = SBGroup.connect(_srv);
            foreach (Common.DisplayRootGroup val in Enum.GetValues(typeof(Common.DisplayRootGroup)))
            {
                int rootId = (int)val;
                // The value is widened to long before Math.Abs because Math.Abs of int.MinValue
                // throws an OverflowException; the long form yields its positive value.
                long id = Math.Abs((long)rootId);
                string parameterName = "theG" + id + "ID";
                string rootIds = _user.GetParameter(parameterName);

                if (rootIds.Length == 0)
                    continue;

                // If the int.MinValue entry has a value, the method returns at once with a
                // condition on group reference 0, discarding any ids collected for earlier enum
                // values.
                if (rootId == int.MinValue)
                {
                    filter1.get_Item((int)SubT.SubtypeProperty.Clgrpref).eq(0);
                    return filter1;
                }
                // Each id must be numeric; Convert.ToInt32 throws a FormatException on anything
                // else, including blanks left by a trailing comma.
                foreach (string rid in rootIds.Split(','))
                {
                    // Insert Root Groupid
                    subGroupIds = sgf.GetSubgroupIds(Convert.ToInt32(rid), sbG);
                    groupIds.push_back(Convert.ToInt32(rid));
                    foreach (int subGroupId in subGroupIds)
                        groupIds.push_back(subGroupId);
                }
            }

            if (groupIds.Count > 0)
            {
                filter1.get_Item((int)MO.Clmanagedby).contains(groupIds);
            }
            return filter1;
        }

        /// <summary>
        /// Set filter for nodetypes
        /// </summary>        
        /// <returns></returns>
        private AttrCndFilter FilterByNodeTypes(int filternodetype)
        {
            // Collects node ids whose class matches the set bits of the filternodetype mask and
            // returns a condition on MO.Clnodeid. Each of TerminalNode, SubNode and MasterNetwork
            // adds its node class; e.g. a mask with TerminalNode and SubNode set allows those two
            // classes. The Uplink bit ORs in every node whose class is not subnode, master site or
            // invisible.
            AttrCndFilter firstOrCondition = new AttrCndFilter();
            AttrCndFilter secondOrCondition = new AttrCndFilter();
            AttrGetFilter subtypeIdList = new AttrGetFilter();
            // AT_DISTINCT on the node id makes the query return each node once.
            subtypeIdList.set_Item((int)ND.Clid, AGGR.AT_DISTINCT);

            SBNode sbNode = SBNode.connect(_srv);

            AttrVector nodeclasses = new AttrVector();

            if ((filternodetype & (int)Common.DisplayNodeType.TerminalNode) > 0)
            {
                nodeclasses.push_back((int)ND.ND_CLASS_TERMINALNODE);
            }
            if ((filternodetype & (int)Common.DisplayNodeType.SubNode) > 0)
            {
                nodeclasses.push_back((int)ND.ND_CLASS_SUBNODE);
            }
            if ((filternodetype & (int)Common.DisplayNodeType.MasterNetwork) > 0)
            {
                nodeclasses.push_back((int)ND.ND_CLASS_MASTERSITE);
            }
            secondOrCondition.get_Item((int)ND.Clclass).eq(nodeclasses);
            if ((filternodetype & (int)Common.DisplayNodeType.Uplink) > 0)
            {
                AttrCndFilter filter1 = new AttrCndFilter();
                filter1.get_Item((int)ND.Clclass).is_not_in((int)ND.ND_CLASS_SUBNODE, (int)ND.ND_CLASS_MASTERSITE, (int)ND.ND_CLASS_NMSINVISIBLE);
                secondOrCondition = secondOrCondition.OR(filter1);
            }
            AttrVector idList = sbNode.get_objects(0, subtypeIdList, secondOrCondition);
            idList = idList.create_id_vector();
            AttrCndFilter filter = new AttrCndFilter();
            // create_id_vector output is used directly as an equality list, so a mask that matches
            // no node yields a condition on an empty vector.
            if (idList != null)
            {
                filter.get_Item((int)MO.Clnodeid).eq(idList);
            }
            return filter;
        }

        /// <summary>
        /// Set filter for sites
        /// </summary>        
        /// <returns></returns>
        private AttrCndFilter FilterBySites(List<int> sites)
        {
            // Returns a condition matching MOs on nodes whose site is one of the given site ids,
            // using the same distinct-id query as FilterByNodeTypes.
            AttrCndFilter filter = new AttrCndFilter();

            AttrCndFilter siteFilter = new AttrCndFilter();
            AttrGetFilter siteIds = new AttrGetFilter();

            AttrVector sitesVector = new AttrVector();
            foreach (int id in sites)
            {
                sitesVector.Add(id);
            }
            siteIds.set_Item((int)ND.Clid, AGGR.AT_DISTINCT);

            SBNode sbNode = SBNode.connect(_srv);

            siteFilter.get_Item((int)ND.Clsite).is_in(sitesVector);

            AttrVector idList = null;
            idList = sbNode.get_objects(0, siteIds, siteFilter);
            idList = idList.create_id_vector();
            if (idList != null)
            {
                filter.get_Item((int)MO.Clnodeid).eq(idList);
            }
            return filter;
        }

        /// <summary>
        /// Combines an optional node-name pattern with property conditions into one filter on
        /// field. Each condition yields the set of field values of matching objects; AND terms
        /// intersect with the running result and OR terms merge into it. Returns null when an AND
        /// term matches nothing, which the caller treats as an empty result.
        /// </summary>
        private AttrCndFilter FilterBySearch(string nodename, PropertySearch[] condition, int field)
        {
            AttrCndFilter filter = new AttrCndFilter();

            if (nodename.Length > 0)
            {
                // A name without a trailing asterisk gets one, so "core" is matched as the prefix
                // pattern "core*".
                if (!nodename.EndsWith("*")) nodename += "*";
                filter.get_Item((int)ND.Clname).plch_match(nodename);
            }

            if (condition.Length > 0)
            {
                AttrVector propResult = null;
                AttrCndFilter cnd;
                AttrGetFilter subgetFilter;
                AttrVector tmp;
                foreach (PropertySearch item in condition)
                {
                    cnd = AddPropertySearch(item);                    
                    subgetFilter = new AttrGetFilter((int)field);
                    tmp = SB.get_objects(0, subgetFilter, cnd);
                    // Only an AND term ends the search on an empty match; an OR term simply
                    // contributes nothing to the result.
                    if ((tmp == null || tmp.empty()) && item.TermOperator == Common.TermOperator.And)
                        return null;
                    tmp = (AttrVector)tmp.create_prop_vector(field);
                    // Sorting and unique are required before aggregate_equal and merge_sorted,
                    // which combine ordered lists; e.g. [5, 3, 5] becomes [3, 5].
                    tmp.sort();
                    tmp.unique();
                    if (propResult == null)
                        propResult = tmp;
                    else
                    {
                        // The first term seeds the result whatever its operator; from the second
                        // term on, that term's own operator decides how it combines, so the
                        // operator of the first term has no effect.
                        if (item.TermOperator == Common.TermOperator.And)
                            propResult.aggregate_equal(tmp);
                        else
                            propResult.merge_sorted(tmp);
                    }
                }
                if(propResult != null)
                    filter.get_Item(field).eq(propResult);
                else
                    filter.get_Item(field).eq(0);
            }
            return filter;
        }

        private void AddGroupFilterCondition(AttrCndFilter cnd, int[] groupIds)
        {
            // Adds a contains-condition on the node group reference covering each given group and
            // all of its subgroups; with no groups the condition is left unchanged.
            AttrVector groups = new AttrVector();
            AttrVector subGroups = new AttrVector();
            SbGroupFactory sgf = new SbGroupFactory(_user);
            SBGroup sbG = SBGroup.connect(_srv);
            foreach (int id in groupIds)
            {
                subGroups = sgf.GetSubgroupIds(id, (SBGroup)sbG);
                groups.push_back(id);
                foreach (int subid in subGroups)
                {
                    groups.push_back(subid);
                }
            }
            if(groups.Count>0)
                cnd.get_Item((int)ND.Clgrpref).contains(groups);
        }

        private void AddGroupFilterCondition(AttrCndFilter cnd, int groupId)
        {
            // Wraps a single group id in an array and delegates to the array overload.
            AddGroupFilterCondition(cnd, new int[] { groupId });
        }

        private AttrCndFilter AddPropertySearch(PropertySearch propertySearchItem)
        {
            // Turns one property condition into a condition on MO.Clmotype listing the matching
            // type values; when nothing matches, 0 is used as the value so the returned filter is
            // never empty.
            AttrCndFilter filter = new AttrCndFilter();

            try
            {
                SBSubtypeProp subtypeProp = SBSubtypeProp.connect(_srv);
                AttrGetFilter mofilter = new AttrGetFilter(MO.Clmotype);
                AttrCndFilter filter1 = MakeCondition(propertySearchItem);
                AttrVector idList = subtypeProp.get_objects(0, mofilter, filter1);
                if (!idList.empty())
                    filter.get_Item((int)MO.Clmotype).eq(idList.create_prop_vector((int)MO.Clmotype));
                else
                    filter.get_Item((int)MO.Clmotype).eq(0);              
                return filter;
            }
            catch (Exception e)
            {
                AbstractSbFactory.Log.Error("Exception", e);
                throw;
            }
        }

        /// <summary>
        /// Builds the raw condition for one property search; an empty Value returns an empty
        /// filter. The compared field and value type follow the property: date properties compare
        /// PropertyDate with a DateTime, unit properties compare raw PropertyValue and require a
        /// non-empty ClPropertyNrstm, ClList compares an int, ClNumRef a double, anything else the
        /// string. Conversion errors are logged and rethrown.
        /// </summary>
        private AttrCndFilter MakeCondition(PropertySearch ps)
        {
            try
            {
                AttrCndFilter filter = new AttrCndFilter();
                if (ps.Value != "")
                {
                    filter.get_Item((int)CL.Clid).eq(ps.PropertyRef);
                    if (ps.Source != Common.Source.All)
                        filter.get_Item((int)SubT.SubtypeProperty.Source).eq((int)ps.Source);

                    // With CmpMOC set, the condition is additionally limited to MOs of
                    // ps.ManagedObjectType, looked up through GetManagedObjectIds.
                    if (ps.CmpMOC)
                        filter.get_Item((int)MO.Clmotype).eq(GetManagedObjectIds(ps.ManagedObjectType));

                    int field = ps.CmpField;
                    object value;
                    if (Common.IsDateProperty(ps.PropertyRef))
                    {
                        field = (int)SubT.SubtypeProperty.PropertyDate;
                        value = Convert.ToDateTime(ps.Value);
                    }
                    else if (ps.Unit > 9) // only real physical values should be compared in their raw value
                    {
                        field = (int)SubT.SubtypeProperty.PropertyValue;
                        // The entered number is converted to the stored raw value for the unit
                        // before comparing, so values typed in display units compare correctly
                        // against stored values.
                        value = PropertyFactory.GetRawValue(Convert.ToDouble(ps.Value), ps.Unit);
                        filter.get_Item((int)SubT.SubtypeProperty.ClPropertyNrstm).neq("");
                    }
                    else if (field == (int)CL.ClList)
                    {
                        value = Convert.ToInt32(ps.Value);
                    }
                    else if (field == (int)CL.ClNumRef)
                    {
                        value = Convert.ToDouble(ps.Value);
                    }
                    else
                    {
                        value = ps.Value;
                    }

                    // Each operator maps to one comparison on the chosen field; Match uses a
                    // regular expression and Match2 a placeholder pattern, both on the value's
                    // string form. An operator not listed adds no comparison, leaving only the
                    // property, source and class conditions.
                    switch (ps.PropertyOperator)
                    {

                        case Common.PropertyOperator.Equal:
                            filter.get_Item(field).eq(value);
                            break;
                        case Common.PropertyOperator.Greater:
                            filter.get_Item(field).gt(value);
                            break;
                        case Common.PropertyOperator.GreaterEqual:
                            filter.get_Item(field).ge(value);
                            break;
                        case Common.PropertyOperator.Less:
                            filter.get_Item(field).ls(value);
                            break;
                        case Common.PropertyOperator.LessEqual:
                            filter.get_Item(field).le(value);
                            break;
                        case Common.PropertyOperator.NotEqual:
                            filter.get_Item(field).neq(value);
                            break;
                        case Common.PropertyOperator.Match:
                            filter.get_Item(field).regex_match(value.ToString());
                            break;
                        case Common.PropertyOperator.Match2:
                            filter.get_Item(field).plch_match(value.ToString());
                            break;
                    }

                }
                return filter;
            }
            catch (Exception e)
            {
                Logger.Log.Error("SBManagedObjectFactory::MakeCondition", e);
                throw;
            }
        }

        private AttrVector GetManagedObjectIds(int managedObjectType)
        {
            try
            {
                // Looks up MOs of one type and returns a property vector built from the result, or
                // null if the query returned null.
                AttrCndFilter cndMC = new AttrCndFilter();
                cndMC.get_Item((int)MO.Clmotype).eq(managedObjectType);
                AttrGetFilter moFilter = new AttrGetFilter((int)MO.Clid);

                AttrVector objs = new AttrVector();
                objs = SOF.get_objects(0, moFilter, cndMC);
                if (objs != null)
                    return objs.create_prop_vector(1);
                return null;
            }
            catch (Exception e)
            {
                AbstractSbFactory.Log.Error("Exception", e);
                throw;
            }
        }

        /// <summary>
        /// Returns true when every element has the same ManagedObjectType as its predecessor;
        /// arrays of zero or one element always give true.
        /// </summary>
        private bool ContainsSameMOC(PropertySearch[] properties)
        {
            for (int i = 1; i < properties.Length; i++)
            {
                if (properties[i].ManagedObjectType != properties[i - 1].ManagedObjectType)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Groups conditions by PropertyRef and ANDs each group's conditions into one query; e.g.
        /// conditions on refs A, B, A give two passes, one with both A conditions and one with B.
        /// Each pass narrows a working buffer by the matched values, so every group must hold on
        /// the result, as a real AND. Returns the sorted, unique node ids of what remains, or an
        /// empty vector as soon as a group matches nothing.
        /// </summary>
        private AttrVector GetNodeIds4SearchedProperties(PropertySearch[] properties, SBSubtypeProp sbProperties)
        {
            if (sbProperties == null)
                sbProperties = SBSubtypeProp.connect(_srv);

            // A copy of the conditions serves as the work list; passes remove the conditions they
            // consumed until it is empty.
            List<PropertySearch> propertyFilter = new List<PropertySearch>(properties.Length);
            int index = 0;
            for (; index < properties.Length; index++)
                propertyFilter.Add(properties[index]);

            AttrGetFilter idFilter = new AttrGetFilter(MO.Clmotype);
            AttrGetFilter ndFilter = new AttrGetFilter(MO.Clnodeid);
            AttrCndFilter cnd,cnd1 = null;
            List<PropertySearch> tmpPropertyFilter;
            SharedBuffer sbNode = sbProperties; 
            while (propertyFilter.Count > 0)
            {
                tmpPropertyFilter = new List<PropertySearch>();
                // Scans the full original array, so all conditions sharing the first remaining
                // PropertyRef are collected, including ones after it.
                for (index = 0; index < properties.Length; index++)
                {
                    if (propertyFilter[0].PropertyRef == properties[index].PropertyRef)
                        tmpPropertyFilter.Add(properties[index]);
                }
                cnd1 = null;
                foreach (PropertySearch item in tmpPropertyFilter)
                {
                    cnd = MakeCondition(item);
                    if (cnd1 == null)
                        cnd1 = cnd;
                    else
                        cnd1 = cnd1.AND(cnd);
                }

                // we get all moids where every property combined from array with OR (name=* AND name=A OR (name=* AND name=B))
                AttrVector subResult = sbProperties.get_objects(0, idFilter, cnd1);
                if (!subResult.empty())
                {
                    subResult = (AttrVector)subResult.create_prop_vector(MO.Clmotype);
                    subResult.sort();
                    subResult.unique();
                }
                else
                {
                    return new AttrVector();
                }

                AttrCndFilter filterCnd = new AttrCndFilter();
                filterCnd.get_Item((int)CL.Clid).eq(subResult);

                // to have a real and condition we filter the objects of a property and test the other property against this object result
                sbNode = sbNode.create_filter(filterCnd);
                if (sbNode.size() == 0)
                {
                    return new AttrVector();
                }
                // Removing the whole group ensures the next pass starts with a different
                // PropertyRef, so the loop ends after one pass per distinct PropertyRef.
                DeleteConditions(propertyFilter, tmpPropertyFilter);
            }
            AttrVector result = (AttrVector)sbNode.get_objects(0, ndFilter);
            if (result.size() > 0)
            {
                result = (AttrVector)result.create_prop_vector(MO.Clnodeid);
                result.sort();
                result.unique();
            }
            return result;
        }

        private void DeleteConditions(List<PropertySearch> conditions, List<PropertySearch> tmp)
        {
            for (int index = 0; index < tmp.Count; index++)
                conditions.Remove(tmp[index]);
        }

        /// <summary>
        /// Narrows the node buffer once per group id to nodes in that group or its subgroups, so a
        /// node must belong to every listed group tree. Returns the remaining ids, or an empty
        /// vector once any step leaves nothing.
        /// </summary>
        private AttrVector GetNodeIds4SearchedGroups(int[] groupIds, SharedBuffer sbNode)
        {
            SbGroupFactory segf = new SbGroupFactory(_user);
            AttrVector childs;
            AttrCndFilter filterCnd;
            foreach (int id in groupIds)
            {
                // The group itself is appended to its subgroup ids so nodes directly in the group
                // also match.
                childs = segf.GetSubgroupIds(id, null);
                childs.push_back(id);
                filterCnd = new AttrCndFilter();
                filterCnd.get_Item((int)ND.Clgrpref).eq(childs);
                sbNode = sbNode.create_filter(filterCnd);
                if (sbNode.size() == 0)
                {
                    // no groups found ...
                    return new AttrVector();
                }
            }
            return sbNode.ids;
        }
        #endregion Private Methods

        #region  Classmethods
        /// <summary>
        /// First: moname, second: subtype name
        /// </summary>
        /// <returns></returns>
        private string GetManagedObjectName(AttrObject subtype)
        {
            // Prefers the MO's own name and falls back to the subtype name when it is null or
            // empty.
            string mname = (string)subtype[MO.Clname];
            if (string.IsNullOrEmpty(mname))
                mname = (string)subtype[SubT.Clname];
            return mname;
        }

        /// <summary>
        ///  Fetching all subtype object with a specific id and properties as array
        /// </summary>
        /// <param name="id">Subtype id</param>        
        /// <returns>Subtype object array</returns>
        private AttrVector GetPropertyData(int id)
        {
            Processing pr = new Processing("SbManagedObjectFactory", "GetCMDBData", "Start id: " + id, _user);
            AttrGetFilter setfilter = SetGetfilter();
            AttrGetFilter subfilter = GetSubfilter();
            setfilter.set_subfilter((int)MO.Clname, subfilter);
            AttrVector filterValues = new AttrVector();
            filterValues.push_back(id);
            // The single id is turned into the id list the SOF query below expects, read through
            // AAttributes.Clid.
            AttrVector filteredIds = filterValues.create_prop_vector(AAttributes.Clid);
            AttrVector objs = SOF.get_objects(filteredIds, setfilter);
            AttrVector cmdbProperties = new AttrVector();
            if (objs.Count > 0)
            {
                // Get all availables properties of mo from xml sequence
                int moclass = (int)((AttrObject)objs[0])[MO.Clmotype];
                List<IdNameItem> properties = ServerMethods.GetPropertiesFromXMLSequence4System(moclass, false, _user);

                if (properties.Count == 0)
                {
                    properties = getPropertySequence(-1, moclass);
                }

                if (properties.Count != 0)
                {
                    foreach (IdNameItem item in properties)
                    {
                        foreach (AttrObject obj in objs)
                        {

                            pr.TimeStamp("Node Name: " + obj[MO.Clnodeid]);
                            foreach (AttrObject subtype in (AttrVector)obj[SubT.Clname]) // Compare with all subtypes - but the values are set from the first subtype
                            {
                                if (item.id == (int)subtype[CL.Clid])
                                {
                                    AttrObject ao = new AttrObject();
                                    ao[MO.Clid] = obj[MO.Clid];
                                    ao[MO.Clnodeid] = obj[MO.Clnodeid];
                                    ao[MO.Clname] = obj[MO.Clname];
                                    ao[MO.Cliconname] = obj[MO.Cliconname];
                                    ao[MO.Clmanagedby] = obj[MO.Clmanagedby];
                                    ao[MO.Clnmtref] = obj[MO.Clnmtref];
                                    ao[MO.Clmotype] = obj[MO.Clmotype];
                                    ao[SubT.Clid] = subtype[SubT.Clid];
                                    ao[SubT.ClPropertyRef] = subtype[SubT.ClPropertyRef];
                                    ao[CL.Clid] = subtype[CL.Clid];
                                    int source = (int)subtype[SubT.Source];
                                    ao[SubT.Source] = subtype[SubT.Source];
                                    // Text falls back to the numeric value when no text is stored,
                                    // so the ClPropertyText field of the result is filled from one
                                    // of the two.
                                    if (subtype[SubT.ClPropertyText] == null)
                                    {
                                        ao[SubT.ClPropertyText] = subtype[SubT.ClPropertyValue];
                                    }
                                    else
                                    {
                                        ao[SubT.ClPropertyText] = subtype[SubT.ClPropertyText];
                                    }
                                    // The stored date is cast without a null check, and it is
                                    // copied only when later than SYS_BEGIN_OF_TIME; otherwise the
                                    // date field stays unset, which GetProperties4MO reads as no
                                    // date.
                                    if ((DateTime)subtype[SubT.PropertyDate] > SYS_BEGIN_OF_TIME)
                                    {
                                        ao[SubT.PropertyDate] = subtype[SubT.PropertyDate];
                                    }
                                    // The MO type set a few lines above is overwritten with the
                                    // subtype's own MO.Clmotype value.
                                    ao[MO.Clmotype] = subtype[MO.Clmotype];

                                    cmdbProperties.push_back(ao);
                                    pr.TimeStamp("Property: " + ao[SubT.ClPropertyRef]);

                                }
                            }
                        }
                    }
                }
                pr.End();
            }
            return cmdbProperties;
        }
        #endregion Classmethods
    }
}

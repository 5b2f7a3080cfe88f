using System;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace TELVAVEL.WMDL.SB
{
	/// <summary>
	/// Base Class for all Factories that bind to Server Buss Objekts
	/// </summary>
	public abstract class AbstractSbFactory
	{
        /// <summary>
        /// Shared by every factory; one logger named "WMDL.SB" for the whole layer.
        /// </summary>
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("WMDL.SB");

        // Ids of the property columns built on the fly, and the offset of their raw-value columns.
        protected const int MIN_COLUMNID = 100000;
        protected const int UNIT_OFFSET = 50000;

		private NMDB.SharedObjectFilter	_sof= null;

		/// <summary>
		/// Built on first read, so a filter is always there even when the constructor skipped it.
		/// </summary>
		public NMDB.SharedObjectFilter SOF
		{
			get 
			{
				if( _sof == null) CreateSharedObjectFilter();
				return _sof;
			}
		}
		
        private NMDB.SharedObjectBuffer _sb;

        public NMDB.SharedObjectBuffer SB
        {
            get { return _sb; }
        }


		private string _name = "";

		private NMDB.ObjectPred objPred = null;

		protected User _user = null;

		protected NMDB.Server	_srv=null;

		protected System.Data.DataSet _dataSet=null;

		protected System.Data.DataTable _dataTable=null;

		// Filter Criteria
		private string _searchNodeName = "";

		public string SearchNodeName
		{
			get { return _searchNodeName; }
			set { _searchNodeName = value; }
		}

		private string _searchAddress = "";

		public string SearchAddress
		{
			get { return _searchAddress; }
			set { _searchAddress = value; }
		}

		private bool _searchLastDay = false;

		public bool SearchLastDay
		{
			get { return _searchLastDay; }
			set { _searchLastDay = value; }
		}

		private bool _searchLastWeek = false;

		public bool SearchLastWeek
		{
			get { return _searchLastWeek; }
			set { _searchLastWeek = value; }
		}

		private bool _searchDate = false;

		public bool SearchDate
		{
			get { return _searchDate; }
			set { _searchDate = value; }
		}

		private DateTime _searchDateBegin = DateTime.Now;

		public DateTime SearchDateBegin
		{
			get { return _searchDateBegin; }
			set { _searchDateBegin = value; }
		}

		private DateTime _searchDateEnd = DateTime.Now;

		public DateTime SearchDateEnd
		{
			get { return _searchDateEnd; }
			set { _searchDateEnd = value; }
		}

		private bool _searchActivationDate = false;

		public bool SearchActivationDate
		{
			get { return _searchActivationDate; }
			set { _searchActivationDate = value; }
		}

		private DateTime _searchActivationDateBegin = DateTime.Now;

		public DateTime SearchActivationDateBegin
		{
			get { return _searchActivationDateBegin; }
			set { _searchActivationDateBegin = value; }
		}

		private DateTime _searchActivationDateEnd = DateTime.Now;

		public DateTime SearchActivationDateEnd
		{
			get { return _searchActivationDateEnd; }
			set { _searchActivationDateEnd = value; }
		}

		/// <summary>
		/// Constructor
		/// Both Objectbuffer and Objektfilter will be created
		/// </summary>
		/// <param name="name">The name of the Objectbuffer</param>
        /// <param name="user">The current user</param>
        public AbstractSbFactory(Common.Filter name, User user)
            : this(name, user, false)
        {

        }

		/// <summary>
		/// Constructor
		/// Generic way for creating all relevant objects
		/// </summary>
		/// <param name="name">The name of the Objectbuffer</param>
        /// <param name="user">The current user</param>
		private AbstractSbFactory(Common.Filter name, User user, bool createObjFilter)
		{
			// A user is required because the filter and map references come from the user's
			// profile.
			if(user == null)
			{
				Log.Warn("Missing User Object!");
				throw new Exception("Missing User Object!");
			}
			_user = user;
            // The buffer connect below needs this server, so the connection must come first.
            _srv = Common.Connect();
			_name = name.ToString();
			CreateObjectBuffer(name);
			
			// The public constructor passes false, so the filter is normally built lazily on first
			// use.
			if(createObjFilter) CreateSharedObjectFilter();
			
			Log.Info("AbstractSbFactory::AbstractSbFactory Filter: " + _name);
		}

		/// <summary>
		/// Get SharedObject with given id
		/// </summary>
		/// <param name="id">ID of SharedObject</param>
		/// <param name="data">The Object to store the values</param>
		public virtual void Get(int id, AbstractSb data)
		{
			try
			{
				NMDB.AttrObject attrObj = new NMDB.AttrObject();
				
				// A bare filter with no conditions is used here instead of the profile filter.
				NMDB.SharedObjectFilter sof = _sof;
				if(sof == null)
				{
					// no filter mask but no conditions. if id=-1 AttrCndFilter%operator[]() will throw an exception
					sof = _sb.create_ObjectFilter(new NMDB.AttrCndFilter());
				}
				attrObj = sof.get_object(id);
				if(attrObj != null) data.SetNMDBObject(attrObj);
			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
		}
		/// <summary>
		/// Get List of DataSets
		/// </summary>
		/// <param name="filter">Filter</param>
		/// <param name="sid">ID of Filter</param>
		/// <param name="start">Starting Position</param>
		/// <param name="count">Number of Objects</param>
		/// <param name="data">The field names</param>
		/// <returns>A DataSet object</returns>
		public virtual System.Data.DataSet GetListAsDataSet(Common.Filter filter, object sid, int start, int count, AbstractSb data)
		{
			try
			{
				// Create _dataSet
				InitDataset();
				// Create _dataTable	
				InitTable();

				// add columns to _dataTable
				data.AddColumns2Table(_dataTable);

				// fetch objects from SharedObjectBuffer
				NMDB.AttrVector vec = null;
				
				NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
				// Each case narrows the query through one attribute; a null condition means no
				// narrowing at all.
				switch(filter)
				{
					case Common.Filter.Class:

						int cid = Convert.ToInt32(sid);
						// A class id of -4 means every class, so no condition is applied.
						if(cid == -4)
							cnd = null;
						else
						{
                            NMDB.SBClass sbClass = NMDB.SBClass.connect(_srv);

							NMDB.AttrVector classVec = sbClass.getChildIds(cid);
							// The class itself is added after its children, so objects of the
							// class and of all subclasses match.
							classVec.push_back(cid);

							cnd.get_Item(1537).eq(classVec); // SC_CLASS
						}
						
						break;
					case Common.Filter.Group:

						int gid = Convert.ToInt32(sid);
						// A group id of -1 means every group.
						if(gid == -1)
							cnd = null;
						else
						{
							NMDB.Server srv = NMDB.Server.connect(true);

							NMDB.SBGroup sbGroup = NMDB.SBGroup.connect(_srv);

							NMDB.AttrVector groupVec = sbGroup.getChildIds(gid);
							groupVec.push_back(gid);

							cnd.get_Item(36910).contains(groupVec); // SC_GROUPVEC
						}
						
						break;
					case Common.Filter.Network:

						string netName = Convert.ToString(sid);
						// "-1" here is a string, since network filters are keyed by name.
						if(netName == "-1")
							cnd = null;
						else
						{
							cnd.get_Item(36920).contains(netName); // IPV4NETWORK
						}
						
						break;
					case Common.Filter.Domain:

						string domName = Convert.ToString(sid);
						// The list shows domainless nodes as "[none]", but the server stores them
						// with an empty domain.
						if(domName == "[none]") domName = ""; //map fake domain to the real for server
						cnd.get_Item(36921).contains(domName); // NODEDOMAIN
						
						break;
					case Common.Filter.Userdata:

						int userData_id = Convert.ToInt32(sid);
						cnd.get_Item(36911).contains(userData_id); // S_USERDATA_1

						break;

					case Common.Filter.Vendor:

						string vendor = Convert.ToString(sid);
						cnd.get_Item(36919).contains(vendor); // SC_VENDOR_NAME
						break;

                    case Common.Filter.Search:
                        break;
					case Common.Filter.ErmGroup:
						// objPred is a field and is never reset, so a sort set by an earlier call
						// on this factory also applies to later calls.
						objPred = new NMDB.ObjectPred(16); // SC_NAME
						break;
					case Common.Filter.NodeGroup:
						break;
					
					case Common.Filter.ErmContactgroup:
						objPred = new NMDB.ObjectPred(16); // SC_NAME
						break;
					default:
						cnd = null;
						break;
				}

				// check if SharedObjectFilter exists
				if(_sof == null) CreateSharedObjectFilter();
				// A positive start continues paging from that position; zero or less fetches from
				// the beginning.
				if(start > 0)
					vec = _sof.get_next_objects(start, count, cnd);
				else
					vec = _sof.get_objects(count, cnd);

				// Sorting happens after paging, so only the fetched page is ordered, not the whole
				// set.
				if(objPred != null) vec.sort(objPred);

				// Clear Dataset
				_dataSet.Clear();

				// walk through list of all objects, convert them into specified by
				// record mapping of AttrObject into object specified by data parameter and add them as
				// strongly typed DataTable rows
				foreach(NMDB.AttrObject obj in vec)
				{
					data.Add2Table(obj, _dataTable);
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
			return _dataSet;
		}

		/// <summary>
		/// Get List of specified SharedObjects as array
		/// </summary>
		/// <param name="filter">Filter</param>
		/// <param name="sid">ID of Filter</param>
		/// <param name="start">Starting Position</param>
		/// <param name="count">Number of Objects</param>
		/// <param name="data">The Object to store the Data</param>
		/// <returns>A object array</returns>
		public virtual object[] GetListAsArray(Common.Filter filter, object sid, int start, int count, AbstractSb data)
		{
			object[] list;
			try
			{
				// Create Vector 
				NMDB.AttrVector vec = null;

				// Create Filter
				NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();

				switch(filter)
				{
					case Common.Filter.Class:

						int cid = Convert.ToInt32(sid);
						if(cid == -4)
							cnd = null;
						else
						{
							NMDB.SBClass sbClass = NMDB.SBClass.connect(_srv);

							NMDB.AttrVector classVec = sbClass.getChildIds(cid);
							classVec.push_back(cid);
							cnd.get_Item(1537).eq(classVec); // SC_CLASS
						}

						break;
					case Common.Filter.Group:

						int gid = Convert.ToInt32(sid);
						if(gid == -1)
							cnd = null;
						else
						{
							NMDB.Server srv = Common.Connect();							

							NMDB.SBGroup sbGroup = NMDB.SBGroup.connect(srv);
							NMDB.AttrVector groupVec = sbGroup.getChildIds(gid);
							groupVec.push_back(gid);
							cnd.get_Item(36910).contains(groupVec); // SC_GROUPVEC
						}

						// Group lists are sorted by name without regard to case.
						objPred = new NMDB.ObjectPred(16, NMDB.PRED_TYPE.ATTR, true, NMDB.SCM.S_CASE_INSENSITIVE); // SC_NAME

						break;
					case Common.Filter.Network:
						string netName = Convert.ToString(sid);
						if(netName == "-1")
							cnd = null;
						else
						{
							cnd.get_Item(36920).contains(netName); // IPV4NETWORK
						}
						break;
					case Common.Filter.Domain:
						string domName = Convert.ToString(sid);
						if(domName == "[none]") domName = ""; //map fake domain to the real for server
						cnd.get_Item(36921).contains(domName); // NODEDOMAIN
						break;
					case Common.Filter.Userdata:
						int userData_id = Convert.ToInt32(sid);
						cnd.get_Item(36911).contains(userData_id); // S_USERDATA_1
						break;
					case Common.Filter.Vendor:
						string vendor = Convert.ToString(sid);
						cnd.get_Item(36919).contains(vendor); // SC_VENDOR_NAME
						break;

                    case Common.Filter.MapHierarchy:

						// A direct cast, so sid must be a boxed int here; any other type throws.
						int hierarchyid = (int) sid;

						cnd.get_Item(1589).eq(hierarchyid); // SC_TREE_ID

						// Only the two root ids are also limited to the map from the user's
						// profile.
						if (IsHierarchyRoot(hierarchyid))
							cnd.get_Item(1575).eq(Utils.GetProfileMapRef(_user.Profileref)); // SC_MAP_REF

						// Map hierarchy entries keep their stored order number instead of being
						// sorted by name.
						objPred = new NMDB.ObjectPred(290); // SC_MAPHIERARCHY_ORDERNR
						break;

					case Common.Filter.Search:
						break;
					case Common.Filter.ErmGroup:
						objPred = new NMDB.ObjectPred(16, NMDB.PRED_TYPE.ATTR, true, NMDB.SCM.S_CASE_INSENSITIVE); // SC_NAME
						break;
					case Common.Filter.NodeGroup:
						objPred = new NMDB.ObjectPred(37108); // SC_TREE_DESCR
						break;

					case Common.Filter.ErmContactgroup:
						objPred = new NMDB.ObjectPred(16, NMDB.PRED_TYPE.ATTR, true, NMDB.SCM.S_CASE_INSENSITIVE); // SC_NAME
						break;
					default:
						cnd = null;
						break;
				}
				// check if SharedObjectFilter exists
				if(_sof == null) CreateSharedObjectFilter();

				// Same paging rule as the data set variant: start > 0 continues, otherwise read
				// from the first object.
				if(start > 0)
					vec = _sof.get_next_objects(start, count, cnd);
				else
					vec = _sof.get_objects(count, cnd);

				if(objPred != null) vec.sort(objPred);
				
				// Array length matches the fetched vector, so an empty result gives an empty
				// array.
				list = new object[vec.Count];
				int index = 0;
				foreach(NMDB.AttrObject obj in vec)
				{
					list[index++] = data.ConvertObject(obj);
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
			return list;
		}

		public bool IsHierarchyRoot(int id)
		{
			// int.MaxValue and int.MaxValue - 1 mark hierarchy roots; every other id is a child
			// node.
			switch (id)
			{
				case int.MaxValue:
				case int.MaxValue - 1:
				 return true;
				default : return false;
			}
		}
		/// <summary>
		/// Get List of Objects as SBDataViewE (Enumerable)
		/// </summary>
		/// <param name="filter">Filter</param>
		/// <param name="sid">ID of Filter</param>
		/// <param name="start">Starting Position</param>
		/// <param name="count">Number of Objects</param>
		/// <param name="data">Base Object</param>
		/// <returns>A SBDataViewE</returns>
		public virtual NMDB.SBDataViewE GetListAsEnumerable(Common.Filter filter, object sid, int start, int count, AbstractSb data)
		{
			NMDB.SBDataViewE attrEnum=null;
			try
			{
				NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();

				// check which sys attrs filter is used
				switch(filter)
				{
					case Common.Filter.Class:
						int cid = Convert.ToInt32(sid);
						if(cid == -4)
							cnd = null;
						else
						{
							NMDB.SBClass sbClass = NMDB.SBClass.connect(_srv);

							NMDB.AttrVector classVec = sbClass.getChildIds(cid);
							classVec.push_back(cid);
		
							cnd.get_Item(1537).eq(classVec); // SC_CLASS				
						}
						break;
					case Common.Filter.Group:
						int gid = Convert.ToInt32(sid);
						if(gid == -1)
							cnd = null;
						else
						{
							NMDB.Server srv = Common.Connect();							

							NMDB.SBGroup sbGroup = NMDB.SBGroup.connect(srv);
							NMDB.AttrVector groupVec = sbGroup.getChildIds(gid);
							groupVec.push_back(gid);
		
							cnd.get_Item(36910).contains(groupVec); // SC_GROUPVEC
						}
						break;
					case Common.Filter.Network:
						string netName = Convert.ToString(sid);
						if(netName == "-1")
							cnd = null;
						else
						{
							cnd.get_Item(36920).contains(netName); // IPV4NETWORK
						}
						break;
					case Common.Filter.Domain:
						string domName = Convert.ToString(sid);
						if(domName == "[none]") domName = ""; //map fake domain to the real for server
						cnd.get_Item(36921).contains(domName); // NODEDOMAIN
						break;
					case Common.Filter.Userdata:
						int userData_id = Convert.ToInt32(sid);
						cnd.get_Item(36911).contains(userData_id); // S_USERDATA_1
						break;
					case Common.Filter.Vendor:
						string vendor = Convert.ToString(sid);
						cnd.get_Item(36919).contains(vendor); // SC_VENDOR_NAME
						break;
					case Common.Filter.Search:
						break;
					case Common.Filter.ErmGroup:
						objPred = new NMDB.ObjectPred(16); // SC_NAME
						break;
					case Common.Filter.NodeGroup:
						objPred = new NMDB.ObjectPred(37108); // SC_TREE_DESCR
						break;
					
					case Common.Filter.ErmContactgroup:
						objPred = new NMDB.ObjectPred(16); // SC_NAME
						break;
					default:
						cnd = null;
						break;
				}

				// The filter is read through SOF, which builds it on first use.
				NMDB.SharedObjectFilter objFilter = SOF.create_ObjectFilter(cnd);
				attrEnum = new NMDB.SBDataViewE(objFilter);
				attrEnum.AddProp(1,"id");	// OBJ_ID
				attrEnum.AddProp(16,"name");	// SC_NAME
				attrEnum.AddProp(1041,"description");	// SC_DESCRIPTION
				// The transform runs on each row and replaces the description with an icon tag
				// followed by the name.
				attrEnum.AddTransform(new NMDB.SBDataView.TransformHandler(TransformObject));
				// Properties must be added before this commit.
				attrEnum.CommitProps();
			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
			return attrEnum;
		}

		// transforms 
		private void TransformObject(NMDB.AttrObject obj, object data)
		{
			// SC_DESCRIPTION = icon + SC_NAME
			obj[1041] = "<img src=\"" + Utils.GetHTMLIcon(obj[36870].ToString()) + "\" > " + Utils.EncodeHtml(obj[16].ToString());
		}

		// returns List as Dataset
		public virtual System.Data.DataSet GetAllAsDataSet(AbstractSb data)
		{
			return GetAsDataSet(data, new NMDB.AttrCndFilter());
		}

		public virtual System.Data.DataSet GetAsDataSet(AbstractSb data, NMDB.AttrCndFilter cnd)
		{
			try
			{

				// Create _dataSet
				InitDataset();
				// Create _dataTable	
				InitTable();
				// add columns to _dataTable
				data.AddColumns2Table(_dataTable);

				// check if SharedObjectFilter exists
				if(_sof == null) CreateSharedObjectFilter();


				// A count of 0 fetches every matching object.
				NMDB.AttrVector vec = _sof.get_objects(0, cnd);

				foreach(NMDB.AttrObject obj in vec)
				{
					data.Add2Table(obj, _dataTable);
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
			return _dataSet;

		}

		/// <summary>
		/// Convert an array of AbstractSb object to an DataSet
		/// </summary>
		/// <param name="list">Array to convert</param>
		/// <param name="type">string, type is abstract object (like typeof(NodeState) )</param>
		/// <returns></returns>
		public DataSet Array2DS(AbstractSb[] list, System.Type type)
		{
			DataSet data = new DataSet();
			DataTable table = new DataTable();
			data.Tables.Add(table);

			System.Reflection.PropertyInfo[] props = type.GetProperties();
			foreach(System.Reflection.PropertyInfo prop in props)
			{
				// Columns follow the given type's public properties, and rows are filled by
				// property name.
				DataColumn col = new DataColumn(prop.Name, prop.PropertyType);
				table.Columns.Add(col);
			}

			if(list.Length > 0)
			{
				for(int row=0; row<list.Length; ++row)
				{
					DataRow dataRow = table.NewRow();
					// Each row's properties are read from the element's own runtime type, so a
					// subtype with extra properties fails on the unknown column.
					props = list[row].GetType().GetProperties();

					foreach(System.Reflection.PropertyInfo prop in props)
					{
						dataRow[prop.Name] = prop.GetValue(list[row], null);
					}

					table.Rows.Add(dataRow);
				}
			}

			return data;
		}


		// returns List as Array
		public virtual object[] GetAllAsArray(AbstractSb data)
		{
			return GetAsArray(data, new NMDB.AttrCndFilter());
		}

		// returns List as Array
		public virtual object[] GetAsArray(AbstractSb data, NMDB.AttrCndFilter cnd)
		{
			object[] list;
			try
			{
				// check if SharedObjectFilter exists
				if(_sof == null) CreateSharedObjectFilter();

				NMDB.AttrVector vec = _sof.get_objects(0, cnd);
				list = new object[vec.Count];
				int index=0;
				foreach(NMDB.AttrObject obj in vec)
				{
					list[index++] = data.ConvertObject(obj);
				}

			}
			catch(Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
			return list;
		}

		public virtual void InitDataset()
		{
			_dataSet = new DataSet(_name);
		}

		public virtual void InitTable()
		{
			// Needs InitDataset first; the table has the same name as the data set.
			_dataTable = _dataSet.Tables.Add(_name);
		}

		public void AddSearchFilter(NMDB.AttrCndFilter cnd)
		{
			if(_searchNodeName.Length != 0 && _searchNodeName != "*")
			{
				// Adds a trailing wildcard to the stored field, so repeated calls keep adding "*".
				_searchNodeName += "*";
				cnd.get_Item(36968).plch_match(_searchNodeName); // SC_NODENAME
			}

			if(_searchAddress.Length != 0)
			{
				NMDB.AttrCndFilter addrCnd = new NMDB.AttrCndFilter();
				addrCnd.get_Item(36912).plch_match(_searchAddress); // NODEADDR

				// The search text is also expanded into other address forms, each matched as an
				// alternative; the alternatives together are added to the filter.
				string[] arrayOfAddreses = TELVAVEL.WMCL.BuildAddress.Convert(_searchAddress);
				NMDB.AttrCndFilter addrCnd2;
				foreach (string address in arrayOfAddreses)
				{
					addrCnd2 = new NMDB.AttrCndFilter();
					addrCnd2.get_Item(36912).plch_match(address); // NODEADDR
					addrCnd = addrCnd.OR(addrCnd2);
				}
				cnd = cnd.AND(addrCnd);
			}
		
			if(_searchLastDay)
				cnd.get_Item(8773).gt(DateTime.Now.AddDays(-1)); // TIMELASTPOLL

			if(_searchLastWeek)
				cnd.get_Item(8773).gt(DateTime.Now.AddDays(-7)); // TIMELASTPOLL

			if(_searchDate)
			{ 
				cnd.get_Item(8773).gt(_searchDateBegin); // TIMELASTPOLL
				
				NMDB.AttrCndFilter upperBound = new NMDB.AttrCndFilter();
				upperBound.get_Item(8773).ls(_searchDateEnd); // TIMELASTPOLL
				cnd = cnd.AND(upperBound);
			}

			if(_searchActivationDate)
			{
				cnd.get_Item(8512).gt(_searchActivationDateBegin); // ACTIVATIONTIMESTAMP

				NMDB.AttrCndFilter upperBound = new NMDB.AttrCndFilter();
				upperBound.get_Item(8512).ls(_searchActivationDateEnd); // ACTIVATIONTIMESTAMP
				cnd = cnd.AND(upperBound);
			}
		}

		/// <summary>
		/// Create the appropriate SharedObjectBuffer which is bind to the Name
		/// </summary>
		/// <param name="sbName">Name of SharedObjectBuffer</param>
		private void CreateObjectBuffer(Common.Filter sbName)
		{
			// create the ObjectBuffer by name
			switch(sbName)
			{
				case Common.Filter.Group:
					_sb = NMDB.SBGroup.connect(_srv);					
					break;

				case Common.Filter.MapHierarchy:
					_sb = NMDB.SBMapHierarchy.connect(_srv); 
					break;

				case Common.Filter.Router:
					_sb = NMDB.SBRouter.connect(_srv); 
					break;
				
				case Common.Filter.Network:
					_sb = NMDB.SBNetwork.connect(_srv); 
					break;

				case Common.Filter.Userdata:
					_sb = NMDB.SBUserData.connect(_srv);
					break;

				case Common.Filter.User:
					_sb = NMDB.SBUser.connect(_srv); 
					break;

				case Common.Filter.ManagedObject:
					_sb = NMDB.SBSubtype.connect(_srv); 
					break;

				case Common.Filter.Address:
					_sb = NMDB.SBAddress.connect(_srv); 
					break;

				case Common.Filter.Poll:
					_sb = NMDB.SBPoll.connect(_srv); 
					break;

				case Common.Filter.Node:
					_sb = NMDB.SBNode.connect(_srv); 
					break;

				case Common.Filter.ClManagedObject:
					_sb = NMDB.SBClManagedObject.connect(_srv);
					break;

				case Common.Filter.Vendor:
					_sb = NMDB.SBVendor.connect(_srv);
					break;

				case Common.Filter.ErmGroup:
					_sb = NMDB.SBErmGroup.connect(_srv);
					break;

				case Common.Filter.NodeGroup:
					_sb = NMDB.SBNMGroupNode.connect(_srv);
					break;

				case Common.Filter.ErmContactgroup:
					_sb = NMDB.SBErmContactgroup.connect(_srv);
					break;

				default:
					_sb = NMDB.SBNode.connect(_srv);
					break;
			}
		}

		/// <summary>
		/// Creates the appropriate SharedObjectFilter
		/// </summary>
		protected void CreateSharedObjectFilter()
		{
			// Every filter is limited by the filter reference stored in the user's profile.
			int id =Utils.GetProfileFilterRef(_user.Profileref);
			_sof = _sb.create_ObjectFilter(new NMDB.AttrCndFilter(), (object) id);
		}

		/// <summary>
		/// Returns all SharedObjects as SBDataViewE
		/// </summary>
        /// <param name="obj">Object</param>
		/// <returns>SBDataViewE</returns>
		protected NMDB.SBDataViewE GetAllAsSBDataView(AbstractSb obj)
		{
			return GetAsSBDataView(obj, new NMDB.AttrCndFilter());
		}

		protected NMDB.SBDataViewE GetAsSBDataView(AbstractSb obj, NMDB.AttrCndFilter cnd)
		{
			// Needs _sof to exist already; it is not created here.
			_sof.create_filter(cnd);
			NMDB.SBDataViewE ret = new NMDB.SBDataViewE(_sof);
			return ret;
		}


	}
}

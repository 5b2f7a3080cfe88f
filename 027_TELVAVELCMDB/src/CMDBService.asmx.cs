/*
 * Publishes a SOAP web service that reads network-management records from an NMDB server and
 * returns them as data objects built by Utility. The records include nodes, managed objects and
 * their properties, groups, users, events, inventory and topology paths. The service also triggers
 * net scans and writes event states. Almost every web method runs the same chain: log, test the
 * license flag read in the constructor, call IsNetworkManagerUser, connect through Common.Connect,
 * then fetch with an AttrGetFilter (which attributes) and an AttrCndFilter (which records), sort
 * and convert. IsNetworkManagerUser also stores the caller's profile filter and profile reference
 * in fields, so node and event queries depend on it running first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Reflection;

using log4net;

using NMDB;
using TELVAVEL.WMDL;
using TELVAVEL.WMCL;
using TELVAVEL.CMDB;
using TELVAVEL.CMDB.Exceptions;

namespace TELVAVEL.CMDB
{
	/// <summary>
	/// The Name "CMDB" is the service name published in the generated WSDL, independent of the
	/// class name. The binding declares conformance to WS-I Basic Profile 1.1. ToolboxItem(false)
	/// keeps the class out of the designer toolbox.
	/// </summary>
	[WebService(Namespace = "http://vendor.example/CMDBService", Description = "Service Management Center CMDB WebService Version 6.x", Name = "CMDB")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[ToolboxItem(false)]
    public class CMDBService : System.Web.Services.WebService
	{
        /// <summary>
        /// Domain part of the caller's login, split off REMOTE_USER in the constructor. It is only
        /// written to the log and never used to look anything up.
        /// </summary>
        private string _domain = "";
        /// <summary>
        /// User part of the caller's login. IsNetworkManagerUser passes it to
        /// UserFactory.InitByLogin, so it decides which user, profile and profile filter every
        /// request runs under.
        /// </summary>
        private string _logonuser = "";
        /// <summary>
        /// Returned as is by GetNMServerName to callers who pass the user check; nothing in this
        /// class assigns it after this initializer.
        /// </summary>
        private string _nmServerName  = "to do";
        /// <summary>
        /// Profile filter reference of the caller, written by IsNetworkManagerUser. The event
        /// methods match it against SBEventLog.Attr.EvFilterRef, GetFilterDescription and
        /// GetAllEventFilter against SBEventFilter.Attr.FilterRef, and UpdateEventStatus passes it
        /// to getStateRelevantEventLogIds. It holds 0 until the user check has run in the current
        /// instance.
        /// </summary>
        private int _filter;
        /// <summary>
        /// Profile reference of the caller's user, written by IsNetworkManagerUser. GetAllNodes,
        /// GetNode and GetNodesSince pass it to create_ObjectBuffer, so the nodes they see are
        /// scoped by this profile.
        /// </summary>
        private int _profileRef;
        /// <summary>
        /// License count for the CMDB web service component, filled once in the constructor.
        /// </summary>
        private int _licenseCount;
        /// <summary>
        /// License check result from the constructor. Every web method except GetName tests it and
        /// throws NoLicenseException when it is false. GetVersion tests it only after building its
        /// answer.
        /// </summary>
        private bool _license;

        /// <summary>
        /// Constructor to check if this WEBSERVICE can run on this Systems.
        /// 
        /// - component license
        /// - logon user
        /// </summary>
        public CMDBService()
        {
            // Both license values are read on every construction. An ASMX service class is
            // instantiated per request, so each call re-reads the license and re-parses the caller
            // from the current HttpContext, which must therefore exist when the constructor runs.
            _licenseCount = LicenseFactory.GetLicenseCount(WMDL.License.LicenseName.CmdbWebservice);
            _license = LicenseFactory.CheckLicense(WMDL.License.LicenseName.CmdbWebservice);

            // user information ("[domain\]user"; Mono has no LogonUserIdentity: the web host passes the login on as REMOTE_USER)
            String[] LogonUserName = ("\\" + HttpContext.Current.Request.ServerVariables["REMOTE_USER"]).Split('\\');
            // The leading backslash guarantees at least two parts after Split, so the last two
            // indexes always exist. For "DOM\alice" the parts are "", "DOM", "alice", giving user
            // alice and domain DOM. For "alice" they are "", "alice", giving user alice and an
            // empty domain. An absent REMOTE_USER concatenates to a single backslash, so both
            // become empty.
            _logonuser = LogonUserName[LogonUserName.Length - 1];
            // The domain is always the second-last part. For a login with more backslash-separated
            // segments, such as "A\B\C", only "B" is kept as the domain and "A" is dropped.
            _domain = LogonUserName[LogonUserName.Length - 2];
            Logger.Log.Info("CMDB::CMDB - User: " + _domain + "\\" + _logonuser);
        }

		#region WebMethods

        #region Service

        [WebMethod(Description = "Checks whether the NetworkManager-Server is still alive")]
        public bool PingNMServer()
        {
            // The answer is computed only from the license flag and the user check; no connection
            // to the NMDB server is opened here. The method thus returns true, or an exception
            // from one of the two checks.
            try
            {
                Logger.Log.Info("CMDB::PingNMServer ");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                return true;
            }
            catch (Exception e)
            {
                // Whatever Utility.RaiseException returns for this method name and the caught
                // exception is thrown instead. This also covers the NoLicenseException and
                // NoAuthorityException raised just above, so they reach the client in wrapped
                // form.
                throw Utility.RaiseException("PingNMServer", e);
            }
        }

        [WebMethod(Description = "Checks whether the PysicalNearness-Server is still alive.")]
        public bool PingTopologyServer()
        {
            // Same checks as PingNMServer: the result depends only on the license flag and the
            // user check, and no topology server call is made.
            try
            {
                Logger.Log.Info("CMDB::PingTopologyServer ");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                return true;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("PingTopologyServer", e);
            }
        }

        /// <summary>
        /// GetName neither checks the license nor the user and has no try/catch, so it answers even
        /// for unlicensed or unknown callers.
        /// </summary>
        [WebMethod(Description = "Get Webservice Name")]
        public string GetName()
        {
            Logger.Log.Info("GetName: Service Management Center CMDB WebService");
            return "Service Management Center CMDB WebService";
        }

        [WebMethod(Description = "Get Webservice Version")]
        public string GetVersion()
        {
            Logger.Log.Info("GetVersion: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            // The version comes from the metadata of the executing assembly, read a second time
            // after the log line; both reads give the same four-part version string.
            String ret = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			
			// The version string is built before the license test, but an unlicensed caller still
			// receives NoLicenseException and never sees it. This throw is not wrapped by
			// Utility.RaiseException because there is no try block.
			if (!_license)
			{
				throw new NoLicenseException();
			}
			
			// Unlike the other methods, a failed user check does not throw: the caller gets the
			// version with an appended note. IsNetworkManagerUser can still throw if the user
			// lookup itself fails.
			if(!IsNetworkManagerUser())
			{
				ret += "\n\n Your User is no NetworkManager User!";
			}
            return ret;
        }
        #endregion

		/// <summary>
		/// Implements the DevTypLocalization method.
		/// 
		/// Returns the label of the object type.
		/// </summary>
		[WebMethod(Description = "Returns class name of a class.")]
        public string GetClassName(int nodeClassId)
        {
          try
          {
              Logger.Log.Info("CMDB::GetClassName");
              if (!_license)
              {
                  throw new NoLicenseException();
              }
              if (!IsNetworkManagerUser())
              {
                  throw new NoAuthorityException();
              }

              // Each call opens its own server handle through Common.Connect; no connection is
              // kept in a field between requests.
              NMDB.Server _server = Common.Connect();

              NMDB.SBClass filescope = NMDB.SBClass.connect(_server);
              // The get filter asks only for the ClassName attribute, so the returned object
              // carries just that value for the class with the given id.
              NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBClass.Attr.ClassName);
              NMDB.AttrObject node = filescope.get_object(nodeClassId, filter);

              String ret = "";
              // When no class has that id, get_object returns null and the method answers with an
              // empty string rather than an error.
              if (node != null)
              {
                  ret = (string)node[SBClass.Attr.ClassName];
              }
              return ret;
          }
          catch (Exception e)
          {
              throw Utility.RaiseException("GetClassName", e);
          }
        }

        #region getALL methods

        /// <summary>
        /// Implements the GetAllCompanies method.
        /// </summary>
        [WebMethod(Description = "Returns all Companies.")]
        public List<Company> GetAllCompanies()
        {
            try
            {
                List<Company> resultList = new List<Company>();
                Logger.Log.Info("CMDB::GetAllCompanies");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBErmCompany companyBuffer = NMDB.SBErmCompany.connect(_server);

                // An AttrCndFilter with no conditions set places no restriction, so the shared
                // object filter created from it covers every company in the buffer.
                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();

                NMDB.SharedObjectFilter filterBuffer = companyBuffer.create_ObjectFilter(cndFilter);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter();
                // Objects are read through the filter buffer with a get filter that names no
                // attribute ids. The result vector is then sorted and converted one record at a
                // time.
                NMDB.AttrVector result = filterBuffer.get_objects(0, attrGetFilterAll);

                // Sorting with the Name predicate happens on the NMDB vector before conversion, so
                // the returned list keeps that order.
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Company(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllCompanies", e);
            }
        }
        /// <summary>
        /// Implements the GetAllContactGroups method.
        /// </summary>
        [WebMethod(Description = "Returns all Contact Groups.")]
        public List<ContactGroup> GetAllContactGroups()
        {
            try
            {
                List<ContactGroup> resultList = new List<ContactGroup>();
                Logger.Log.Info("CMDB::GetAllContactGroups");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();

                // No buffer is connected here. The query goes straight to the server object with
                // this get filter and no condition filter, and whatever records it yields are
                // sorted by name and converted as contact groups.
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBErmContactgroup.Attr.AllAttrForGroup);
                NMDB.AttrVector result = _server.get(filter);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2ContactGroup(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllContactGroups", e);
            }
        }

 		[WebMethod(Description = "Returns List of Costcenter Objects.")]
        public List<Costcenter> GetAllCostcenters()
        {
            try
            {
                List<Costcenter> resultList = new List<Costcenter>();
                Logger.Log.Info("CMDB::GetAllCostcenters");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                // Cost centers are stored as group records. The condition DevType == NT.Costcenter
                // keeps only those, and GetAllDepartments and GetAllLocations use the same query
                // with NT.Department and NT.Location.
                NMDB.AttrCndFilter nc = new NMDB.AttrCndFilter();
                nc[SBGroup.Attr.DevType].eq((int)NT.Costcenter);

                NMDB.AttrGetFilter gf = new NMDB.AttrGetFilter(SBGroup.Attr.AllAttrForGroup);
                // The two-argument form of _server.get combines the attribute list with the
                // condition, so one request returns only matching groups with their group
                // attributes.
                NMDB.AttrVector result = _server.get(gf, nc);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Costcenter(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllCostcenters", e);
            }
        }
        /// <summary>
		/// Implements the GetAllCustomerGroups method.
		/// </summary>
        [WebMethod(Description = "Returns all Customer Groups.")]
        public List<CustomerGroup> GetAllCustomerGroups()
        {
            try
            {
                List<CustomerGroup> resultList = new List<CustomerGroup>();
                Logger.Log.Info("CMDB::GetAllCustomerGroups");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();

                // Like GetAllContactGroups, this reads directly from the server object with only a
                // get filter. Here the attribute set of SBErmGroup is used, and each record is
                // converted as a customer group.
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBErmGroup.Attr.AllAttrForGroup);
                NMDB.AttrVector result = _server.get(filter);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2CustomerGroup(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllCustomerGroups", e);
            }
        }
        /// <summary>
		/// Implements the GetAllDepartments method.
		/// </summary>
        [WebMethod(Description = "Returns List of Department Objects.")]
        public List<Department> GetAllDepartments()
        {
            try
            {
                List<Department> resultList = new List<Department>();
                Logger.Log.Info("CMDB::GetAllDepartments");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.AttrCndFilter nc = new NMDB.AttrCndFilter();
                // The condition DevType == NT.Department selects department entries out of the
                // shared group records. Any group with another DevType is left out.
                nc[SBGroup.Attr.DevType].eq((int)NT.Department);

                NMDB.AttrGetFilter gf = new NMDB.AttrGetFilter(SBGroup.Attr.AllAttrForGroup);
                NMDB.AttrVector result = _server.get(gf, nc);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Department(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllDepartments", e);
            }
        }
        /// <summary>
        /// Implements the GetAllGroups method.
        /// </summary>
        [WebMethod(Description = "Returns all Groups.")]
        public List<ObjectGroup> GetAllGroups()
        {
            try
            {
                List<ObjectGroup> resultList = new List<ObjectGroup>();
                Logger.Log.Info("CMDB::GetAllGroups");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                // The SBGroup buffer is queried without a DevType condition. GetCostcenter,
                // GetDepartment and GetLocation read their records from this same buffer, so this
                // list also contains those typed entries next to plain groups.
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBGroup.Attr.AllAttrForGroup);
                NMDB.AttrVector result = sbg.get_objects(0, filter);

                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Group(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllGroups", e);
            }
        }
        /// <summary>
		/// Implements the GetAllLocations method.
		/// </summary>
        [WebMethod(Description = "Returns List of Location Objects.")]
        public List<Location> GetAllLocations()
        {
            try
            {
                List<Location> resultList = new List<Location>();
                Logger.Log.Info("CMDB::GetAllLocations");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.AttrCndFilter nc = new NMDB.AttrCndFilter();
                // Only group records whose DevType equals NT.Location are returned. The query
                // matches GetAllCostcenters apart from that value and the converter.
                nc[SBGroup.Attr.DevType].eq((int)NT.Location);

                NMDB.AttrGetFilter gf = new NMDB.AttrGetFilter(SBGroup.Attr.AllAttrForGroup);
                NMDB.AttrVector result = _server.get(gf, nc);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Location(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllLocations", e);
            }
        }
        /// <summary>
		/// Implements the GetAllManagedObjectClasses method.
		/// </summary>
        [WebMethod(Description = "Get All ManagedObject Classes")]
        public List<ManagedObjectClass> GetAllManagedObjectClasses()
        {
            try
            {
                Logger.Log.Info("CMDB::GetAllManagedObjectClasses");

                List<ManagedObjectClass> erg = new List<ManagedObjectClass>();
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBClManagedObject sbmon = NMDB.SBClManagedObject.connect(_server);
                NMDB.AttrGetFilter mongetfilter = new AttrGetFilter((int)SBClManagedObject.Attr.Name, (int)SBClManagedObject.Attr.DevTyp, (int)SBClManagedObject.Attr.PreDefined);
                // The full object list of the managed-object class buffer is taken from its
                // objects property and sorted by name in place.
                NMDB.AttrVector mon = sbmon.objects;

                mon.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in mon)
                {
                    // Each class is built from four attributes read by index and cast to int,
                    // string, string and bool, in the constructor's parameter order Id, Name,
                    // DevTyp, PreDefined.
                    erg.Add(new ManagedObjectClass((int)ao[SBClManagedObject.Attr.Id], (string)ao[SBClManagedObject.Attr.Name], (string)ao[SBClManagedObject.Attr.DevTyp], (bool)ao[SBClManagedObject.Attr.PreDefined]));
                }

                return erg;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllManagedObjectClasses", e);
            }
        }
        /// <summary>
        /// Implements the GetAllManagedObjectOfNode method.
        /// </summary>
        [WebMethod(Description = "Returns List of ManagedObject Objects.")]
        public List<ManagedObject> GetAllManagedObjectsOfNode(int nodeId)
        {
            try
            {
                List<ManagedObject> resultList = new List<ManagedObject>();
                Logger.Log.Info("CMDB::GetAllManagedObjectsOfNode");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtype subtypeBuffer = NMDB.SBSubtype.connect(_server);
                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // The condition Node_Id == nodeId selects the subtype records that belong to one
                // node. An id with no subtypes, or no such node, gives an empty list rather than
                // an error.
                cndFilter[SBSubtype.Attr.Node_Id].eq(nodeId);
                NMDB.AttrGetFilter attrGetFilterAll = new NMDB.AttrGetFilter();
                // Matching subtypes are read through the subtype buffer with the condition as
                // third argument and then converted as managed objects after sorting by name.
                NMDB.AttrVector resultSubTypes = subtypeBuffer.get_objects(0, attrGetFilterAll, cndFilter);

                resultSubTypes.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in resultSubTypes)
                {
                    resultList.Add(Utility.ConvertObject2ManagedObject(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllManagedObjectsOfNode", e);
            }
        }
        /// <summary>
		/// Implements the GetAllNodeClasses method.
		/// </summary>
        [WebMethod(Description = "List of Node Class Objects")]
        public List<NodeClass> GetAllNodeClasses()
        {
            try
            {
                Logger.Log.Info("CMDB::GetAllNodeClasses");

                List<NodeClass> erg = new List<NodeClass>();
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();

                NMDB.SBClass sbnc = NMDB.SBClass.connect(_server);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter((int)SBClass.Attr.AllAttrForClass);
                // The node class list comes from the objects property of the class buffer, sorted
                // by name, and each entry is mapped field by field below.
                NMDB.AttrVector result = sbnc.objects;
                result.sort(new ObjectPred(ObjPred.Name));

                foreach (NMDB.AttrObject ao in result)
                {
                    // NodeClass receives eight attributes in a fixed order: Id, Name, ClassName,
                    // DevTyp, NetworkLayer, IpClass, Minor, Major. The last four are cast to int,
                    // so swapping arguments would compile silently if the types match.
                    erg.Add(new NodeClass((int)ao[SBClass.Attr.Id],
                                        (string)ao[SBClass.Attr.Name],
                                        (string)ao[SBClass.Attr.ClassName],
                                        (string)ao[SBClass.Attr.DevTyp],
                                        (int)ao[SBClass.Attr.NetworkLayer],
                                        (int)ao[SBClass.Attr.IpClass],
                                        (int)ao[SBClass.Attr.Minor],
                                        (int)ao[SBClass.Attr.Major]));
                }

                return erg;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllNodeClasses", e);
            }
        }
        /// <summary>
        /// Implements the GetAllNodes method.
        /// </summary>
        [WebMethod(Description = "Returns all nodes.")]
        public List<Node> GetAllNodes()
        {
            try
            {
                List<Node> resultList = new List<Node>();
                Logger.Log.Info("CMDB::GetAllNodes");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrCndFilter cndFilterFileScope = new NMDB.AttrCndFilter();
                cndFilterFileScope[SB.FileScopeRef].eq(_profileRef);

                // The node buffer is created for the caller's profile reference, which
                // IsNetworkManagerUser stored in _profileRef just before. The list therefore
                // depends on the caller's profile, and moving this above the user check would use
                // the default value 0.
                NMDB.SharedObjectBuffer filterBuffer = nodeBuffer.create_ObjectBuffer(_profileRef);

                // The node-level attributes fetched: identity, device type fields, IP address and
                // masks, layer-2 address, name, description, status fields and the attribute time
                // stamp.
                NMDB.AttrGetFilter attrGetFilterSubAll = new NMDB.AttrGetFilter(
                    (int)SBNode.Attr.Id,
                    (int)SBNode.Attr.DevTyp,
                    (int)SBNode.Attr.DevType,
                    (int)SBNode.Attr.IpAddress,
                    (int)SBNode.Attr.IpMask,
                    (int)SBNode.Attr.IpAdEntNetMask,
                    (int)SBNode.Attr.Layer2Address,
                    (int)SBNode.Attr.Name,
                    (int)SBNode.Attr.Descriptn,
                    (int)SBNode.Attr.Status,
                    (int)SBNode.Attr.StatusReason,
                    (int)SBNode.Attr.StatusId,
                    (int)SBNode.Attr.AttrTimeStamp);
                // Attributes fetched for each subtype nested under a node: its node id, internal
                // id, device type fields, description and time stamp. GetNode's version of this
                // list also adds Identifier.
                NMDB.AttrGetFilter attrGetFilterSubMinimal = new NMDB.AttrGetFilter(
                    (int)SBSubtype.Attr.Node_Id,
                    (int)SBSubtype.Attr.Internal_Id,
                    (int)SBSubtype.Attr.DevType,
                    (int)SBSubtype.Attr.DevTyp,
                    (int)SBSubtype.Attr.Descriptn,
                    (int)SBSubtype.Attr.AttrTimeStamp);
                NMDB.AttrGetFilter attrGetFilterSubSubMinimal = new NMDB.AttrGetFilter();

                // Sub-filters chain the nesting in one request: the node filter reads Subtypes
                // with the minimal subtype filter, which in turn reads Mgd_Objs with a filter
                // naming no attributes. The inner link must be set on attrGetFilterSubMinimal
                // before that filter is attached to the node filter's Subtypes.
                attrGetFilterSubMinimal.set_subfilter(SBSubtype.Attr.Mgd_Objs, attrGetFilterSubSubMinimal);
                attrGetFilterSubAll.set_subfilter(SBNode.Attr.Subtypes, attrGetFilterSubMinimal);

                NMDB.AttrVector resultNodeAll = filterBuffer.get_objects(0, attrGetFilterSubAll);
                // Nodes are sorted by name before conversion; GetNodesSince runs a near-identical
                // query but returns the records unsorted.
                resultNodeAll.sort(new ObjectPred(ObjPred.Name));

                foreach (NMDB.AttrObject ao in resultNodeAll)
                {
                    resultList.Add(Utility.ConvertObject2Node(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllNodes", e);
            }
        }
        /// <summary>
		/// Implements the GetAllNodeTypes method.
		/// </summary>
        [WebMethod(Description = "Get All Node Types")]
        public List<NodeType> GetAllNodeTypes()
        {
            try
            {
                Logger.Log.Info("CMDB::GetAllNodeTypes");

                List<NodeType> erg = new List<NodeType>();
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();

                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                // Node types are the records of the SBGroup buffer, read through its objects
                // property. Each one keeps only Id, Name and Descriptn in the NodeType it becomes.
                NMDB.AttrVector result = sbg.objects;

                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    erg.Add(new NodeType((int)ao[SBGroup.Attr.Id],
                                            (string)ao[SBGroup.Attr.Name],
                                            (string)ao[SBGroup.Attr.Descriptn]));
                }

                return erg;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllNodeTypes", e);
            }
        }
		/// <summary>
		/// Implements the GetAllParameters method.
		/// </summary>
        [WebMethod(Description = "Returns List of Parameter Objects.")]
        public List<Parameter> GetAllParameters() 
        {
			try
			{          
				List<Parameter> resultList = new List<Parameter>();
	            Logger.Log.Info("CMDB::GetAllParameters");
	            if (!_license)
	            {
	                throw new NoLicenseException();
	            }
	            if (!IsNetworkManagerUser())
	            {
	                throw new NoAuthorityException();
	            }
	        
				NMDB.Server _server = Common.Connect();          
				// Parameters are fetched from the server object with their full parameter
				// attribute set and no condition, then sorted by name.
				NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter(SBParameter.Attr.AllAttrForParameter);           
				NMDB.AttrVector result = _server.get(attrGetFilterAll);
	            result.sort(new ObjectPred(ObjPred.Name));
	            foreach (NMDB.AttrObject ao in result)
					resultList.Add(Utility.ConvertObject2Parameter(ao));
				
				return resultList;        
			}
			catch (Exception e)
			{
				throw Utility.RaiseException("GetAllParameters", e);
			}
        }
		/// <summary>
		/// Implements the GetAllPrivileges method.
		/// </summary>
		[WebMethod(Description = "Returns List of Privilege Objects.")]
		public List<Privilege>  GetAllPrivileges()
		{
            try
            {
                List<Privilege> resultList = new List<Privilege>();
                Logger.Log.Info("CMDB::GetAllPrivileges");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }


                NMDB.Server _server = Common.Connect();
                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // Only user profile records whose Info attribute equals 0 are listed. GetPrivilege
                // looks up a profile by Id without this condition, so it can return a profile that
                // this list leaves out.
                cndFilter[SBUserprofile.Attr.Info].eq((int)0);
                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter(SBUserprofile.Attr.AllProfileAttr);
                // The same two-argument server query as for groups: attribute set AllProfileAttr
                // plus the Info condition, answered in one call.
                NMDB.AttrVector result = _server.get(attrGetFilterAll, cndFilter);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Privilege(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllPrivileges", e);
            }
        }

		/// <summary>
		/// Implements the GetAllProducts method.
		/// </summary>
		[WebMethod(Description = "Returns List of Product Objects.")]
        public List<Product> GetAllProducts()
		{
            try
            {
                List<Product> resultList = new List<Product>();
                Logger.Log.Info("CMDB::GetAllProducts");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                // Products are read with the complete attribute set of EvTriggProdInfo and no
                // condition, then sorted by name.
                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter(EvTriggProdInfo.Attr.AllAttributes);
                NMDB.AttrVector result = _server.get(attrGetFilterAll);
                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Product(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllProducts", e);
            }
        }

		/// <summary>
		/// Implements the GetAllProperties method.
		/// </summary>
        [WebMethod(Description = "Returns List of Property Objects.")]
        public List<Property> GetAllProperties()
        {
            try
            {
                List<Property> resultList = new List<Property>();
                Logger.Log.Info("CMDB::GetAllProperties");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtypeProp subtypepropBuffer = NMDB.SBSubtypeProp.connect(_server);
                NMDB.AttrGetFilter attrGetFilterAll = new NMDB.AttrGetFilter();
                // Every subtype property in the buffer is read with no condition.
                NMDB.AttrVector resultSubTypeProps = subtypepropBuffer.get_objects(0, attrGetFilterAll);

                // Properties are ordered with the SubProMg_Id predicate instead of Name, so the
                // list follows that attribute rather than any text field.
                resultSubTypeProps.sort(new ObjectPred(ObjPred.SubProMg_Id));
                foreach (NMDB.AttrObject ao in resultSubTypeProps)
                {
                    resultList.Add(Utility.ConvertObject2Property(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllProperties", e);
            }
        }
        /// <summary>
		/// Implements the GetAllPropertiesOfManagedObject method.
		/// </summary>
        [WebMethod(Description = "Returns List of Property Objects.")]
        public List<Property> GetAllPropertiesOfManagedObject(int managedObjectId)
        {
            try
            {
                List<Property> resultList = new List<Property>();
                Logger.Log.Info("CMDB::GetAllPropertiesOfManagedObject");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtypeProp subtypepropBuffer = NMDB.SBSubtypeProp.connect(_server);
                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // SubPro_Id links a property record to its managed object, so the condition
                // returns only the properties of that one managed object. An unknown id yields an
                // empty list.
                cndFilter[SBSubtypeProp.Attr.SubPro_Id].eq(managedObjectId);
                NMDB.AttrGetFilter attrGetFilterAll = new NMDB.AttrGetFilter();
                NMDB.AttrVector resultSubTypeProps = subtypepropBuffer.get_objects(0, attrGetFilterAll, cndFilter);

                resultSubTypeProps.sort(new ObjectPred(ObjPred.SubProMg_Id));
                foreach (NMDB.AttrObject ao in resultSubTypeProps)
                {
                    resultList.Add(Utility.ConvertObject2Property(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllPropertiesOfManagedObject", e);
            }
        }
        /// <summary>
		/// Implements the GetAllPropertiesOfNode method.
		/// </summary>
        [WebMethod(Description = "Returns List of Property Objects.")]
        public List<Property> GetAllPropertiesOfNode(int nodeId)
        {
            try
            {
                List<Property> resultList = new List<Property>();
                Logger.Log.Info("CMDB::GetAllPropertiesOfNode");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtype subtypeBuffer = NMDB.SBSubtype.connect(_server);
                NMDB.AttrCndFilter cndFilterSubType = new NMDB.AttrCndFilter();
                cndFilterSubType[SBSubtype.Attr.Node_Id].eq(nodeId);
                // A node's properties are reached in two steps. First the node's subtypes are read
                // with only their Internal_Id, then each id is used as in
                // GetAllPropertiesOfManagedObject.
                NMDB.AttrGetFilter attrGetFilterAllSubType = new NMDB.AttrGetFilter(
                    (int)SBSubtype.Attr.Internal_Id
                    );
                NMDB.AttrVector resultSubTypes = subtypeBuffer.get_objects(0, attrGetFilterAllSubType, cndFilterSubType);
                // Subtypes are sorted by name before the loop. As a result, properties appear
                // grouped per subtype in that name order, and within each group sorted by
                // SubProMg_Id.
                resultSubTypes.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject aoSubType in resultSubTypes)
                {
                    int subTypeId = (int)aoSubType[SBSubtype.Attr.Internal_Id];
                    // One subtype-property query runs per subtype. A node with three subtypes
                    // causes one subtype query plus three property queries, and a node without
                    // subtypes returns an empty list without querying properties.
                    NMDB.SBSubtypeProp subtypepropBuffer = NMDB.SBSubtypeProp.connect(_server);
                    NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                    cndFilter[SBSubtypeProp.Attr.SubPro_Id].eq(subTypeId);
                    NMDB.AttrGetFilter attrGetFilterAll = new NMDB.AttrGetFilter();
                    NMDB.AttrVector resultSubTypeProps = subtypepropBuffer.get_objects(0, attrGetFilterAll, cndFilter);
                    resultSubTypeProps.sort(new ObjectPred(ObjPred.SubProMg_Id));
                    foreach (NMDB.AttrObject ao in resultSubTypeProps)
                    {
                        resultList.Add(Utility.ConvertObject2Property(ao));
                    }
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllPropertiesOfNode", e);
            }
        }
		/// <summary>
		/// Implements the GetAllPropertyClasses method.
		/// </summary>
        [WebMethod(Description = "Returns all Property Classes.")]
        public List<PropertyClass> GetAllPropertyClasses()
        {
            try
            {
                List<PropertyClass> resultList = new List<PropertyClass>();
                Logger.Log.Info("CMDB::GetAllPropertyClasses");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBClProperty sbpc = NMDB.SBClProperty.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter(SBClProperty.Attr.AllPropertyClassAttr);
                // The property class list is the buffer's objects property, sorted by name; each
                // class is converted in that order.
                NMDB.AttrVector result = sbpc.objects;

                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                    resultList.Add(Utility.ConvertObject2PropertyClass(ao));

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllPropertyClasses", e);
            }
        }
        /// <summary>
		/// Implements the GetAllRelationClasses method.
		/// </summary>
        [WebMethod(Description = "Returns all Relation Classes.")]
        public List<RelationClass> GetAllRelationClasses()
        {
            try
            {
                List<RelationClass> resultList = new List<RelationClass>();
                Logger.Log.Info("CMDB::GetAllRelationClasses");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBClRelation sbrc = NMDB.SBClRelation.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter();
                // Relation classes are likewise read from the buffer's objects property, sorted by
                // name and converted one by one.
                NMDB.AttrVector result = sbrc.objects;

                result.sort(new ObjectPred(ObjPred.Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2RelationClass(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllRelationClasses", e);
            }
        }
		/// <summary>
		/// Implements the GetAllSupporters method.
		/// </summary>
        [WebMethod(Description = "Returns all Supporters.")]
        public List<Supporter> GetAllSupporters()
        {
            try
            {
                List<Supporter> resultList = new List<Supporter>();
                Logger.Log.Info("CMDB::GetAllSupporters");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBUser userBuffer = NMDB.SBUser.connect(_server);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();

                // Supporters come from the SBUser buffer through a shared filter with no
                // conditions, so every record in it is included. GetAllUsers reads the separate
                // SBUserData buffer.
                NMDB.SharedObjectFilter filterBuffer = userBuffer.create_ObjectFilter(cndFilter);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter();
                NMDB.AttrVector result = filterBuffer.get_objects(0, attrGetFilterAll);

                // The CoAu_Name predicate orders supporters, the same predicate GetAllUsers uses.
                result.sort(new ObjectPred(ObjPred.CoAu_Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2Supporter(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllSupporters", e);
            }
        }

		/// <summary>
		/// Implements the GetAllUsers method.
		/// </summary>
        [WebMethod(Description = "Returns all Users.")]
        public List<User> GetAllUsers()
        {
            try
            {
                List<User> resultList = new List<User>();
                Logger.Log.Info("CMDB::GetAllUsers");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                // Users are read from SBUserData, the same buffer GetUser opens, through an
                // unconditioned filter, and sorted by CoAu_Name.
                NMDB.SBUserData userBuffer = NMDB.SBUserData.connect(_server);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();

                NMDB.SharedObjectFilter filterBuffer = userBuffer.create_ObjectFilter(cndFilter);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter();
                NMDB.AttrVector result = filterBuffer.get_objects(0, attrGetFilterAll);

                result.sort(new ObjectPred(ObjPred.CoAu_Name));
                foreach (NMDB.AttrObject ao in result)
                {
                    resultList.Add(Utility.ConvertObject2User(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllUsers", e);
            }
        }
        #endregion

        #region get methods
        
        /// <summary>
		/// Implements the GetCostcenter method.
		/// </summary>
        [WebMethod(Description = "Returns Costcenter Object.")]
        public Costcenter GetCostcenter(int costcenterId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetCostcenter");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBGroup.Attr.AllAttrForGroup);
                // The id is not checked against NT.Costcenter: whatever SBGroup record has this id
                // is passed to the converter. When get_object finds nothing, its result is passed
                // on as well, and Utility decides what that becomes.
                NMDB.AttrObject result = sbg.get_object(costcenterId, filter);
                return Utility.ConvertObject2Costcenter(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetCostcenter", e);
            }
        }
        /// <summary>
		/// Implements the GetCustomerGroup method.
		/// </summary>
        [WebMethod(Description = "Returns CustomerGroup Object.")]
        public CustomerGroup GetCustomerGroup(int customerGroupId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetCustomerGroup");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();

                // Customer groups live in the SBErmGroup buffer, not in SBGroup; the record is
                // read with its full group attribute set.
                NMDB.SBErmGroup sbg = NMDB.SBErmGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBErmGroup.Attr.AllAttrForGroup);
                NMDB.AttrObject result = sbg.get_object(customerGroupId, filter);
                return Utility.ConvertObject2CustomerGroup(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetCustomerGroup", e);
            }
        }
        /// <summary>
		/// Implements the GetDepartment method.
		/// </summary>
        [WebMethod(Description = "Returns Department Object.")]
        public Department GetDepartment(int departmentId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetDepartment");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBGroup.Attr.AllAttrForGroup);
                // Read from the shared SBGroup buffer like GetCostcenter and GetLocation; the
                // converter alone turns the record into a Department, whatever its DevType.
                NMDB.AttrObject result = sbg.get_object(departmentId, filter);
                return Utility.ConvertObject2Department(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetDepartment", e);
            }
        }
        /// <summary>
        /// Implements the GetGroup method.
        /// </summary>
        [WebMethod(Description = "Returns Group with Id.")]
        public ObjectGroup GetGroup(int groupId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetGroup");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBGroup.Attr.AllAttrForGroup);
                // Any SBGroup id is accepted, including cost center, department and location
                // entries, since all are stored in this buffer.
                NMDB.AttrObject result = sbg.get_object(groupId, filter);
                return Utility.ConvertObject2Group(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetGroup", e);
            }
        }
        /// <summary>
		/// Implements the GetLocation method.
		/// </summary>
        [WebMethod(Description = "Returns Location Object.")]
        public Location GetLocation(int locationId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetLocation");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBGroup.Attr.AllAttrForGroup);
                // As with GetDepartment, the record with this id is fetched from SBGroup and
                // converted as a Location with no DevType check.
                NMDB.AttrObject result = sbg.get_object(locationId, filter);
                return Utility.ConvertObject2Location(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetLocation", e);
            }
        }
        /// <summary>
		/// Implements the GetManagedObject method.
		/// </summary>
        [WebMethod(Description = "Returns a ManagedObject.")]
        public ManagedObject GetManagedObject(int managedObjectId)
        {
            try
            {
                ManagedObject managedObject = new ManagedObject();
                Logger.Log.Info("CMDB::GetManagedObject");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtype subtypeBuffer = NMDB.SBSubtype.connect(_server);
                NMDB.AttrGetFilter attrGetFilter = new AttrGetFilter(SBSubtype.Attr.AllAttr);
                // The managed object is the subtype record with this id, read with all of its
                // attributes.
                NMDB.AttrObject resultSubType = subtypeBuffer.get_object(managedObjectId, attrGetFilter);
                managedObject = Utility.ConvertObject2ManagedObject(resultSubType);
                return managedObject;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetManagedObject", e);
            }
        }
		/// <summary>
		/// Implements the GetManagedObjectClass method.
		/// </summary>
		/// <param name="managedObjectClassId"></param>
		/// <returns></returns>
		[WebMethod(Description = "Returns ManagedObject class for given id.")]
        public ManagedObjectClass GetManagedObjectClass(int managedObjectClassId)
        {
            try
            {
                ManagedObjectClass managedObjectClass = new ManagedObjectClass();
                Logger.Log.Info("CMDB::GetManagedObjectClass");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBClManagedObject sbmon = NMDB.SBClManagedObject.connect(_server);
                NMDB.AttrGetFilter mongetfilter = new AttrGetFilter((int)SBClManagedObject.Attr.Name, (int)SBClManagedObject.Attr.DevTyp, (int)SBClManagedObject.Attr.PreDefined);

                // The class is looked up by id with a get filter naming Name, DevTyp and
                // PreDefined.
                NMDB.AttrObject ao = sbmon.get_object(managedObjectClassId, mongetfilter);
                // When no class has this id, the default ManagedObjectClass created at the start
                // is returned instead of null or an error.
                if (ao != null)
                {
                    managedObjectClass = new ManagedObjectClass((int)ao[SBClManagedObject.Attr.Id], (string)ao[SBClManagedObject.Attr.Name], (string)ao[SBClManagedObject.Attr.DevTyp], (bool)ao[SBClManagedObject.Attr.PreDefined]);
                }
                return managedObjectClass;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetManagedObjectClass", e);
            }
        }


        [WebMethod(Description = "Returns NM Server Name.")]
        public string GetNMServerName()
        {
            // There is no try/catch here, so the license exception and any exception from the user
            // check leave the method unwrapped.
            String result = "";
            Logger.Log.Info("CMDB::GetNMServerName");
            if (!_license)
            {
                throw new NoLicenseException();
            }
            // A caller who fails the user check gets an empty string rather than
            // NoAuthorityException.
            if (!IsNetworkManagerUser())
            {
                return result;
            }
            
            result = _nmServerName;

			return result;
        }

        /// <summary>
		/// Implements the GetNode method.
		/// </summary>
		[WebMethod(Description = "Returns a node.")]
        public Node GetNode(int nodeId)
        {
            try
            {
                Node node = new Node();
                Logger.Log.Info("CMDB::GetNode");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrCndFilter cndFilterFileScope = new NMDB.AttrCndFilter();
                cndFilterFileScope[SB.FileScopeRef].eq(_profileRef);

                // As in GetAllNodes, the buffer is scoped by _profileRef, which
                // IsNetworkManagerUser has just set; the node is read from this profile-scoped
                // buffer by its id.
                NMDB.SharedObjectBuffer filterBuffer = nodeBuffer.create_ObjectBuffer(_profileRef);

                NMDB.AttrGetFilter attrGetFilterSubAll = new NMDB.AttrGetFilter(
                    (int)SBNode.Attr.Id,
                    (int)SBNode.Attr.DevTyp,
                    (int)SBNode.Attr.DevType,
                    (int)SBNode.Attr.IpAddress,
                    (int)SBNode.Attr.IpMask,
                    (int)SBNode.Attr.IpAdEntNetMask,
                    (int)SBNode.Attr.Layer2Address,
                    (int)SBNode.Attr.Name,
                    (int)SBNode.Attr.Descriptn,
                    (int)SBNode.Attr.Status,
                    (int)SBNode.Attr.StatusReason,
                    (int)SBNode.Attr.StatusId,
                    (int)SBNode.Attr.AttrTimeStamp);
                NMDB.AttrGetFilter attrGetFilterSubMinimal = new NMDB.AttrGetFilter(
                    (int)SBSubtype.Attr.Node_Id,
                    (int)SBSubtype.Attr.Internal_Id,
                    (int)SBSubtype.Attr.DevType,
                    (int)SBSubtype.Attr.DevTyp,
                    (int)SBSubtype.Attr.Descriptn,
                    (int)SBSubtype.Attr.AttrTimeStamp,
                    (int)SBSubtype.Attr.Identifier);
                NMDB.AttrGetFilter attrGetFilterSubSubMinimal = new NMDB.AttrGetFilter();

                attrGetFilterSubMinimal.set_subfilter(SBSubtype.Attr.Mgd_Objs, attrGetFilterSubSubMinimal);
                attrGetFilterSubAll.set_subfilter(SBNode.Attr.Subtypes, attrGetFilterSubMinimal);

                attrGetFilterSubAll = new NMDB.AttrGetFilter();
                NMDB.AttrObject resultNodeAll = filterBuffer.get_object(nodeId, attrGetFilterSubAll);

                // The single record fetched for nodeId is handed to the same converter GetAllNodes
                // uses, so both return the same Node shape.
                node = Utility.ConvertObject2Node(resultNodeAll);

                return node;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetNode", e);
            }
        }

        /// <summary>
        /// Returns all 'paths' between two nodes.
        /// </summary>
        /// <param name="startNodeId"></param>
        /// <param name="endNodeId"></param>
        /// <returns></returns>
        [WebMethod(Description = "Returns all 'paths' between two nodes.")]
        public List<TopTree> GetPath(int startNodeId, int endNodeId)
        {
            try
            {
                List<TopTree> topologies = new List<TopTree>();
                Logger.Log.Info("CMDB::GetPath");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                // A fresh TreeServer is created per call. Its path search is token based: start
                // returns a token, GetPathSearch is polled with it and fills the result vector,
                // and the token is stopped afterwards.
                TreeServer treeServer = new TreeServer();
                NMDB.AttrObject tagFilter = new NMDB.AttrObject();
                NMDB.AttrVector result = new NMDB.AttrVector();

                // The fourth argument is the intermediate node; GetPathEx passes its
                // intermediateNodeId there, while this method passes -1 together with an empty tag
                // filter.
                int token = treeServer.StartPathSearch(-1, startNodeId, endNodeId, -1, tagFilter);
                while (treeServer.GetPathSearch(token, result) <= 0) { };
                // StopPathSearch is reached only when polling ends normally. If GetPathSearch
                // throws, control jumps to the catch and the token is not stopped here.
                treeServer.StopPathSearch(token);

                // Each entry of the result vector is one path and becomes one TopTree. An empty
                // vector gives an empty list.
                foreach (NMDB.AttrObject ao in result)
                {
                    topologies.Add(Utility.ConvertObject2TopTree(ao));
                }

                return topologies;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetPath", e);
            }
        }

        /// <summary>
        /// Returns all 'paths' between two nodes with a 'PathFilter'-condition.
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "Returns all 'paths' between two nodes with a 'PathFilter'-condition.")]
        public List<TopTree> GetFilteredPath(int startNodeId, int endNodeId, PathFilter pathfilter)
        {
            try
            {
                List<TopTree> topologies = new List<TopTree>();
                Logger.Log.Info("CMDB::GetFilteredPath");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                TreeServer treeServer = new TreeServer();
                NMDB.AttrObject tagFilter = new NMDB.AttrObject();
                NMDB.AttrVector result = new NMDB.AttrVector();
                // Settuing up the WSDLPathFilter for the TreeServer
                
                int bitmask = 0; 
                // Options are summed into one bitmask. Default resets the running sum to 0, so
                // only options after the last Default count. With option values 2 and 8, [2, 8]
                // gives 10 and [2, Default, 8] gives 8. A repeated option is added twice, and an
                // empty list leaves 0.
                foreach(PathFilter.PathFilterOption filteroption in pathfilter.Options)
                {
                    if(filteroption == PathFilter.PathFilterOption.Default)
                        bitmask = 0;
                    else
                        bitmask = bitmask + (int) filteroption;
                }
                tagFilter[TreeServer.PathFilter.NodeOptions] = bitmask;
                // The hop limit is copied as given; the TreeServer decides what a particular
                // HopCount value means.
                tagFilter[TreeServer.PathFilter.MaxHops] = pathfilter.HopCount;
                NMDB.AttrVector nodeList = new NMDB.AttrVector();
                // Node ids are copied one by one into an AttrVector, since the tag filter stores
                // an NMDB vector, not a .NET list. A null pathfilter or null list throws here, and
                // the error is wrapped in the catch.
                foreach (int nodeId in pathfilter.MustIncludeNodeList)
                {
                    nodeList.Add(nodeId);
                }
                tagFilter[TreeServer.PathFilter.MustIncludeNodes] = nodeList;
                // A new vector is created for the exclusion list so that the vector already stored
                // under MustIncludeNodes is not changed by the adds below.
                nodeList = new NMDB.AttrVector();
                foreach (int nodeId in pathfilter.MustNotIncludeNodeList)
                {
                    nodeList.Add(nodeId);
                }
                tagFilter[TreeServer.PathFilter.MustNotIncludeNodes] = nodeList;
                // The filled tag filter is passed to the same start call as GetPath, again with -1
                // as the intermediate node.
                int token = treeServer.StartPathSearch(-1, startNodeId, endNodeId, -1, tagFilter);
                while (treeServer.GetPathSearch(token, result) <= 0) { };
                treeServer.StopPathSearch(token);

                foreach (NMDB.AttrObject ao in result)
                {
                    topologies.Add(Utility.ConvertObject2TopTree(ao));
                }

                return topologies;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetFilteredPath", e);
            }
        }

        [WebMethod(Description = "Returns all 'paths' between two nodes with a condition of an intermediate node.")]
        public List<TopTree> GetPathEx(int startNodeId, int intermediateNodeId, int endNodeId)
        {
            try
            {
                List<TopTree> topologies = new List<TopTree>();
                Logger.Log.Info("CMDB::GetPathEx");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                TreeServer treeServer = new TreeServer();
                NMDB.AttrObject tagFilter = new NMDB.AttrObject();
                NMDB.AttrVector result = new NMDB.AttrVector();

                // Same search as GetPath, but the intermediate node id is passed in the fourth
                // argument and the tag filter stays empty.
                int token = treeServer.StartPathSearch(-1, startNodeId, endNodeId, intermediateNodeId, tagFilter);
                while (treeServer.GetPathSearch(token, result) <= 0) { };
                treeServer.StopPathSearch(token);

                foreach (NMDB.AttrObject ao in result)
                {
                    topologies.Add(Utility.ConvertObject2TopTree(ao));
                }

                return topologies;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetPathEx", e);
            }
        }

        /// <summary>
        /// Returns the direct 'neighbours' of a Node.
        /// </summary>
        [WebMethod(Description = "Returns the direct 'neighbours' of a Node.")]
        public List<TopTreeNode> GetNodeNeighbours(int nodeId)
        {
            try
            {
                List<TopTreeNode> neighbourNodes = new List<TopTreeNode>();
                Logger.Log.Info("CMDB::GetNodeNeighbours");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                TreeServer treeServer = new TreeServer();
                NMDB.AttrVector result = new NMDB.AttrVector();
                int tree_id = (int)Class.NodeRootElement;

                NMDB.Server _server = Common.Connect();
                // The node's topology tree entry is looked up on the server. Rows must match both
                // Node_Id == nodeId and DevType == 0, and each row carries Tree_Id, Id, Node_Id,
                // Subtype_Id and DevType.
                NMDB.AttrGetFilter attrGetFilter = new AttrGetFilter((int)SBT.Tree_Id, (int)SB.Id, (int)SBT.Node_Id, (int)SBT.Subtype_Id, (int)SBT.DevType);
                NMDB.AttrCndFilter attrCndFilter = new AttrCndFilter();
                attrCndFilter[SBT.DevType].eq(0);
                attrCndFilter[SBT.Node_Id].eq((int)nodeId);
                NMDB.AttrVector resultNodeTreeObjects = _server.get(attrGetFilter, attrCndFilter);

                // When no tree entry matches, the method returns an empty list without calling the
                // TreeServer. When several match, only the first one is used.
                if (resultNodeTreeObjects.Count > 0)
                {

                    NMDB.AttrObject resultInterObj = (NMDB.AttrObject)resultNodeTreeObjects[0];

                    // The entry's own SB.Id, not its Tree_Id attribute, is what GetNeighbours
                    // receives as the tree id.
                    tree_id = (int)resultInterObj[SB.Id];

                    // GetNeighbours fills the result vector with the neighbouring entries, each
                    // converted to a TopTreeNode below.
                    treeServer.GetNeighbours(-1, tree_id, result);

                    foreach (NMDB.AttrObject ao in result)
                    {
                        neighbourNodes.Add(Utility.ConvertObject2TopTreeNode(ao));
                    }
                }

                return neighbourNodes;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetNodeNeighbours", e);
            }
        }

        /// <summary>
        /// Returns the direct 'neighbours' of a ManagedObject.
        /// </summary>
        [WebMethod(Description = "Returns the direct 'neighbours' of a Manged Object.")]
        public List<TopTreeNode> GetManagedObjectNeighbours(int managedObjectId)
        {
            try
            {
                List<TopTreeNode> neighbourNodes = new List<TopTreeNode>();
                Logger.Log.Info("CMDB::GetManagedObjectNeighbours");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                TreeServer treeServer = new TreeServer();
                NMDB.AttrVector result = new NMDB.AttrVector();
                int tree_id = (int)Class.NodeRootElement;

                NMDB.Server _server = Common.Connect();
                NMDB.AttrGetFilter attrGetFilter = new AttrGetFilter((int)SBT.Tree_Id, (int)SB.Id, (int)SBT.Node_Id, (int)SBT.Subtype_Id, (int)SBT.DevType);
                NMDB.AttrCndFilter attrCndFilter = new AttrCndFilter();
                // Managed objects are located in the tree by Subtype_Id alone. Unlike
                // GetNodeNeighbours, there is no DevType condition, and only the first matching
                // entry is used.
                attrCndFilter[SBT.Subtype_Id].eq(managedObjectId);
                NMDB.AttrVector resultTreeObjects = _server.get(attrGetFilter, attrCndFilter);

                if (resultTreeObjects.Count > 0)
                {
                    NMDB.AttrObject resultInterObj = (NMDB.AttrObject)resultTreeObjects[0];

                    tree_id = (int)resultInterObj[SB.Id];

                    // The first entry's SB.Id is the tree id handed to GetNeighbours. When no
                    // entry exists, the list stays empty.
                    treeServer.GetNeighbours(-1, tree_id, result);

                    foreach (NMDB.AttrObject ao in result)
                    {
                        neighbourNodes.Add(Utility.ConvertObject2TopTreeNode(ao));
                    }
                }

                return neighbourNodes;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetManagedObjectNeighbours", e);
            }
        }

        /// <summary>
        /// Returns all nodes which have been created after a specific time.
        /// </summary>
        [WebMethod(Description = "Returns all nodes which have been created after a specific time.")]
        public List<Node> GetNodesSince(DateTime timestamp)
        {
            try
            {
                List<Node> resultList = new List<Node>();
                Logger.Log.Info("CMDB::GetNodesSince");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrCndFilter cndFilterFileScope = new NMDB.AttrCndFilter();
                cndFilterFileScope[SB.FileScopeRef].eq(_profileRef);

                // The same profile-scoped node buffer and nested attribute filters as GetAllNodes
                // are used, so the two methods return records of the same shape.
                NMDB.SharedObjectBuffer filterBuffer = nodeBuffer.create_ObjectBuffer(_profileRef);

                NMDB.AttrGetFilter attrGetFilterSubAll = new NMDB.AttrGetFilter(
                    (int)SBNode.Attr.Id,
                    (int)SBNode.Attr.DevTyp,
                    (int)SBNode.Attr.DevType,
                    (int)SBNode.Attr.IpAddress,
                    (int)SBNode.Attr.IpMask,
                    (int)SBNode.Attr.IpAdEntNetMask,
                    (int)SBNode.Attr.Layer2Address,
                    (int)SBNode.Attr.Name,
                    (int)SBNode.Attr.Descriptn,
                    (int)SBNode.Attr.Status,
                    (int)SBNode.Attr.StatusReason,
                    (int)SBNode.Attr.StatusId,
                    (int)SBNode.Attr.AttrTimeStamp);
                NMDB.AttrGetFilter attrGetFilterSubMinimal = new NMDB.AttrGetFilter(
                    (int)SBSubtype.Attr.Node_Id,
                    (int)SBSubtype.Attr.Internal_Id,
                    (int)SBSubtype.Attr.DevType,
                    (int)SBSubtype.Attr.DevTyp,
                    (int)SBSubtype.Attr.Descriptn,
                    (int)SBSubtype.Attr.AttrTimeStamp);
                NMDB.AttrGetFilter attrGetFilterSubSubMinimal = new NMDB.AttrGetFilter();

                attrGetFilterSubMinimal.set_subfilter(SBSubtype.Attr.Mgd_Objs, attrGetFilterSubSubMinimal);
                attrGetFilterSubAll.set_subfilter(SBNode.Attr.Subtypes, attrGetFilterSubMinimal);

                NMDB.AttrCndFilter cndFilterModification = new NMDB.AttrCndFilter();
                // The ge condition keeps nodes whose AttrTimeStamp is at or after the given time.
                // A node stamped exactly at timestamp is included.
                cndFilterModification[SBNode.Attr.AttrTimeStamp].ge(timestamp);

                // The condition is applied when the objects are read, and the matching nodes are
                // converted in the order the buffer returns them, without sorting.
                NMDB.AttrVector resultNodes = filterBuffer.get_objects(0, attrGetFilterSubAll, cndFilterModification);

                foreach (NMDB.AttrObject ao in resultNodes)
                {
                    resultList.Add(Utility.ConvertObject2Node(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetNodesSince", e);
            }
        }
        /// <summary>
		/// Implements the GetGroupTree method.
		/// </summary>
        [WebMethod(Description = "Returns Group Tree.")]
        public List<GroupItem> GetGroupTree() 
        {
            try
            {
                List<GroupItem> resultList = new List<GroupItem>();
                Logger.Log.Info("CMDB::GetGroupTree");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                
                NMDB.Server _server = Common.Connect();
                NMDB.SBGroupTree sbgt = NMDB.SBGroupTree.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter(
                    (int)SBGroupTree.Attr.Parent_id,
                    (int)SBGroupTree.Attr.Internal_Id,
                    (int)SBGroupTree.Attr.Group_Id,
                    (int)SBGroupTree.Attr.DevTyp,
                    (int)SBGroupTree.Attr.DevType,
                    (int)SBGroupTree.Attr.Name,
                    (int)SBGroupTree.Attr.Tree_Id);
                
                // The complete group tree is read from the buffer's objects property, without a
                // condition.
                NMDB.AttrVector resultGroupTree = sbgt.objects;
                // Items are sorted with the Grtr_Id predicate rather than by name, so the flat
                // list follows that attribute; callers rebuild the hierarchy from Parent_id.
                resultGroupTree.sort(new ObjectPred(ObjPred.Grtr_Id));
                
                foreach (NMDB.AttrObject ao in resultGroupTree)
                {
                    resultList.Add(Utility.ConvertObject2GroupItem(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetGroupTree", e);
            }
        }
        /// <summary>
		/// Implements the GetGroupTreeFromRoot method.
		/// </summary>
        [WebMethod(Description = "Returns Group Tree from root with Id.")]
        public List<GroupItem> GetGroupTreeFromRoot(int rootId) 
        {
            try
            {
                List<GroupItem> resultList = new List<GroupItem>();
                Logger.Log.Info("CMDB::GetGroupTreeFromRoot - root Id: " + rootId);
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                
                NMDB.Server _server = Common.Connect();
                NMDB.SBGroupTree sbgt = NMDB.SBGroupTree.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter(
                    (int)SBGroupTree.Attr.Parent_id, (int)SBGroupTree.Attr.Internal_Id, (int)SBGroupTree.Attr.Group_Id, (int)SBGroupTree.Attr.DevTyp, (int)SBGroupTree.Attr.DevType, (int)SBGroupTree.Attr.Name,(int)SBGroupTree.Attr.Tree_Id);
                NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
                // Only items whose Parent_id equals rootId are returned: the direct children of
                // that node, not grandchildren and not the root item itself.
                cnd[SBGroupTree.Attr.Parent_id].eq(rootId);
                
                // The seven tree attributes and the parent condition are applied together in one
                // buffer read, then sorted by Grtr_Id.
                NMDB.AttrVector resultGroupTree = sbgt.get_objects(0, filter, cnd);
                resultGroupTree.sort(new ObjectPred(ObjPred.Grtr_Id));
                
                foreach (NMDB.AttrObject ao in resultGroupTree)
                {
                    resultList.Add(Utility.ConvertObject2GroupItem(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetGroupTreeFromRoot", e);
            }
        }
        /// <summary>
		/// Implements the GetGroupTreeItem method.
		/// </summary>
        [WebMethod(Description = "Returns Group Tree from root with Id.")]
        public GroupItem GetGroupTreeItem(int id) 
        {
            try
            {
                Logger.Log.Info("CMDB::GetGroupTreeItem - id: " + id);
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBGroupTree sbgt = NMDB.SBGroupTree.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter(
                    (int)SBGroupTree.Attr.Parent_id, (int)SBGroupTree.Attr.Internal_Id, (int)SBGroupTree.Attr.Group_Id, (int)SBGroupTree.Attr.DevTyp, (int)SBGroupTree.Attr.DevType, (int)SBGroupTree.Attr.Name, (int)SBGroupTree.Attr.Tree_Id);
                
                // A single tree item is read by its id with the same seven attributes, and the
                // record found is passed straight to the converter.
                NMDB.AttrObject item = sbgt.get_object(id, filter);
                
                return Utility.ConvertObject2GroupItem(item);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetGroupTreeItem", e);
            }
        }

        /// <summary>
        /// Returns List of ManagedObject Ports.
        /// </summary>
        [WebMethod(Description = "Returns a List of ManagedObject Ports.")]
        public List<ManagedObjectPort> GetPortsFromNode(int nodeId)
        {
            try
            {
                List<ManagedObjectPort> resultList = new List<ManagedObjectPort>();
                Logger.Log.Info("CMDB::GetPortFromNode");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrGetFilter attrGetFilterSubAll = new NMDB.AttrGetFilter();
                NMDB.AttrGetFilter filterSub = new NMDB.AttrGetFilter(
                    (int)SBSubtypeProp.Attr.SubPro_Id,
                    (int)SBSubtypeProp.Attr.DevType,
                    (int)SBSubtypeProp.Attr.Size,
                    (int)SBSubtypeProp.Attr.CnnctMedia,
                    (int)SBSubtypeProp.Attr.CnnctType,
                    (int)SBSubtypeProp.Attr.BitRate,
                    (int)SBSubtypeProp.Attr.Duplex);

                NMDB.AttrVector sublist = new NMDB.AttrVector();
                // The node is read with only its Subtypes attribute, and each nested subtype
                // carries just its SB.Id. That is all that is needed to find the ports.
                attrGetFilterSubAll.set_subfilter(SBNode.Attr.Subtypes, new NMDB.AttrGetFilter((int)SB.Id));

                NMDB.AttrObject resultNodeAll = nodeBuffer.get_object(nodeId, attrGetFilterSubAll);
                // An unknown node id returns an empty list. A node with no subtypes does the same
                // because of the empty check below.
                if (resultNodeAll != null)
                {
                    NMDB.AttrVector resultSubTypeProps;
                    // create_id_vector turns the nested subtype records into a vector of their
                    // ids.
                    NMDB.AttrVector idFilter = ((NMDB.AttrVector)resultNodeAll[SBNode.Attr.Subtypes]).create_id_vector();
            
                    if (!idFilter.empty())
                    {
                        NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                        // The condition compares SubPro_Id with the whole id vector, so a single
                        // server query returns the port properties of all the node's subtypes.
                        // GetAllPropertiesOfNode runs one query per subtype instead.
                        cndFilter[SBSubtypeProp.Attr.SubPro_Id].eq(idFilter);

                        resultSubTypeProps = _server.get(filterSub, cndFilter);

                        foreach (NMDB.AttrObject ao in resultSubTypeProps)
                        {
                            resultList.Add(Utility.ConvertObject2MangedObjectPort(ao));
                        }
                    }
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetPortFromNode", e);
            }
        }

        /// <summary>
        /// Returns a ManagedObject of Port
        /// </summary>
        [WebMethod(Description = "Returns a ManagedObject of Port")]
        public ManagedObjectPort GetPortFromManagedObject(int managedObjectId)
        {
            try
            {
                ManagedObjectPort resultList = new ManagedObjectPort();
                Logger.Log.Info("CMDB::GetPortFromManagedObject");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrGetFilter filterSub = new NMDB.AttrGetFilter(
                    (int)SBSubtypeProp.Attr.SubPro_Id,
                    (int)SBSubtypeProp.Attr.DevType,
                    (int)SBSubtypeProp.Attr.Size,
                    (int)SBSubtypeProp.Attr.CnnctMedia,
                    (int)SBSubtypeProp.Attr.CnnctType,
                    (int)SBSubtypeProp.Attr.BitRate,
                    (int)SBSubtypeProp.Attr.Duplex,
                    (int)SBSubtypeProp.Attr.TimeStamp);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // Port properties are matched by SubPro_Id == managedObjectId, with the same
                // attributes as GetPortsFromNode plus TimeStamp.
                cndFilter[SBSubtypeProp.Attr.SubPro_Id].eq(managedObjectId);
                NMDB.AttrVector resultSubTypeProps = _server.get(filterSub, cndFilter);

                // Only the first matching record becomes the result. With no match, the default
                // ManagedObjectPort created at the start is returned.
                if (!resultSubTypeProps.empty())
                {   
                    resultList = Utility.ConvertObject2MangedObjectPort((NMDB.AttrObject)resultSubTypeProps[0]);
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetPortFromManagedObject", e);
            }
        }

        /// <summary>
        /// Returns the inventory of a ManagedObject.
        /// </summary>
        [WebMethod(Description = "Returns ManagedObject Inventar from ManagedObject.")]
        public ManagedObjectInventar GetInventarFromManagedObject(int managedObjectId)
        {
            try
            {
                ManagedObjectInventar inventar = new ManagedObjectInventar();
                Logger.Log.Info("CMDB::GetInventarFromManagedObject");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // Inventory rows are keyed by ObjectType and Object_Id. This class pairs
                // ObjectType 2 with managed object ids and, in GetInvFromNode, 1 with node ids.
                cndFilter[SBInventar.Attr.ObjectType].eq(2);
                cndFilter[SBInventar.Attr.Object_Id].eq(managedObjectId);
                NMDB.AttrGetFilter inventarFilter = new NMDB.AttrGetFilter(
                    (int)SBInventar.Attr.Inv_Id,
                    (int)SBInventar.Attr.Object_Id,
                    (int)SBInventar.Attr.ObjectType,
                    (int)SBInventar.Attr.Owner_Id,
                    (int)SBInventar.Attr.SerialNumber,
                    (int)SBInventar.Attr.PartNumber,
                    (int)SBInventar.Attr.Manufacturer,
                    (int)SBInventar.Attr.Version,
                    (int)SBInventar.Attr.Descriptn,
                    (int)SBInventar.Attr.InvDate);
                NMDB.AttrVector resultInventar = _server.get(inventarFilter, cndFilter);

                // Only the first inventory row is converted. When none exists, the empty
                // ManagedObjectInventar created at the start is returned.
                if (!resultInventar.empty())
                {
                    inventar = Utility.ConvertObject2ManagedObjectInventar((NMDB.AttrObject)resultInventar[0]);
                }

                return inventar;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetInventarFromManagedObject", e);
            }
        }

        /// <summary>
        /// Returns the inventory of a node and of its ManagedObjects.
        /// </summary>
        [WebMethod(Description = "Returns ManagedObject Inventars from a Node.")]
        public List<ManagedObjectInventar> GetInvFromNode(int nodeId)
        {
            try
            {
                List<ManagedObjectInventar> resultList = new List<ManagedObjectInventar>();
                Logger.Log.Info("CMDB::GetInventarFromNode ");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();
                // The first query collects the node's own inventory, using ObjectType 1 with the
                // node id.
                cndFilter[SBInventar.Attr.ObjectType].eq(1);
                cndFilter[SBInventar.Attr.Object_Id].eq(nodeId);
                NMDB.AttrGetFilter inventarFilter = new NMDB.AttrGetFilter(
                    (int)SBInventar.Attr.Inv_Id,
                    (int)SBInventar.Attr.Object_Id,
                    (int)SBInventar.Attr.ObjectType,
                    (int)SBInventar.Attr.Owner_Id,
                    (int)SBInventar.Attr.SerialNumber,
                    (int)SBInventar.Attr.PartNumber,
                    (int)SBInventar.Attr.Manufacturer,
                    (int)SBInventar.Attr.Version,
                    (int)SBInventar.Attr.Descriptn,
                    (int)SBInventar.Attr.InvDate);
                NMDB.AttrVector resultInventar = _server.get(inventarFilter, cndFilter);

                NMDB.AttrGetFilter attrGetFilterSubAll = new NMDB.AttrGetFilter();
                // The node is then read with only the ids of its subtypes, as in GetPortsFromNode,
                // to find the managed objects whose inventory is added.
                attrGetFilterSubAll.set_subfilter(SBNode.Attr.Subtypes, new NMDB.AttrGetFilter((int)SB.Id));

                NMDB.AttrObject resultNode = nodeBuffer.get_object(nodeId, attrGetFilterSubAll);
                if (resultNode != null)
                {
                    NMDB.AttrVector idFilter = ((NMDB.AttrVector)resultNode[SBNode.Attr.Subtypes]).create_id_vector();

                    if (!idFilter.empty())
                    {
                        // The same condition object is reused: both entries are overwritten,
                        // ObjectType with 2 and Object_Id with the vector of subtype ids, so the
                        // second query matches all the node's managed objects at once.
                        cndFilter[SBInventar.Attr.ObjectType].eq(2);
                        cndFilter[SBInventar.Attr.Object_Id].eq(idFilter);
                        NMDB.AttrVector resultSubInventar = _server.get(inventarFilter, cndFilter);
                        // The managed-object rows are merged into the node rows. The returned list
                        // holds whatever the merged vector contains, without a later sort.
                        resultInventar.merge(resultSubInventar);
                    }
                }

                // An unknown node still returns the node-level rows from the first query, which
                // for such an id is normally an empty vector.
                foreach (NMDB.AttrObject ao in resultInventar)
                {
                    resultList.Add(Utility.ConvertObject2ManagedObjectInventar(ao));
                }

                return resultList;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetInventarFromNode", e);
            }
        }
        /// <summary>
		/// Implements the GetUser method.
		/// </summary>
        [WebMethod(Description = "Returns User with Id.")]
        public User GetUser(int userId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetUser");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBUserData dataBuffer = NMDB.SBUserData.connect(_server);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();

                // The user record is fetched by id through an unconditioned filter on SBUserData,
                // with a get filter naming no attributes.
                NMDB.SharedObjectFilter filterBuffer = dataBuffer.create_ObjectFilter(cndFilter);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter();
                NMDB.AttrObject result = filterBuffer.get_object(userId, attrGetFilterAll);

                return Utility.ConvertObject2User(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetUser", e);
            }
        }

        /// <summary>
		/// Implements the GetSupporter method.
		/// </summary>
        [WebMethod(Description = "Returns Supporter with Id.")]
        public Supporter GetSupporter(int supporterId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetSupporter");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBUser userBuffer = NMDB.SBUser.connect(_server);

                NMDB.AttrCndFilter cndFilter = new NMDB.AttrCndFilter();

                // Supporters are read from the SBUser buffer, the one GetAllSupporters lists; the
                // id must belong to that buffer, not to SBUserData.
                NMDB.SharedObjectFilter filterBuffer = userBuffer.create_ObjectFilter(cndFilter);

                NMDB.AttrGetFilter attrGetFilterAll = new AttrGetFilter();
                NMDB.AttrObject result = filterBuffer.get_object(supporterId, attrGetFilterAll);

                return Utility.ConvertObject2Supporter(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetSupporter", e);
            }
        }
        /// <summary>
		/// Implements the GetParameter method.
		/// </summary>
        [WebMethod(Description = "Returns Parameter Object.")]
        public Parameter GetParameter(int parameterId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetParameter");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                NMDB.Server _server = Common.Connect();
                NMDB.AttrGetFilter cf = new AttrGetFilter(SBParameter.Attr.AllAttrForParameter);
                
                NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
                // The parameter is found with an Id condition on the server query rather than by
                // get_object, so the result is a vector and the first element is used.
                cnd[SBParameter.Attr.Id].eq(parameterId);
                NMDB.AttrVector result = _server.get(cf, cnd);

                // NoDataException is thrown only when the server returns no vector at all; it is
                // then wrapped by the catch like every other failure.
                if (result == null)
                {
                    throw new NoDataException();
                }
                
                return Utility.ConvertObject2Parameter((NMDB.AttrObject)result[0]);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetParameter", e);
            }
        }
        /// <summary>
		/// Implements the GetPrivilege method.
		/// </summary>
        [WebMethod(Description = "Returns Privilege Object.")]
        public Privilege GetPrivilege(int privilegeId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetPrivilege");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                
                NMDB.Server _server = Common.Connect();
                NMDB.AttrGetFilter cf = new AttrGetFilter(SBUserprofile.Attr.AllProfileAttr);

                NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
                // The profile is matched by Id alone, without the Info == 0 condition that
                // GetAllPrivileges applies.
                cnd[SBUserprofile.Attr.Id].eq(privilegeId);
                NMDB.AttrVector result = _server.get(cf, cnd);

                if (result == null)
                {
                    throw new NoDataException();
                }
                
                return Utility.ConvertObject2Privilege((NMDB.AttrObject)result[0]);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetPrivilege", e);
            }
        }
        /// <summary>
		/// Implements the GetProduct method.
		/// </summary>
        [WebMethod(Description = "Returns Product Object.")]
        public Product GetProduct(int productId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetProduct");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }
                
                NMDB.Server _server = Common.Connect();
                NMDB.AttrGetFilter cf = new AttrGetFilter(EvTriggProdInfo.Attr.AllAttributes);

                NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
                // Products are matched by the Id attribute of EvTriggProdInfo, with the full
                // attribute set requested.
                cnd[EvTriggProdInfo.Attr.Id].eq(productId);
                NMDB.AttrVector result = _server.get(cf, cnd);

                if (result == null)
                {
                    throw new NoDataException();
                }
                
                return Utility.ConvertObject2Product((NMDB.AttrObject)result[0]);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetProduct", e);
            }
        }
        /// <summary>
		/// Implements the GetProperty method.
		/// </summary>
        [WebMethod(Description = "Returns Property Object.")]
        public Property GetProperty(int propertyId)
        {
            try
            {
                List<Property> resultList = new List<Property>();
                // Logging and exception wrapping in this method use the name GetAllProperties, so
                // its failures appear under that label.
                Logger.Log.Info("CMDB::GetAllProperties");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBSubtypeProp subtypepropBuffer = NMDB.SBSubtypeProp.connect(_server);
                NMDB.AttrGetFilter attrGetFilterAll = new NMDB.AttrGetFilter();
                // The property is read by its id from the subtype property buffer, and the record
                // is passed to the same converter as the property lists.
                NMDB.AttrObject resultSubTypeProp = subtypepropBuffer.get_object(propertyId, attrGetFilterAll);

                return Utility.ConvertObject2Property(resultSubTypeProp);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllProperties", e);
            }
        }
        /// <summary>
		/// Implements the GetTypeName method.
		/// </summary>
        [WebMethod(Description = "Returns the name of a node-type.")]
        public String GetTypeName(int nodeTypeId)
        {
            try
            {
                String result = "";
                Logger.Log.Info("CMDB::GetTypeName");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBGroup sbg = NMDB.SBGroup.connect(_server);
                // Only the Name attribute of the group with this id is requested. A missing id
                // leaves result at the empty string.
                NMDB.AttrObject obj = sbg.get_object(nodeTypeId, new AttrGetFilter((int)SBGroup.Attr.Name));

                if (obj != null)
                {
                    result = (string)obj[SBGroup.Attr.Name];
                }
                return result;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetTypeName", e);
            }
        }
        /// <summary>
		/// Implements the GetContactGroup method.
		/// </summary>
        [WebMethod(Description = "Returns ContactGroup Object.")]
        public ContactGroup GetContactGroup(int contactGroupId)
        {
            try
            {
                Logger.Log.Info("CMDB::GetContactGroup");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBErmContactgroup sbg = NMDB.SBErmContactgroup.connect(_server);
                NMDB.AttrGetFilter filter = new AttrGetFilter((int)SBErmContactgroup.Attr.AllAttrForGroup);
                // Contact groups are read from the SBErmContactgroup buffer with their full group
                // attribute set, by id.
                NMDB.AttrObject result = sbg.get_object(contactGroupId, filter);
                return Utility.ConvertObject2ContactGroup(result);
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetContactGroup", e);
            }
        }

        /// <summary>
		/// Implements the GetEventsSince method.
		/// </summary>
		[WebMethod(Description = "Returns all events which have been created after a specific time.")]
        public List<Event> GetEventsSince(DateTime timestamp)
        {
			try
			{
	            List<Event> result = new List<Event>();
	            Logger.Log.Info("CMDB::GetEventsSince");
	            if (!_license)
	            {
	                throw new NoLicenseException();
	            }
	            if (!IsNetworkManagerUser())
	            {
	                throw new NoAuthorityException();
	            }
	
	            NMDB.Server _server = Common.Connect();
	            NMDB.SBEventLog eventLogBuffer = NMDB.SBEventLog.connect(_server);
	
	            NMDB.AttrCndFilter cndEventFilterId = new NMDB.AttrCndFilter();
	            // Events are restricted to those whose EvFilterRef equals the caller's profile
	            // filter, which IsNetworkManagerUser wrote to _filter a few lines earlier. Before
	            // that call the field would still hold 0.
	            cndEventFilterId[SBEventLog.Attr.EvFilterRef].eq(_filter);
	            NMDB.SharedObjectFilter eventBuffer = eventLogBuffer.create_ObjectFilter(cndEventFilterId);
	            // Ten attributes are fetched per event, fewer than GetAllEvents and GetEvent
	            // request, so fields outside this list are not read from the server here.
	            NMDB.AttrGetFilter attrGetFilter = new NMDB.AttrGetFilter((int)SBEventLog.Attr.Id, SBEventLog.Attr.EvFilterRef, SBEventLog.Attr.OrgId, SBEventLog.Attr.EventIdent, SBEventLog.Attr.EventText, SBEventLog.Attr.EvTriggTime, SBEventLog.Attr.Prio, SBEventLog.Attr.EvTriggProdInfo, SBEventLog.Attr.Source_Id, SBEventLog.Attr.State);
				NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
				// The time condition is applied in addition to the profile filter of the buffer:
				// EvTriggTime must be at or after timestamp, so an event triggered exactly then is
				// included.
				cnd[SBEventLog.Attr.EvTriggTime].ge(timestamp);
				NMDB.AttrVector resultEventLogs = eventBuffer.get_objects(0, attrGetFilter, cnd);
	            // The Id predicate orders the events, so the list follows that attribute rather
	            // than the trigger time.
	            resultEventLogs.sort(new ObjectPred((int)ObjPred.Id));
				foreach (NMDB.AttrObject eventLogAo in resultEventLogs)
				{
					result.Add(Utility.ConvertObject2Event(eventLogAo));
				}
				return result;
	        }
	        catch (Exception e)
            {
                throw Utility.RaiseException("GetEventsSince", e);
            }
		}
        
        /// <summary>
		/// Implements the GetAllEvents method.
		/// </summary>
        [WebMethod(Description = "Get All Events")]
        public List<Event> GetAllEvents()
        {
            try
            {
                Logger.Log.Info("CMDB::GetAllEvents");

                List<Event> result = new List<Event>();
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBEventLog eventLogBuffer = NMDB.SBEventLog.connect(_server);

                NMDB.AttrCndFilter cndEventFilterId = new NMDB.AttrCndFilter();
                // The same profile filter restricts the event log, and all events in it are
                // returned, sorted by the Id predicate.
                cndEventFilterId[SBEventLog.Attr.EvFilterRef].eq(_filter);
                NMDB.SharedObjectFilter eventBuffer = eventLogBuffer.create_ObjectFilter(cndEventFilterId);
                // This attribute list extends the one in GetEventsSince by Condition, Info, URL,
                // UserName and PassWord; GetEvent requests the same fifteen.
                NMDB.AttrGetFilter attrGetFilter = new NMDB.AttrGetFilter((int)SBEventLog.Attr.Id, SBEventLog.Attr.EvFilterRef, SBEventLog.Attr.OrgId, SBEventLog.Attr.EventIdent, SBEventLog.Attr.EventText, SBEventLog.Attr.EvTriggTime, SBEventLog.Attr.Prio, SBEventLog.Attr.EvTriggProdInfo, SBEventLog.Attr.Source_Id, SBEventLog.Attr.State, SBEventLog.Attr.Condition, (int)SBEventLog.Attr.Info, SBEventLog.Attr.URL, SBEventLog.Attr.UserName, SBEventLog.Attr.PassWord);
                NMDB.AttrVector resultEventLogs = eventBuffer.get_objects(0, attrGetFilter);
                resultEventLogs.sort(new ObjectPred((int)ObjPred.Id));
                foreach (NMDB.AttrObject eventLogAo in resultEventLogs)
                {
                    result.Add(Utility.ConvertObject2Event(eventLogAo));
                }
                return result;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("GetAllEvents", e);
            }
		}
        /// <summary>
		/// Implements the GetEvent method.
		/// </summary>
        [WebMethod(Description = "Returns an Event.")]
        public Event GetEvent(int eventId)
        {
			try
			{
		        Event evResult = new Event();
                Logger.Log.Info("CMDB::GetEvent");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                NMDB.Server _server = Common.Connect();
                NMDB.SBEventLog eventLogBuffer = NMDB.SBEventLog.connect(_server);

				NMDB.AttrCndFilter cndEventFilterId = new NMDB.AttrCndFilter();
				cndEventFilterId[SBEventLog.Attr.EvFilterRef].eq(_filter);
				NMDB.SharedObjectFilter eventBuffer = eventLogBuffer.create_ObjectFilter(cndEventFilterId);
				NMDB.AttrGetFilter attrGetFilter = new NMDB.AttrGetFilter((int)SBEventLog.Attr.Id, SBEventLog.Attr.EvFilterRef, SBEventLog.Attr.OrgId, SBEventLog.Attr.EventIdent, SBEventLog.Attr.EventText, SBEventLog.Attr.EvTriggTime, SBEventLog.Attr.Prio, SBEventLog.Attr.EvTriggProdInfo, SBEventLog.Attr.Source_Id, SBEventLog.Attr.State, SBEventLog.Attr.Condition, (int)SBEventLog.Attr.Info, SBEventLog.Attr.URL, SBEventLog.Attr.UserName, SBEventLog.Attr.PassWord);
				// The event is looked up by id inside the buffer that only covers the caller's
				// profile filter, so the lookup does not reach events outside that filter.
				NMDB.AttrObject result = eventBuffer.get_object(eventId, attrGetFilter);

				evResult = Utility.ConvertObject2Event(result);

	            return evResult;
	        }
	        catch (Exception e)
            {
                throw Utility.RaiseException("GetEvent", e);
            }
		}
        /// <summary>
		/// Implements the GetFilterDescription method.
		/// 
		/// Returns the description of an event filter
		/// visible to the configured profile filter.
		/// </summary>
        [WebMethod(Description = "Returns the description of an event filter.")]
        public string GetFilterDescription(int eventFilterId)
        {
			try
			{
	            String erg = "";
	            Logger.Log.Info("CMDB::GetFilterDescription");
	            if (!_license)
	            {
	                throw new NoLicenseException();
	            }
	            if (!IsNetworkManagerUser())
	            {
	                throw new NoAuthorityException();
	            }
	
	            NMDB.Server _server = Common.Connect();
	            NMDB.SBEventFilter sbf = NMDB.SBEventFilter.connect(_server);
	
	            NMDB.AttrCndFilter filterObjSrc = new AttrCndFilter();
	            filterObjSrc[SBEventFilter.Attr.FilterRef].eq(_filter);
	            // An indexed filter buffer is built over event filters whose FilterRef equals the
	            // caller's profile filter, keyed by SBEventFilter.Attr.Id.
	            NMDB.SharedObjectFilterIndex filterBuf = sbf.create_ObjectFilterIndex(filterObjSrc, (int)SBEventFilter.Attr.Id);
				// find searches that index with an AttrObject holding eventFilterId and asks only
				// for the description attribute.
				NMDB.AttrObject result = filterBuf.find(new NMDB.AttrObject(eventFilterId), false, new NMDB.AttrGetFilter(SBEventFilter.Attr.Descriptn));
				// An id not found in the caller's filters yields an empty string rather than an
				// error.
				if (result != null)            {
	                erg = (string)result[SBEventFilter.Attr.Descriptn];
	            }
	            return erg;
	        }
	        catch (Exception e)
            {
                throw Utility.RaiseException("GetFilterDescription", e);
            }
		}
        /// <summary>
		/// Implements the GetAllEventFilter method.
		/// </summary>
        [WebMethod(Description = "Returns all EventFilter Objects.")]
        public List<EventFilter> GetAllEventFilter()
        {
			try
			{
	            List<EventFilter> pfresult = new List<EventFilter>();
	            Logger.Log.Info("CMDB::GetAllEventFilter");
	            if (!_license)
	            {
	                throw new NoLicenseException();
	            }
	            if (!IsNetworkManagerUser())
	            {
	                throw new NoAuthorityException();
	            }
	
	            NMDB.Server _server = Common.Connect();
	            NMDB.SBEventFilter evfiltbuf = NMDB.SBEventFilter.connect(_server);
	
				NMDB.AttrCndFilter cndEventFilterId = new NMDB.AttrCndFilter();
				cndEventFilterId[SBEventFilter.Attr.FilterRef].eq(_filter);
				// Event filters are limited to those whose FilterRef equals _filter; for each,
				// only Id, Active and Descriptn are read.
				NMDB.SharedObjectFilter eventLogBuffer = evfiltbuf.create_ObjectFilter(cndEventFilterId);
				NMDB.AttrGetFilter attrGetFilter = new NMDB.AttrGetFilter((int)SBEventFilter.Attr.Id, SBEventFilter.Attr.Active, (int)SBEventFilter.Attr.Descriptn);
				NMDB.AttrVector evfiltresult = eventLogBuffer.get_objects(0, attrGetFilter);
	            // The attribute id SBEventFilter.Attr.Id is used as the sort predicate, so the
	            // filters come back ordered by that attribute.
	            evfiltresult.sort(new ObjectPred((int)SBEventFilter.Attr.Id));
				foreach (NMDB.AttrObject eventFilterAo in evfiltresult)
				{
					// Each filter is mapped by hand with casts to int, bool and string instead of
					// going through a Utility converter.
					EventFilter pfilt = new EventFilter();
					pfilt.Id = (int)eventFilterAo[SBEventFilter.Attr.Id];
					pfilt.Active = (bool)eventFilterAo[SBEventFilter.Attr.Active];
					pfilt.Description = (string)eventFilterAo[SBEventFilter.Attr.Descriptn];
					pfresult.Add(pfilt);
				}
				return pfresult;
	        }
	        catch (Exception e)
            {
                throw Utility.RaiseException("GetAllEventFilter", e);
            }
        }

        /// <summary>
		/// Implements the TriggerNetScan method.
		/// </summary>
        [WebMethod(Description = "Triggers a TopologyManager netscan for given nodes.")]
        public bool TriggerNetScan(List<int> nodes)
        {
			try
			{
	            // An empty list is rejected before logging and before the license and user checks,
	            // with InsufficientParameterException wrapped by the catch. A null list fails at
	            // Count and is wrapped the same way.
	            if (nodes.Count.Equals(0))
	            {
	                throw new InsufficientParameterException();
	            }
	            Logger.Log.Info("CMDB::TriggerNetScan");
	            if (!_license)
	            {
	                throw new NoLicenseException();
	            }
	            if (!IsNetworkManagerUser())
	            {
	                throw new NoAuthorityException();
	            }

                NMDB.Server _server = Common.Connect();
                NMDB.SBNode nodeBuffer = NMDB.SBNode.connect(_server);
	            TreeServer treeServer = new TreeServer();
	            // One scan job object collects a scan member entry per requested node and is sent
	            // to the TreeServer in a single call.
	            NMDB.AttrObject job = new NMDB.AttrObject(TreeScanJob.Attr.Id);
	            NMDB.AttrVector vector = new NMDB.AttrVector();
	            int i = 0;
	            foreach(int id in nodes)
	            {
                    // Each node is looked up only for its name; get_object returning null for an
                    // unknown id is handled below.
                    NMDB.AttrObject node = (NMDB.AttrObject)nodeBuffer.get_object(id, new AttrGetFilter((int)SBNode.Attr.Name));
	                NMDB.AttrObject eachNode = new NMDB.AttrObject(TreeScanJobNode.Attr.Id);
	                // The order index counts up from 0 in the order the ids arrive, so [12, 7]
	                // gives index 0 for node 12 and 1 for node 7.
	                eachNode[TreeScanJobNode.Attr.TreeScopeOrderIndex]= (int)i++;
                    eachNode[TreeScanJobNode.Attr.TreeScopeMemberType] = NT.ReferenceObject;
                    // An unknown id is not skipped: it still becomes a member with empty key and
                    // search strings, and its id is set below like any other.
                    if (node != null)
                    {
                        eachNode[TreeScanJobNode.Attr.TreeScopeMemberObjKeyString] = (string)node[SBNode.Attr.Name];
                        eachNode[SharedObject.Attr.SearchString] = (string)node[SBNode.Attr.Name];
                    }
                    else
                    {
                        eachNode[TreeScanJobNode.Attr.TreeScopeMemberObjKeyString] = "";
                        eachNode[SharedObject.Attr.SearchString] = "";
                    }
                    // The key id is stored as the decimal string of the node id, while the key
                    // string holds the node's name.
                    eachNode[TreeScanJobNode.Attr.TreeScopeMemberObjKeyId] = id.ToString();
	                vector.Add(eachNode); 
	            }
	            // The member vector is attached to the job only after the loop, so the job carries
	            // the members in the order of the input list.
	            job[TreeScanJob.Attr.Nodes] = vector;
	            job[TreeScanJob.Attr.Evid] = "11111100000011111111100001000000000000000000000000";
	            job[TreeScanJob.Attr.TimeStamp] = 0;
                job[TreeScanJob.Attr.EventIdent] = "Nearness Server";
	            // The scan is only triggered here. The method does not wait for its outcome, and
	            // true reports that the trigger call returned without an exception.
	            treeServer.TriggerNetScan(job);
	        }
	        catch (Exception e)
            {
                throw Utility.RaiseException("TriggerNetScan", e);
            }
            // The return sits after the try/catch; every failure leaves through the rethrow in the
            // catch, so reaching this line means the job was handed over.
            return true;
        }

        /// <summary>
		/// Implements the UpdateEventStatus method.
		/// 
		/// Changes the status of an event with a specific id.
		/// </summary>
        [WebMethod(Description = "Changes the status of one or more events")]
        public bool UpdateEventStatus(List<EventStatusUpdate> evStatusList)
        {
            try
            {
                Logger.Log.Info("CMDB::UpdateEventStatus");
                if (!_license)
                {
                    throw new NoLicenseException();
                }
                if (!IsNetworkManagerUser())
                {
                    throw new NoAuthorityException();
                }

                // The status updates are first turned into an NMDB vector of request objects by
                // Utility. These objects are then filtered, re-keyed and written back in one set
                // call.
                NMDB.AttrVector request = Utility.ConvertEventStatusList2Vector(evStatusList);
                NMDB.Server _server = Common.Connect();
                NMDB.SBEventLog evLogBf = NMDB.SBEventLog.connect(_server);
                // The event log ids relevant to state changes under the caller's profile filter
                // are fetched; _filter comes from the user check just above.
                NMDB.AttrVector attSrcIdFilter = evLogBf.getStateRelevantEventLogIds(_filter);
                List<int> filter = new List<int>();

                // Duplicate ids from the server are dropped while copying into a .NET list so that
                // the Contains lookups below work on plain ints.
                foreach (int aFilter in attSrcIdFilter)
                {
                    if(!filter.Contains(aFilter))
                        filter.Add(aFilter);
                }

                // Requests whose attribute 1 matches one of those ids are removed. Iterating from
                // the end keeps erase from shifting entries not yet visited: with entries 0, 1 and
                // 2 and entries 1 and 2 to remove, i=2 erases, i=1 erases, i=0 is kept.
                for (int i = request.Count - 1; i >= 0; i--)
                {
                    NMDB.AttrObject entry = (NMDB.AttrObject)request[i];
                    if (filter.Contains((int)entry[1]))
                        request.erase(i);
                }

                // When every request was removed, nothing is written and the call still reports
                // success.
                if (request.empty())
                {
                    return true;
                }

                NMDB.AttrVector attSrcIdWithoutFilter = request.create_id_vector();
                // For the remaining requests, the event log records with their ids are read with
                // only Source_Id, to map each request to its source.
                NMDB.AttrVector backup = evLogBf.get_objects(attSrcIdWithoutFilter, new AttrGetFilter((int)SBEventLog.Attr.Source_Id));
                Dictionary<int,int> backupDic = new Dictionary<int,int>();

                foreach (NMDB.AttrObject entry in backup)
                {
                    // The dictionary maps attribute 1 of each record to its Source_Id. A duplicate
                    // key would make Add throw, and the exception would be wrapped by the catch.
                    backupDic.Add((int)entry[1], (int)entry[SBEventLog.Attr.Source_Id]);
                }

                foreach(NMDB.AttrObject entry in request)
                {
                    // Each request is retyped to Class.SubTypeProp, and its attribute 1 is
                    // replaced with the Source_Id looked up above. A request without a dictionary
                    // entry throws KeyNotFoundException.
                    entry.ObjectType = Class.SubTypeProp;
                    entry[1] = backupDic[(int)entry[1]];
                }

                // All rewritten requests go to the server in a single set call; if it throws, none
                // of the statuses is reported as changed by this method.
                _server.set(request);
                return true;
            }
            catch (Exception e)
            {
                throw Utility.RaiseException("UpdateEventStatus", e);
            }
        }
        #endregion
        #endregion

        #region private methods

        /// <summary>
        /// Returns whether the user is a default network manager user.
        /// If not, some functionality of is hampered or unavailable.
        /// </summary>
        /// <returns>true => is network manager user</returns>
        private Boolean IsNetworkManagerUser()
        {
            // Besides answering the question, this method loads the caller's user and fills
            // _filter and _profileRef. Every data method calls it before querying, and node and
            // event queries read those fields afterwards.
            Logger.Log.Info("CMDB::IsNetworkManagerUser - " + _logonuser);

            WMDL.User am = null;
            try
            {
                // The user is resolved from the user part of the login only; the domain split off
                // in the constructor plays no part in the lookup.
                am = WMDL.UserFactory.InitByLogin(_logonuser);
                // These are the only assignments of _filter and _profileRef in the class; each
                // request's instance gets them from the caller's profile here.
                _filter = UserFactory.GetProfileFilterRef(am.Profileref);
                _profileRef = am.Profileref;
            }
            catch (Exception ex)
            {
                // Lookup failures are wrapped and rethrown rather than turned into false, so
                // callers see an exception instead of NoAuthorityException.
                throw Utility.RaiseException("IsNetworkManagerUser", ex);
            }
            if (am == null)
            {
                Logger.Log.Error("CMDB::IsNetworkManagerUser - " + _logonuser + ": No NM User!");
			    return false;
            }
            
            // A user counts as a network manager user if it is either a supporter or a user; any
            // other kind of account gets false, and the callers then throw NoAuthorityException.
            if (am.IsSupporter() || am.IsUser()) 
            {
                Logger.Log.Info("CMDB::IsNetworkManagerUser - " + _logonuser + " : Is NM User!");
			    return true;
			}

            // Reached for a resolved account that is neither supporter nor user; the refusal is
            // logged at error level before false is returned.
            Logger.Log.Error("CMDB::IsNetworkManagerUser - " + _logonuser + " : No NM User!");
            return false;
        }
        #endregion
	}
}

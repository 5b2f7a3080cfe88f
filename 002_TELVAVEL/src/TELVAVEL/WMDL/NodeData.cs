/*
 * Loads one node by id from the NMDB server and exposes it to node pages: its name, class, icon,
 * last-found time, derived node type, live severity status, and managed objects grouped by class.
 * The public constructor opens the server handles through the private one and then runs Init. Init
 * reads the node and, only when exactly one match is found, fills mos via SetMOs and then the
 * ordered mosBySequence view via SetMOsBySequence. GetFormVariable flattens all of this into a map
 * of sys_* strings from node fields, per-subtype property lookups, group paths and cached counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;

namespace TELVAVEL.WMDL
{
	public class NodeData
    {
		/// <summary>
		/// Several names are aliases of one value, for example NT_BV and BVIEW both equal
		/// BUSINESSVIEW (4), so a switch over this enum can use only one name per value.
		/// </summary>
		public enum Type
		{
			PC=0,
			PRINTER,
			SWITCH,
			ROUTER,
			BUSINESSVIEW,
			NETWORK,
			// names the node pages use
			NT_PC = PC, NT_PRINTER = PRINTER, NT_SWITCH = SWITCH, NT_ROUTER = ROUTER,
			NT_BV = BUSINESSVIEW, BVIEW = BUSINESSVIEW, NT_NETWORK = NETWORK, R_NETWORK = NETWORK
		}

		/// <summary>
		/// These class ids are checked in GetNodeType only after the printer, router and switch
		/// group tests fail.
		/// </summary>
		private const int BusinessViewClassId = 4;
		private const int NetworkClassId = 3;

		private NMDB.Server srv = null;
		private NMDB.SBNode sbNode = null;
		private NMDB.SBSubtype sbSubtype = null;
		private NMDB.SBGroup sbGroup = null;
		private NMDB.SBUser sbUser = null;
		private User user=null;
		/// <summary>
		/// Managed objects keyed by SbologID, the class id that GetManagedObjects looks up, built
		/// once by SetMOs; the properties below return this dictionary itself.
		/// </summary>
		private Dictionary<int, List<ManagedObjectData>> mos = new Dictionary<int, List<ManagedObjectData>>();
		/// <summary>
		/// Holds the same list instances as mos, limited to classes in the chosen display order and
		/// inserted in that order.
		/// </summary>
		private Dictionary<int, List<ManagedObjectData>> mosBySequence = new Dictionary<int, List<ManagedObjectData>>();

		/// <summary>
		/// Per-class count cache filled lazily by GetMOCount; it is never cleared, so counts
		/// reflect mos as loaded at construction.
		/// </summary>
		private Dictionary<NMDB.SBT, int> mosCount = new Dictionary<NMDB.SBT, int>();

		private int id,classId;
		private string name;
		private string className;
		private string icon;
		private DateTime lastfound;
		private Type type;

		/// <summary>
		/// Opens the server connection and binds the node, subtype, group and user handles that
		/// every query method relies on, so the public constructor chains here before Init.
		/// </summary>
		private NodeData()
		{
			srv = Common.Connect();
			sbNode=NMDB.SBNode.connect(srv);
			sbSubtype = NMDB.SBSubtype.connect(srv);
			sbGroup = NMDB.SBGroup.connect(srv);
			sbUser = NMDB.SBUser.connect(srv);
		}

		public NodeData(int id,User user):this()
		{
			Init(id, user);
		}

		public int Id
		{
			get{return id;}
		}

		public int ClassId
		{
			get { return classId; }
		}

		public string Name
		{
			get { return name; }
		}

		public string ClassName
		{
			get { return className; }
		}

		/// <summary>
		/// DateTime.ToString() formats with the current culture, and an unloaded node shows
		/// DateTime.MinValue.
		/// </summary>
		public string LastFound
		{
			get { return lastfound.ToString(); }
		}

		public string Icon
		{
			get { return icon; }
		}
		
		public Type NodeType
		{
			get { return type;}
		}

		public int Status
		{
			get{return GetCurrentStatus();}
		}


		public string StatusIcon
		{
			get
			{
                string icon;
				int status=GetCurrentStatus();
                // Status 0 maps to sev6.gif, and any other status n maps to sev(n-1).gif, so
                // status 3 gives sev2.gif.
                if (status == 0)
                    icon = "sev6.gif";
                else
                    icon = "sev" + (status - 1).ToString() + ".gif";
				return icon;
			}
		}

		/// <summary>
		/// Callers get the internal dictionary, so modifying it changes this node's state.
		/// </summary>
		public Dictionary<int, List<ManagedObjectData>> ManagedObjects
		{
			get { return mos; }
		}

		public Dictionary<int, List<ManagedObjectData>> MOSBySequence
		{
			get { return mosBySequence; }
		}

		public User User
		{
			get { return user;}
			set { user = value;}
		}
       
		public List<ManagedObjectData> GetManagedObjects(NMDB.SBT moClass)
		{
			return GetManagedObjects((int) moClass);
		}

		/// <summary>
		/// An unknown class yields a fresh empty list, while a known one returns the stored list
		/// instance.
		/// </summary>
		public List<ManagedObjectData> GetManagedObjects(int moClass)
		{
			if (mos.ContainsKey(moClass))
				return mos[moClass];
			else
				return new List<ManagedObjectData>();
		}

		/// <summary>
		/// Resolves the class name to an id through the factory with this node's user; -1, or an id
		/// with no objects, gives an empty list.
		/// </summary>
		public List<ManagedObjectData> GetManagedObjects(string moClassName)
		{
			List<ManagedObjectData> mos = new List<ManagedObjectData>();
            int classId = new TELVAVEL.WMDL.SB.SbClManagedObjectFactory(user).GetMOClassId(moClassName);
			if (classId != -1 && this.mos.ContainsKey(classId))
				return this.mos[classId];
			else
				return mos;
		}

		public string GetEffManagedObjectProperty(int subtype, int property, int instance, NMDB.AttrCndFilter cnd)
		{
			return GetEffManagedObjectProperty((NMDB.SBT)subtype, (NMDB.PROPT)property, instance, cnd);
		}

		/// <summary>
		/// Sets the SbologID condition on the caller's filter and fetches objects with instance as
		/// the first get_objects argument. It sorts them by Class, takes the instance-th one
		/// (1-based) and returns the value of the matching effective property. It returns "" when
		/// fewer than instance objects come back, the object has no effective properties, or none
		/// matches.
		/// </summary>
		public string GetEffManagedObjectProperty(NMDB.SBT subtype, NMDB.PROPT property, int instance, NMDB.AttrCndFilter cnd)
		{
			cnd.get_Item((int)NMDB.P.SbologID).eq(subtype);
			NMDB.AttrGetFilter flt= new NMDB.AttrGetFilter(0, (int)NMDB.P.SysGeneratedId, (int)NMDB.P.SbEffProps, (int)NMDB.P.Class);
			flt.set_subfilter((int)NMDB.P.SbEffProps, new NMDB.AttrGetFilter(0, (int)NMDB.P.PropType, (int)NMDB.P.Value));

			NMDB.AttrVector objs= sbSubtype.get_objects(instance, flt, cnd);
			objs.sort(new NMDB.ObjectPred((int)NMDB.P.Class));

			// With instance 2 this needs at least two objects and reads objs[1].
			if (objs.size() > instance -1)
			{
				NMDB.AttrObject ao= (NMDB.AttrObject) objs[instance-1];
				if (ao[NMDB.P.SbEffProps] != null)
				{
					objs= (NMDB.AttrVector) ao[NMDB.P.SbEffProps];
					foreach(NMDB.AttrObject atr in objs)
					{
						if (((int) atr[NMDB.P.PropType]) == (int) property)
							return (string) atr[NMDB.P.Value];
					}
				}
			}
			return "";
		}       

		/// <summary>
		/// Maps each wanted property type to its form variable name, using the property value field.
		/// Types not present in the dictionary are skipped. A property type that occurs twice makes
		/// Dictionary.Add throw.
		/// </summary>
		public Dictionary<string, string> GetPrefferedMOProperties(int subtype, Dictionary<int, string> properties, int instance, NMDB.AttrCndFilter cnd)
		{
			Dictionary<string, string> ret = new Dictionary<string, string>();
			
            cnd.get_Item((int)NMDB.P.SbologID).eq(subtype);
			
			NMDB.AttrGetFilter flt= new NMDB.AttrGetFilter(0, (int) NMDB.P.SysGeneratedId, (int) NMDB.P.SbEffProps, (int) NMDB.P.Class);
			flt.set_subfilter((int) NMDB.P.SbEffProps, new NMDB.AttrGetFilter(0, (int) NMDB.P.PropType, (int) NMDB.P.Value));

			NMDB.AttrVector objs = sbSubtype.get_objects(instance, flt, cnd);
			objs.sort(new NMDB.ObjectPred((int) NMDB.P.Class));

			// Uses the same 1-based selection as GetEffManagedObjectProperty; an empty result map
			// means no such instance or no matching property.
			if (objs.size() > instance -1)
			{ 
				NMDB.AttrObject ao = (NMDB.AttrObject) objs[instance-1];
				if (ao[NMDB.P.SbEffProps] != null)
				{ 
					objs= (NMDB.AttrVector) ao[NMDB.P.SbEffProps];
					foreach (NMDB.AttrObject atr in objs)
					{
						int propType= (int) atr[NMDB.P.PropType];

						if (properties.ContainsKey(propType))
							ret.Add(properties[propType], (string) atr[NMDB.P.Value]);
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Builds the sys_* form variables: node fields first, then property groups per
		/// managed-object subtype, memory values, group paths, interface data and per-class counts.
		/// Every key goes through Dictionary.Add, so a key produced twice would throw. The propDef
		/// name sets are distinct, and propDef is cleared before each reused group so each query
		/// maps only its own property types.
		/// </summary>
		public Dictionary<string, string> GetFormVariable()
		{
			Dictionary<string, string> variables = new Dictionary<string, string>();
			variables.Add("sys_nodeid", id.ToString());
			variables.Add("sys_name", Name);
			variables.Add("sys_class", ClassName);
			// Status here and StatusIcon below each call GetCurrentStatus, so these two lines
			// query the server separately.
			variables.Add("sys_status", Status.ToString());
			variables.Add("sys_lastfound", lastfound.ToString());
			variables.Add("sys_statusicon", "<img border=\"0\" src=\"../img/"+ StatusIcon +"\" />");

			NMDB.AttrCndFilter cnd=new NMDB.AttrCndFilter();
			// This one condition, restricted to the node's appliance id, serves every subtype
			// query below, and each call sets its own SbologID on it.
			cnd.get_Item((int)NMDB.P.SbApplianceID).eq(id);

			Dictionary<int, string> propDef = new Dictionary<int, string>();

			/* Operating System Details (from WinOS) */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_OSNAME			, "sys_os_name");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_OSTYPE			, "sys_os_type");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_SERVICEPACK		, "sys_os_servicepack");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_OSSERIALNUMBER	, "sys_os_serialnumber");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_LANGUAGE		, "sys_os_language");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_WINOS_WEBBROWSER		, "sys_webbrowser");
			// Only the first instance of each subtype is read here.
			Dictionary<string, string> tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_WINNET_OS), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}
			propDef.Clear();


			/* Device Details (from GenDevice) */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_DESCRIPTION	, "sys_description");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_VENDOR		, "sys_company");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_CONTACTPERSON	, "sys_user");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_TAG			, "sys_alias");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_DNSNAME		, "sys_dnsname");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_OBJECTTYPE	, "sys_type");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_SERIALNO		, "sys_serial_number");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_HWREVISION	, "sys_hardware_revision");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_SWREVISION	, "sys_firmware_revision");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_VERSION		, "sys_software_revision");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_CHASSISTYPE	, "sys_chassis_format");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_CURRENTUSER	, "sys_currentuser");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_DOMAIN		, "sys_domain");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_OWNER			, "sys_system_contact");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_LOCATION		, "sys_device_location");
			tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_GENDEVICE), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}
			propDef.Clear();


			/* Processor (from WinCPU) */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_CPUID_NAME	, "sys_processor");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_CPUID_CLOCK	, "sys_processor_speed");
			tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_CPUID), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}

			propDef.Clear();


			/* Motherboard (from WinMB) */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_MB_BASEBOARD			, "sys_motherboard");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_MB_BASEBOARDMANUFACTOR, "sys_motherboard_manufactor");
			tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_WINMB), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}



			/* Memory (from WinMem) */
			variables.Add("sys_memory", GetEffManagedObjectProperty(NMDB.SBT.SBT_SB_WINMEM, NMDB.PROPT.PROPT_SB_GENRAM_SIZEMB, 2, cnd));

			/* Physical Memory (from GenPhysMem) */
			variables.Add("sys_memory_type", GetEffManagedObjectProperty(NMDB.SBT.SBT_SB_GENPHYSMEM, NMDB.PROPT.PROPT_SB_GENPHYSMEM_MEMTECH, 1, cnd));

			propDef.Clear();

			/* Bios (from WinMB) */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_MB_BIOSVENDOR			, "sys_bios");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_MB_BIOSDATE			, "sys_bios_date");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_GEN_FIRMWAREVERSION	, "sys_firmware_serialno");
			// WinMB is queried a second time, this time with the BIOS property set.
			tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_WINMB), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}

			/* Groups */
			variables.Add("sys_location", GetGroup(Common.RootGroup.Location));
			variables.Add("sys_department", GetGroup(Common.RootGroup.Department));
			variables.Add("sys_costcenter", GetGroup(Common.RootGroup.Costcentre));
			variables.Add("sys_functiongroup", GetGroup(Common.RootGroup.Function));
			variables.Add("sys_customgroup", GetGroup(Common.RootGroup.Custom));

			propDef.Clear();

			/* Managed Objects */
			propDef.Add((int) NMDB.PROPT.PROPT_SB_IF_IP		, "sys_ipaddress");
			propDef.Add((int) NMDB.PROPT.PROPT_SB_IF_MAC	, "sys_physical_address");
			tmp = GetPrefferedMOProperties(Convert.ToInt32(NMDB.SBT.SBT_SB_WINIF), propDef, 1, cnd);
			foreach (string key in tmp.Keys)
			{
				string key2 = key;
				variables.Add(key2, tmp[key2]);
			}

			// Counts come from mos as loaded at construction, through the GetMOCount cache.
			variables.Add("sys_port_count", GetMOCount(NMDB.SBT.SBT_SB_PORT).ToString());
			variables.Add("sys_fan_count", GetMOCount(NMDB.SBT.SBT_SB_FAN).ToString());
			variables.Add("sys_memory_count", GetMOCount(NMDB.SBT.SBT_SB_WINMEM).ToString());
			variables.Add("sys_physical_memory_count", GetMOCount(NMDB.SBT.SBT_SB_GENPHYSMEM).ToString());
			variables.Add("sys_interface_count", GetMOCount(NMDB.SBT.SBT_SB_WINIF).ToString());
			variables.Add("sys_processor_count", GetMOCount(NMDB.SBT.SBT_SB_CPUID).ToString());
			variables.Add("sys_slot_count", GetMOCount(NMDB.SBT.SBT_SB_GENSLOT).ToString());
			variables.Add("sys_partition_count", GetMOCount(NMDB.SBT.SBT_SB_PARTITION).ToString());
			variables.Add("sys_service_count", GetMOCount(NMDB.SBT.SBT_SB_WINSERV).ToString());
			variables.Add("sys_share_count", GetMOCount(NMDB.SBT.SBT_SB_WINFILESHARE).ToString());
			variables.Add("sys_storage_device_count", GetMOCount(NMDB.SBT.SBT_SB_STORAGEDEVICE).ToString());
			variables.Add("sys_vlan_count", GetMOCount(NMDB.SBT.SBT_SB_VLAN).ToString());


			return variables;
		}

		/// <summary>
		/// Stores the user and id before querying, so Id is set even when no node is found. In that
		/// case name, icon and className stay null, type stays PC (0) and mos stays empty.
		/// </summary>
		private void Init(int id,User user)
		{
			this.user=user;
			this.id = id;

			NMDB.AttrGetFilter attrFlt=new NMDB.AttrGetFilter(0, (int)NMDB.P.SysGeneratedId, (int)NMDB.P.Name,(int)NMDB.P.Icon,
				(int)NMDB.P.ClassID,(int)NMDB.P.ClassName,(int)NMDB.P.Groups,(int)NMDB.P.LastFound);

			NMDB.AttrCndFilter cnd=new NMDB.AttrCndFilter();
			cnd.get_Item((int)NMDB.P.SysGeneratedId).eq(id);

			// For a non-zero user level under the terminal server license, the lookup is also
			// limited to nodes that user may see, so a node outside that set stays unloaded.
			if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
			{
				// Applicable for terminalservice user;
                NMDB.AttrCndFilter CNDUserService = (NMDB.AttrCndFilter)Common.GetNode4UserCondition(user.Id, srv);
				cnd = cnd.AND(CNDUserService);
			}

			NMDB.AttrVector vector=sbNode.get_objects(0,attrFlt,cnd);
			// Zero or several matches both leave the fields unloaded.
			if (vector.size()==1)
			{
				NMDB.AttrObject obj=(NMDB.AttrObject) vector[0];

				name = (string) obj[NMDB.P.Name];
				icon= (string) obj[NMDB.P.Icon];
				classId = (int) obj[NMDB.P.ClassID];
				className = (string) obj[NMDB.P.ClassName];
				lastfound= (DateTime) obj[NMDB.P.LastFound];
				type=GetNodeType(classId, (NMDB.AttrVector)obj[NMDB.P.Groups]);
			
				// SetMOs must run first, because SetMOsBySequence returns early on an empty mos
				// and copies lists out of it.
				SetMOs();
                SetMOsBySequence();
			}
		}

        /// <summary>
        /// Walks the indexed vector and starts a new list whenever SbologID changes, so it relies
        /// on objects of one SbologID arriving next to each other; an id that reappears after a
        /// different one makes Dictionary.Add throw. For example, ids 7,7,9 give mos[7] with two
        /// entries and mos[9] with one.
        /// </summary>
        private void SetMOs()
        {
            NMDB.AttrGetFilter flt = new NMDB.AttrGetFilter(0, new ValueType[] { (int)NMDB.P.SysGeneratedId, (int)NMDB.P.SbologID });

            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd.get_Item((int)NMDB.P.SbApplianceID).eq(this.id);

            NMDB.SharedBuffer buf = sbSubtype.create_filter(cnd);
            buf = buf.create_index((int)NMDB.P.Class);
            buf = buf.create_index((int)NMDB.P.SbologID);

            NMDB.AttrVector vector = buf.get_objects(flt);

            if (vector.size() == 0)
                return;

            NMDB.SBClass sbClass = NMDB.SBClass.connect(srv);
            NMDB.SBClProperty sbClProperty = NMDB.SBClProperty.connect(srv);

            ManagedObjectData mod;

            List<ManagedObjectData> lstMOD = new List<ManagedObjectData>();

            // Seeds the current group with the first object's id; the empty check above keeps
            // vector[0] valid.
            int sbologId = (int)((NMDB.AttrObject)vector[0])[(int)NMDB.P.SbologID];
            int classId;

            int i = 0;
            foreach (NMDB.AttrObject ao in vector)
            {
                classId = (int)ao[(int)NMDB.P.SbologID];

                if (classId != sbologId)
                {
                    this.mos.Add(sbologId, lstMOD);
                    lstMOD = new List<ManagedObjectData>();
                    sbologId = classId;
                }

                mod = new ManagedObjectData((int)ao[NMDB.P.SysGeneratedId], sbSubtype, sbClass, sbClProperty);
                 mod.SetUser(user);

                lstMOD.Add(mod);

                // Handle the last entry of the loop
                if (i == (vector.size() - 1))
                {
                    this.mos.Add(sbologId, lstMOD);
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Picks a class order and copies only classes that have objects in mos, in that order. The
        /// system XML sequence wins when non-empty; otherwise the node class's MO types are used,
        /// reordered and filtered by the user's SYS_MOCLASS_ORDER parameter when it is set.
        /// </summary>
        private void SetMOsBySequence()
        {
            if (this.mos.Count == 0)
                return;

            List<IdNameStrValueItem> mocClasses = ServerMethods.GetMOsFromXMLSequence4System(false, this.user);

            if (mocClasses.Count == 0)
            {
                mocClasses = Common.GetMOTypes(this.classId, (int)NMDB.SBT.SBT_SB_NETWORKHEALTH);
                string param = this.user.GetParameter(Parameter.SYS_MOCLASS_ORDER);
                if (!string.IsNullOrEmpty(param.Trim()))
                {
                    // A parameter "5,2" with available ids 2,3,5 gives the order 5,2 and drops 3.
                    // A non-numeric entry makes Convert.ToInt32 throw, and a repeated id later
                    // makes mosBySequence.Add throw.
                    string[] moclassSeq = param.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    ArrayList arrayList = new ArrayList(moclassSeq);                    
                    List<IdNameStrValueItem> mocSortedClasses = new List<IdNameStrValueItem>(mocClasses.Count);

                    foreach (string moclass in arrayList)
                    {
                        foreach (IdNameStrValueItem iit in mocClasses)
                            if (iit.id == Convert.ToInt32(moclass))
                            {
                                mocSortedClasses.Add(iit);
                                break;
                            }
                    }
                    mocClasses = mocSortedClasses;
                }
            }

            // Classes in the order but absent from mos are skipped, so mosBySequence stays a
            // subset of mos.
            foreach (IdNameStrValueItem item in mocClasses)
                if (this.mos.ContainsKey(item.id))
                    this.mosBySequence.Add(item.id, this.mos[item.id]);
        }

		/// <summary>
		/// Returns how many managed objects of a class the node has and caches each answer,
		/// including 0 for a class with none.
		/// </summary>
		private int GetMOCount(NMDB.SBT moclass)
		{
			int count = 0;

			if (this.mosCount == null)
				this.mosCount = new Dictionary<NMDB.SBT, int>();

			if (this.mosCount.ContainsKey(moclass))
			{
				count = this.mosCount[moclass];
			}
			else 
			{
				List<ManagedObjectData> modList = GetManagedObjects(moclass);
				count = modList.Count;
				this.mosCount.Add(moclass, count);
			}

			return count;
		}

        /// <returns>Group locations for specified node</returns>
		private string GetGroup(Common.RootGroup rootgroup)
		{
			StringBuilder sb = new StringBuilder();
			// AppendLine puts each path on its own line with a trailing newline after the last,
			// and no paths gives an empty string.
			List<string> groups = GetPath4Node((int) rootgroup);
			foreach (string group in groups)
			{
				sb.AppendLine(group);
            }
            return sb.ToString();
		}

		/// <summary>
		/// Gets the group location of a node
		/// </summary>
		/// <param name="rootGroupId">The root group to start search</param>
		private List<string> GetPath4Node(int rootGroupId)
		{
			// Lists the groups of the root groupset, or all groups when rootGroupId is 0, with
			// their paths. For each group it asks whether this node, with a positive LftValue, is
			// a member. Each hit adds "path/name", or just the name when the path is empty, so
			// path "A/B" and name "C" give "A/B/C".
			List<string> list = new List<string>();

			NMDB.AttrGetFilter flt = new NMDB.AttrGetFilter(0, (int)NMDB.P.Name,(int)NMDB.P.Groups,(int)NMDB.P.LftValue);
		    NMDB.AttrGetFilter fltParam = new NMDB.AttrGetFilter(0, (int)NMDB.P.SysGeneratedId,(int)NMDB.P.Name,SBGROUP.GROUPPATH,(int)NMDB.P.Lft);
		    
		    NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
		    if (rootGroupId != 0)
				cnd.get_Item((int)NMDB.P.GroupsetId).eq(rootGroupId);
		    NMDB.AttrVector vector = this.sbGroup.get_objects(fltParam,cnd);
		    cnd = new NMDB.AttrCndFilter();

			// The terminal server restriction applies to the membership query, not to the group
			// list fetched above.
			if (user.Userlevel != 0 && LicenseFactory.CheckLicense(License.LicenseName.theGuard_NetworkManager_Terminal_Server_Edition))
			{
				// Applicable for terminalservice user;
                NMDB.AttrCndFilter CNDUserService = (NMDB.AttrCndFilter)Common.GetNode4UserCondition(user.Id, srv);
				cnd = cnd.AND(CNDUserService);
			}

			string buffer;

			foreach (NMDB.AttrObject obj in vector)
			{
				cnd.get_Item((int)NMDB.P.LftValue).gt(0);
				cnd.get_Item((int)NMDB.P.SysGeneratedId).eq(this.Id);
				cnd.get_Item((int)NMDB.P.Groups).contains(obj[(int) NMDB.P.SysGeneratedId]);
				NMDB.AttrVector gps = sbNode.get_objects(flt,cnd);

				buffer="";
				foreach (NMDB.AttrObject go in gps)
				{
					string groupName = (string)obj[SBGROUP.GROUPPATH];
					if (groupName.Length > 0)
						buffer = groupName + "/";

					buffer += obj[(int)NMDB.P.Name];
					list.Add(buffer);
				}
			}
			return list;
		}


		/// <summary>
		/// Group tests come before class ids: a node in a printer, router or switch group gets that
		/// type whatever its class. Next the BusinessView and Network class ids are checked, and
		/// every other node is PC.
		/// </summary>
		private Type GetNodeType(int classId, NMDB.AttrVector groupIds)
		{
            if (SharedBuffer.IsPrinter(groupIds))
                return Type.PRINTER;
            else if (SharedBuffer.IsRouter(groupIds))
                return Type.ROUTER;
            else if (SharedBuffer.IsSwitch(groupIds))
                return Type.SWITCH;
            else if (classId == BusinessViewClassId)
                return Type.BUSINESSVIEW;
            else if (classId == NetworkClassId)
                return Type.NETWORK;
            else if (SharedBuffer.IsSite(groupIds))
                return Type.PC;
            else
                return Type.PC;
		}

		/// <summary>
		/// Reads the node's current severity from the server on each call, and returns SEV.Okay's
		/// value when the node object is not found.
		/// </summary>
		private int GetCurrentStatus()
		{
			int status=(int)NMDB.SEV.Okay;
			NMDB.AttrGetFilter flt=new NMDB.AttrGetFilter(0, (int)NMDB.P.CurrentSeverity);
			NMDB.AttrObject obj=sbNode.get_object(id,flt);
			if (obj!=null)
				return (int)obj[(int)NMDB.P.CurrentSeverity];
			
			return status;
		}
    }
}

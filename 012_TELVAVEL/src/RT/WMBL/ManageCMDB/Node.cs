/*
 * Creates and edits nodes and their managed objects (CIs) from posted form parameters, all within
 * one Transaction per request. NodeAction builds a Node, which opens a server connection and a
 * sorted shared index, and executeNodeAction then picks a branch from gaction: create or import a
 * node, edit a node, edit managed objects, or add one to an existing node. Node branches insert or
 * edit the node, attach it to groups, then write CI properties read from keys shaped
 * sys_<subtype>_<property> with optional _unit companions. The transaction is committed only if
 * the branch returns without throwing. Static helpers also look up groups, nodes and managed
 * objects, creating missing group levels.
 */
using System;
using System.Collections.Specialized;
using NMDB;
using TELVAVEL.WMDL;
using TELVAVEL.WMDL.ERM;
using Logger = RT.WMBL.Logger;
using SharedBuffer = TELVAVEL.WMDL.SharedBuffer;

namespace RT.WMBL.ManageCMDB
{
	public class Node
	{
		/// <summary>
		/// Action names compared with gaction; IMPORTNEWNODE, IMPORTEDITNODE and EDITNODEALL are
		/// matched with Contains, the others exactly.
		/// </summary>
		private const string CREATENODEALL = "createNodeAll";
		private const string IMPORTNEWNODE = "importNewNode";
		private const string IMPORTEDITNODE = "importEditNode";
		private const string EDITNODEALL = "editNodeAll";
		private const string EDITMO = "editMO";
		private const string NEWNODE = "newNode";
		private const string SUBTYPES = "SUBTYPES";
		private const string SYS_MO = "sys_moid";
		private const string STR_Import = "import";
		private const string STR_Manual = "manual";
		/// <summary>
		/// Parameter holding the HTML tags allowed by Utils.checkParameter; the import-new path and
		/// the follow-up inserts in myEditCIs pass an empty tag list instead.
		/// </summary>
		private const string STR_PERMITTED_TAGS = "sys_permitted_htmltags";
		private const int SYSTEMUSER = 0;

		private Server srv;
		/// <summary>
		/// Index over subtype objects, built once in initNodeBuffer and searched by findNodebyMo.
		/// </summary>
		private SharedObjectIndex sbi;
		/// <summary>
		/// Number of actions since the index was last synced; see sync_sb.
		/// </summary>
		private int actionCount;
		/// <summary>
		/// Shared filter that makes index lookups return only the subtype's node reference.
		/// </summary>
		private static AttrGetFilter gf = new AttrGetFilter(0, new ValueType[1] { (int)WM.eT_SUBTYPE_NODE_REF });
		private string htmltags;

		public Node()
		{
			ParameterFactory pf = new ParameterFactory();
			// The permitted tags are read once per Node and passed to the manual create and edit
			// paths for sanitising values.
			htmltags = ParameterFactory.GetUserParameter(Module.Modules.SYSTEM, 0, STR_PERMITTED_TAGS);
			initNodeBuffer();
		}

		private void initNodeBuffer()
		{
			// The null check means the connection and sorted index are built only on the first
			// call.
			if (srv == null)
			{
				srv = Common.Connect();
				SBSubtype sbscls = SBSubtype.connect(srv);
				sbi = sbscls.create_ObjectIndex();
				sbi.push_sort(1);
				sbi.apply();
			}
		}

		private void sync_sb()
		{
			// Syncs the index only when the counter passes 100, then resets it; starting from 0,
			// the 101st call is the first to sync.
			actionCount++;
			if (actionCount > 100)
			{
				sbi.sync();
				actionCount = 0;
			}
		}

		/// <summary>
		/// searches for nodes by a given mo-subtype
		/// </summary>
		/// <param name="psubtype">mo-subtype to search for</param>
		/// <param name="pnode">found nodeid, else 0</param>
		/// <returns>true=a node was found for given subtype, false=no node found for given subtype</returns>
		public bool findNodebyMo(int psubtype, out int pnode)
		{
			bool result = false;
			pnode = 0;
			try
			{
				// Puts the subtype into attribute 1 of a probe object and finds it in the sorted
				// index; on a hit the node reference is read from the result, otherwise pnode
				// stays 0.
				AttrObject objgf = new AttrObject();
				objgf[1] = psubtype;
				AttrObject obj = sbi.find(objgf, false, gf);
				if (obj != null)
				{
					pnode = (int)obj[WM.eT_SUBTYPE_NODE_REF];
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ee)
			{
				throw ee;
			}
			return result;
		}

		/// <summary>
		/// Checks if the given CC number and name exist in group tree and
		/// returns the ID of the existing item or a new item (creates)
		/// </summary>
		/// <returns>the id of the group or empty string if no name is given</returns>
		public static string checkCC(string number, string name)
		{
			string result = "";
			int idx;
			// Looks up or creates the group directly under the WM.eO_GROUP_ID_CC root; idx is
			// ignored because there is no deeper level.
			result = checkGroup(number, name, (int)WM.eO_GROUP_ID_CC, out idx);
			return result;
		}

		/// <summary>
		/// Checks the given location levels in the group tree and creates missing levels
		/// </summary>
		/// <returns>the id of the group, or empty string, if nothing has been inserted</returns>
		public static string checkLoc(string loc1, string loc2, string loc3, string loc4)
		{
			string result = "";
			int idx;
			// Walks down four levels, each looked up or created under the group found one level
			// up. An empty name yields "" and idx 0, which stops the descent. Example: loc1 and
			// loc2 set, loc3 empty: the loc3 call returns "" with idx 0, loc4 is skipped and the
			// method returns "".
			result = checkGroup("", loc1, (int)WM.eO_GROUP_ID_LC, out idx);
			if (idx > 0)
			{
				result = checkGroup("", loc2, idx, out idx);
			}
			if (idx > 0)
			{
				result = checkGroup("", loc3, idx, out idx);
			}
			if (idx > 0)
			{
				result = checkGroup("", loc4, idx, out idx);
			}
			return result;
		}

		/// <summary>
		/// Looks a group up by name under maingroup and inserts it when the lookup gives Nmid 0;
		/// returns the id as text and the number in retgrp. An empty name returns "" and 0 without
		/// any lookup, while a null name is not equal to "" and still goes to the lookup.
		/// </summary>
		private static string checkGroup(string number, string name, int maingroup, out int retgrp)
		{
			string result = "";
			retgrp = 0;
			if (name != "")
			{
				TELVAVEL.WMDL.NM.NMGroupFactory grpFactory = new TELVAVEL.WMDL.NM.NMGroupFactory();
				TELVAVEL.WMDL.NM.NMGroup oGrp;

				oGrp = grpFactory.GetNMGroup(maingroup, name);
				int id = oGrp.Nmid;
				result = id.ToString();
				if (result == "0")
				{
					oGrp.Nmparent = maingroup;
					oGrp.Nmname = name;
					if (number != "")
					{
						oGrp.Nmnumber = number;
					}
					oGrp.Nmuserdataref = 0;
					oGrp.Nmsource = 4; // where it is coming from, 4 = import
					oGrp.Nmmoddate = DateTime.Now;
					oGrp.Nmmoduser = 0;
					oGrp.Nmicon = "";

					grpFactory.Insert(oGrp);
					// The new id is read back from oGrp after Insert.
					retgrp = oGrp.Nmid;
					result = oGrp.Nmid.ToString();
				}
				else
				{
					retgrp = oGrp.Nmid;
				}
			}
			return result;
		}

		/// <param name="resultMessage"> mixed the message(-ret)</param>
		/// <param name="retUrl">reload url</param>
		/// <returns>ret</returns>
		public static int NodeAction(User user, NameValueCollection aspparams, string logentry, string nodeid, string nodename, string cc, string loc, string dep, string fg, string groupid, out string resultMessage, out string retUrl)
		{
			// Each call gets a fresh Node, with its own connection and index and a counter
			// starting at zero.
			Node n = new Node();
			n.sync_sb();
			return n.executeNodeAction(user, aspparams, logentry, nodeid, nodename, cc, loc, dep, fg, groupid, out resultMessage, out retUrl);
		}

		public int executeNodeAction(User user, NameValueCollection aspparams, string logentry, string nodeid, string nodename, string cc, string loc, string dep, string fg, string groupid, out string resultMessage, out string retUrl)
		{

			int ret = 0;
			NMDB.AttrObject tmpNode = null;
			NMDB.AttrObject tmpMO = null;

			// A null gaction passes the empty check, fails the exact comparisons and throws at the
			// first Contains, so it ends in the catch block with ret 0.
			String gaction = aspparams["gaction"];

			resultMessage = "unspecified error";
			retUrl = "";
			try
			{
				// An empty gaction returns 0 before any transaction is started.
				if (gaction == "")
				{
					resultMessage = "No action required.";
					return ret;
				}
				sync_sb();
				// One transaction covers the whole request; each branch initialises it with its
				// source (PERSON or IMPORT), the user's data reference and the log entry.
				Transaction trans = new Transaction(srv);
				int moitrans, propertysource;
				if (logentry == null)
				{
					logentry = "Error: no logentry given!";
				}
				if (gaction == CREATENODEALL)
				{
					moitrans = (int)Transaction.T_Source.PERSON;
					trans.initTransaction(moitrans, user.Userdataref, logentry);
					// Manual creation tags properties with the PERSON source and sanitises values
					// against the permitted tags.
					insertNodeAll(user, aspparams, nodename, cc, loc, dep, fg, groupid, ref resultMessage, ref ret, ref tmpNode, trans, moitrans, STR_Manual, htmltags);
				}
				else if (gaction.Contains(IMPORTNEWNODE))
				{
					propertysource = (int)Transaction.T_Source.IMPORT;
					trans.initTransaction(propertysource, user.Userdataref, logentry);
					// Import creation uses the IMPORT source and passes an empty tag list to the
					// sanitiser.
					insertNodeAll(user, aspparams, nodename, cc, loc, dep, fg, groupid, ref resultMessage, ref ret, ref tmpNode, trans, propertysource, STR_Import, "");
				}
				else if (gaction.Contains(IMPORTEDITNODE))
				{
					propertysource = (int)Transaction.T_Source.IMPORT;
					trans.initTransaction(propertysource, user.Userdataref, logentry);
					int nodeid_int;

					// A nodeid that does not parse skips the edit; the transaction is still
					// committed and ret stays 0.
					if (Int32.TryParse(nodeid, out nodeid_int))
					{
						editNodeAll(user, aspparams, nodename, cc, loc, dep, fg, ref ret, ref tmpNode, trans, nodeid_int, propertysource, htmltags);
					}
				}
				else if (gaction.Contains(EDITNODEALL))
				{
					moitrans = (int)Transaction.T_Source.PERSON;
					trans.initTransaction(moitrans, user.Userdataref, logentry);
					int nodeid_int;
					if (Int32.TryParse(nodeid, out nodeid_int))
					{
						editNodeAll(user, aspparams, nodename, cc, loc, dep, fg, ref ret, ref tmpNode, trans, nodeid_int, moitrans, htmltags);
					}
				}
				else if (gaction == EDITMO)
				{
					moitrans = (int)Transaction.T_Source.PERSON;
					trans.initTransaction(moitrans, user.Userdataref, logentry);
					int nodeid_int;
					if (Int32.TryParse(nodeid, out nodeid_int))
					{
						String reloadpath = aspparams["reloadpath"];
						String moid = aspparams.Get(SYS_MO);

						ret = EditCIs(nodeid_int, aspparams, trans, user, moitrans, htmltags);
						// The reload URL carries the node id, the caller's reload path, the
						// managed object id and the value EditCIs returned.
						retUrl = "../../etm/inventory/cmdb.asp?mode=editMO&sys_nodeid=" + nodeid_int + "&reloadpath=" + reloadpath + "&sys_moid=" + moid + "&sys_ret=" + ret;
					}
					
				}
				else if (gaction == NEWNODE)
				{
					moitrans = (int)Transaction.T_Source.PERSON;
					trans.initTransaction(moitrans, user.Userdataref, logentry);
					int nodeid_int;
					if (Int32.TryParse(nodeid, out nodeid_int))
					{
						HybridDictionary updatedproperties = new HybridDictionary();
						HybridDictionary moiddic = new HybridDictionary();
						// Adds new managed objects to an existing node by id; the last object
						// created comes back in tmpMO and ret becomes the node id.
						InsertCIs(nodeid_int, aspparams, updatedproperties, moiddic, trans, user, true, moitrans, ref tmpMO, htmltags);
						ret = nodeid_int;
					}
				}
				else
				{
					// An unknown gaction only sets the message; the commit below still runs.
					resultMessage = "Error in internal process: (" + gaction + ")";
				}
				// Reached only when the branch returned normally; any throw skips the commit and
				// goes to the catch.
				trans.commit();
				if (tmpNode != null)
				{
					// Messages are chosen by exact comparison, so a gaction that only contains one
					// of the node action names gets the created message; ret then becomes
					// attribute 1 of the node object.
					if (gaction == EDITNODEALL)
					{
						resultMessage = "Edited Node with ID: " + tmpNode[1];
					}
					else if (gaction == IMPORTNEWNODE || gaction == IMPORTEDITNODE)
					{
						resultMessage = "Imported Node data with ID: " + tmpNode[1];
					}
					else
					{
						resultMessage = "Created Node with ID: " + tmpNode[1];
					}
					ret = Convert.ToInt32(tmpNode[1]);
				}
				if (gaction == NEWNODE)
				{
					// Reads the new managed object's id from tmpMO, which the NEWNODE branch
					// filled.
					resultMessage = "Created Managed Object data with ID: " + tmpMO[1];
					String reloadpath = aspparams["reloadpath"];
					retUrl = "../../etm/inventory/cmdb.asp?mode=editMO&sys_nodeid=" + ret + "&reloadpath=" + reloadpath + "&sys_moid=" + tmpMO[1] + "&sys_ret=" + ret;
				}
				return ret;
			}
			catch (Exception ex)
			{
				// The exception is logged and ret is returned with the value it had reached;
				// resultMessage keeps its last setting.
				Logger.Log.Error("Error invalid gaction? (" + ex.Message + ")");
				return ret;
			}
		}

		/// <summary>
		/// [Info:This method creates a node and starts inserting the CIs]
		/// </summary>
		private static void insertNodeAll(User user, NameValueCollection aspparams, string nodename, string cc, string loc, string dep, string fg, string groupid, ref string resultMessage, ref int ret, ref AttrObject tmpNode, Transaction trans, int propertysource, string strSource, string htmltags)
		{
			// A null tmpNode here means the name is already taken, and nothing further is written.
			// Any exception is logged and rethrown, so the caller does not commit the
			// transaction.
			try
			{
				AttrObject tmpMO = null;
				//START NODE EINFÜGEN
				tmpNode = insertNode(nodename, trans, user, strSource);
				if (tmpNode == null)
				{
					resultMessage = "Node with this name already exists";
				}
				else
				{
					// CIs are written only when group assignment returns 0; a non-zero result
					// skips InsertCIs and is handed back as ret.
					ret = SetNodeGroup((Guid)tmpNode[1], cc, loc, dep, fg, groupid, trans, user);
					if (ret == 0)
					{
						ret = InsertCIs((Guid)tmpNode[1], aspparams, trans, user, true, propertysource, ref tmpMO, htmltags);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log.Error("insertNodeAll (" + ex.Message + ")");
				throw;
			}
		}

		private static void editNodeAll(User user, NameValueCollection aspparams, string nodename, string cc, string loc, string dep, string fg, ref int ret, ref AttrObject tmpNode, Transaction trans, int tmpNodeId, int propertysource, string htmltags)
		{
			// Renames the node, then updates its groups; CIs are edited only when that returns 0,
			// using the id read from attribute 1 of the edited node.
			tmpNode = editNode(tmpNodeId, nodename, trans, user);
			ret = EditNodeGroup(tmpNodeId, cc, loc, dep, fg, trans, user);

			if (ret == 0)
			{
				ret = EditCIs((int)tmpNode[1], aspparams, trans, user, propertysource, htmltags);
			}
		}

		/// <summary>
		/// Adds the node to each group whose id string is non-empty. Each call overwrites result,
		/// so the last one wins: if cc gives 3 and loc gives 0, the method returns 0. A null
		/// argument or a non-numeric id throws.
		/// </summary>
		public static int SetNodeGroup(Guid nodeguid, string cc, string loc, string dep, string fg, string groupid, Transaction trans, User user)
		{
			int result = 0;
			if (cc.Length > 0)
			{
				result = SharedBuffer.CreateNodeGroup(nodeguid, Convert.ToInt32(cc), trans, user);
			}
			if (loc.Length > 0)
			{
				result = SharedBuffer.CreateNodeGroup(nodeguid, Convert.ToInt32(loc), trans, user);
			}
			if (dep.Length > 0)
			{
				result = SharedBuffer.CreateNodeGroup(nodeguid, Convert.ToInt32(dep), trans, user);
			}
			if (fg.Length > 0)
			{
				result = SharedBuffer.CreateNodeGroup(nodeguid, Convert.ToInt32(fg), trans, user);
			}
			if (groupid.Length > 0)
			{
				result = SharedBuffer.CreateNodeGroup(nodeguid, Convert.ToInt32(groupid), trans, user);
			}
			return result;
		}

		/// <summary>
		/// Unlike SetNodeGroup, null counts as empty here, each id is passed with the root group it
		/// belongs under, and there is no generic groupid; the last call's result still wins.
		/// </summary>
		public static int EditNodeGroup(int nodeid, string cc, string loc, string dep, string fg, Transaction trans, User user)
		{
			int result = 0;
			if (cc != null && cc.Length > 0)
			{
				result = SharedBuffer.EditNodegroup(nodeid, (int)WM.eO_GROUP_ID_CC, Convert.ToInt32(cc), trans, user);
			}
			if (loc != null && loc.Length > 0)
			{
				result = SharedBuffer.EditNodegroup(nodeid, (int)WM.eO_GROUP_ID_LC, Convert.ToInt32(loc), trans, user);
			}
			if (dep != null && dep.Length > 0)
			{
				result = SharedBuffer.EditNodegroup(nodeid, (int)WM.eO_GROUP_ID_DEPP, Convert.ToInt32(dep), trans, user);
			}
			if (fg != null && fg.Length > 0)
			{
				result = SharedBuffer.EditNodegroup(nodeid, (int)WM.eO_GROUP_ID_FG, Convert.ToInt32(fg), trans, user);
			}
			return result;
		}

		/// <summary>
		/// Creates the node only when GetNodeByName returns 0; otherwise returns null, which
		/// insertNodeAll reads as a name clash.
		/// </summary>
		private static AttrObject insertNode(string nodename, Transaction trans, User user, string strsource)
		{
			AttrObject tmpNode = null;
			int nodeid = SharedBuffer.GetNodeByName(nodename, user);
			if (nodeid == 0)
			{
				return SharedBuffer.InsertNode(nodename, (int)WM.eN_SUBTYPE_NODE_CLASS_SERVER_NM_OBJ, strsource, trans, user);
			}
			return tmpNode;
		}

		private static AttrObject editNode(int id, string nodename, Transaction trans, User user)
		{
			return SharedBuffer.EditNode(id, nodename, trans, user);
		}

		/// <summary>
		/// [info:This method iterates through the Parameterlist and inserts the CIs]
		/// </summary>
		private static int InsertCIs(Guid nodeguid, NameValueCollection aspparams, Transaction trans, User user, bool newmo, int propertysource, ref AttrObject tmpMO, string htmltags)
		{
			// Returns 0 in every case; failures surface only as exceptions. Both dictionaries are
			// passed as null, which internalInsertCI treats as an empty moiddic.
			HybridDictionary updatedproperties = null;
			HybridDictionary moiddic = null;
			if (newmo)
			{
				nodeguid = internalInsertCI(nodeguid, 0, aspparams, updatedproperties, moiddic, trans, user, propertysource, ref tmpMO, htmltags);
			}
			else
			{
				nodeguid = internalInsertCIProp(nodeguid, 0, aspparams, updatedproperties, moiddic, trans, user, propertysource, htmltags);
			}

			return 0;
		}

		/// <summary>
		/// [info:This method iterates through the Parameterlist and inserts the CIs]
		/// </summary>
		private static int InsertCIs(int nodeid, NameValueCollection aspparams, HybridDictionary updatedproperties, HybridDictionary moiddic, Transaction trans, User user, bool newmo, int propertysource, ref AttrObject tmpMO, string htmltags)
		{
			// Addresses the node by id with an empty Guid, which makes internalInsertCI use the
			// id-based CIFactory.Insert; the caller's dictionaries are passed through.
			Guid nodeguid = Guid.Empty;
			if (newmo)
			{
				nodeguid = internalInsertCI(nodeguid, nodeid, aspparams, updatedproperties, moiddic, trans, user, propertysource, ref tmpMO, htmltags);
			}
			else
			{
				nodeguid = internalInsertCIProp(nodeguid, nodeid, aspparams, updatedproperties, moiddic, trans, user, propertysource, htmltags);
			}

			return 0;
		}

		/// <summary>
		/// [info:This method iterates through the Parameterlist and inserts the CIs]
		/// </summary>
		private static Guid internalInsertCI(Guid nodeguid, int nodeid, NameValueCollection aspparams, HybridDictionary updatedproperties, HybridDictionary moiddic, Transaction trans, User user, int propertysource, ref AttrObject tmpMO, string htmltags)
		{
			Guid subtypeid = new Guid();
			NameObjectCollectionBase.KeysCollection keysParameters = aspparams.Keys;
			HybridDictionary convertedsubtypes = new HybridDictionary();
			foreach (string k in keysParameters)
			{
				// Only keys shaped sys_<int>_<x> with a value other than "", "*" or "0" are used.
				// Example: sys_12_3 = "abc" gives subtype 12 and property 3, while sys_value1 has
				// one underscore and sys_12_3_unit has four parts, so both are skipped.
				string[] parentsplitarr = k.Split('_');
				int _trashButton;
				if (k.Length > 6 &&
				   parentsplitarr.GetUpperBound(0) == 2 &&
				   aspparams.Get(k) != "*" &&
				   aspparams.Get(k) != "" &&
				   k.Substring(0, 4) == "sys_" &&
				   aspparams.Get(k) != "0" &&
					Int32.TryParse(parentsplitarr[1], out _trashButton))
				{
					int cisubtypeidparent = Convert.ToInt32(parentsplitarr[1]);
					// With no moiddic entries, the first key seen for a subtype creates its
					// managed object, and later keys reuse it through convertedsubtypes. When
					// moiddic has entries nothing is created and convertedsubtypes stays empty, so
					// no properties are written either.
					if (moiddic == null || moiddic.Count == 0)
					{
						if (!convertedsubtypes.Contains(cisubtypeidparent))
						{
							string value1 = "";
							string value2 = "";
							string alias_ = "";
							if (aspparams.Get("sys_value1") != "" && aspparams.Get("sys_value1") != null)
							{
								value1 = aspparams.Get("sys_value1");
							}
							if (aspparams.Get("sys_value2") != "" && aspparams.Get("sys_value2") != null)
							{
								value2 = aspparams.Get("sys_value2");
							}
							if (aspparams.Get("sys_alias") != "" && aspparams.Get("sys_alias") != null)
							{
								alias_ = aspparams.Get("sys_alias");
							}
							// The object's value and start text come from the subtype's _1 and _2
							// parameters, which are also written as properties below.
							string value = aspparams.Get("sys_" + cisubtypeidparent + "_" + "1");
							string starttext = aspparams.Get("sys_" + cisubtypeidparent + "_" + "2");
							// An empty nodeguid selects the id-based overload, which also takes
							// value1, value2 and alias; the Guid overload does not.
							if (nodeguid == Guid.Empty)
							{
								subtypeid = CIFactory.Insert(nodeid, cisubtypeidparent, value, starttext, value1, value2, alias_, trans, propertysource, ref tmpMO);
							}
							else
							{
								subtypeid = CIFactory.Insert(nodeguid, cisubtypeidparent, value, starttext, trans, propertysource, ref tmpMO);
							}
							convertedsubtypes.Add(cisubtypeidparent, subtypeid); //map between given cisubtypeid and newly generated subtypeid
						}
					}
					if (convertedsubtypes.Contains(cisubtypeidparent))
					{
						// The unit comes from the key's _unit parameter; a missing one converts to
						// 0 and non-numeric text throws.
						int propertyindex = Convert.ToInt32(parentsplitarr[2]);
						insertNewProperty((Guid)convertedsubtypes[cisubtypeidparent], propertyindex, aspparams.Get(k), Convert.ToInt32(aspparams.Get(k + "_unit")), trans, user, propertysource, htmltags);
					}
				}
			}
			return nodeguid;
		}

		private static Guid internalInsertCIProp(Guid nodeguid, int nodeid, NameValueCollection aspparams, HybridDictionary updatedproperties, HybridDictionary moiddic, Transaction trans, User user, int propertysource, string htmltags)
		{
			NameObjectCollectionBase.KeysCollection keysparams = aspparams.Keys;
			foreach (string k in keysparams)
			{
				// Keys recorded by myEditCIs are skipped, so only posted properties the edit did
				// not handle are added, under the subtype id taken from the key; updatedproperties
				// is dereferenced, so it cannot be null here.
				if (!updatedproperties.Contains(k))
				{
					string[] parentsplitarr = k.Split('_');
					int _trashButton;
					if (k.Length > 6 &&
					   parentsplitarr.GetUpperBound(0) == 2 &&
					   aspparams.Get(k) != "*" &&
					   aspparams.Get(k) != "" &&
					   k.Substring(0, 4) == "sys_" &&
					   aspparams.Get(k) != "0" &&
						Int32.TryParse(parentsplitarr[1], out _trashButton))
					{
						int subtypeid = Convert.ToInt32(parentsplitarr[1]);
						int propertyindex = Convert.ToInt32(parentsplitarr[2]);
						insertNewProperty(subtypeid, propertyindex, aspparams[k], Convert.ToInt32(aspparams[k + "_unit"]), trans, user, propertysource, htmltags);
					}
				}
			}
			return nodeguid;
		}

		private static int EditCIs(int nodeid, NameValueCollection aspparams, Transaction trans, User user, int propertysource, string htmltags)
		{
			// Subtypes come from the comma-separated SUBTYPES parameter ("4,7" gives two entries),
			// else the single sys_moid value, else one empty entry that myEditCIs reads as subtype
			// 0.
			String[] subtypearr;
			String subtype = aspparams.Get(SUBTYPES);
			if (!String.IsNullOrEmpty(subtype))
			{
				subtypearr = subtype.Split(',');
			}
			else if (!String.IsNullOrEmpty(aspparams.Get(SYS_MO)))
			{
				subtypearr = new String[] { aspparams.Get(SYS_MO) };
			}
			else
			{
				subtypearr = new String[] { "" };
			}
			return myEditCIs(nodeid, aspparams, subtypearr, trans, user, propertysource, htmltags);
		}

		private static bool findNodebyProperty(int ppropertyid, string pidentifier, out int pnodeid)
		{
			bool result = false;
			pnodeid = 0;
			try
			{
				// Two lookups in a row: the property value finds the managed object, then the
				// object finds its node. A null identifier returns false with pnodeid 0.
				if (pidentifier != null)
				{
					int mo;
					result = findMobyProperty(ppropertyid, pidentifier, out mo);
					if (result)
					{
						result = getNodebyMoid(mo, out pnodeid);
					}
				}
				return result;
			}
			catch (Exception ee)
			{
				throw ee;
			}
		}

		private static bool getNodebyMoid(int pmoid, out int pnodeid)
		{
			bool result = false;
			pnodeid = 0;
			// Opens its own connection and reads only the node reference of subtypes whose
			// WM.eO_SUBTYPE_MO equals pmoid; exactly one match is needed, so zero or several give
			// false.
			Server srv = Common.Connect();
			SBSubtype sbscls = SBSubtype.connect(srv);
			AttrGetFilter af2 = new AttrGetFilter(1, (int)WM.eT_SUBTYPE_NODE_REF);
			AttrCndFilter obj3 = new AttrCndFilter();
			obj3[WM.eO_SUBTYPE_MO].eq(pmoid);
			AttrVector vsubtypes = new AttrVector();
			vsubtypes = sbscls.get_objects(0, af2, obj3);
			if (vsubtypes.size() == 1)
			{
				pnodeid = (int)((AttrObject)vsubtypes[0])[WM.eT_SUBTYPE_NODE_REF];
				result = true;
			}
			return result;
		}


		public static bool findMobyProperty(int ppropertyid, string pidentifier, out int pmo)
		{
			Server srv = Common.Connect();
			bool result = false;
			pmo = 0;
			try
			{
				//find if mo exists and if true assign id
				SBSubtypeProp sbspcls = SBSubtypeProp.connect(srv);


				int i = 0;
				AttrGetFilter gf = new AttrGetFilter(i, new ValueType[1] { WM.eT_SUBTYPEPROP_ID_REF });
				AttrVector vpropertys = new AttrVector();
				AttrCndFilter obj2 = new AttrCndFilter();
				// Matches on both property id and value; only a single match succeeds, so two
				// objects sharing one identifier value count as not found.
				obj2[WM.eP_SUBTYPEPROP_ID_REF].eq(ppropertyid);
				obj2[WM.eP_SUBTYPEPROP_VALUE].eq(pidentifier);
				vpropertys = sbspcls.get_objects(0, gf, obj2);
				if (vpropertys.size() == 1)
				{
					pmo = (int)((AttrObject)vpropertys[0])[WM.eT_SUBTYPEPROP_ID_REF];
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ee)
			{
				throw ee;
			}
			return result;
		}

		private static int EditCIs(int nodeid, NameValueCollection aspparams, string subtype, Transaction trans, User user, int propertysource, string htmltags)
		{
			// Wraps one subtype in an array; an empty string becomes subtype 0 in myEditCIs.
			String[] subtypearr = new String[] { subtype };
			return myEditCIs(nodeid, aspparams, subtypearr, trans, user, propertysource, htmltags);
		}

		/// <summary>
		/// [Desc:iterates through cis of a given node and edits each parameter within classarr of editparams]
		/// </summary>
		private static int myEditCIs(int nodeid, NameValueCollection aspparams, String[] classarr, Transaction trans, User user, int propertysource, string htmltags)
		{
			// For each requested subtype, scans the node's managed objects of that subtype and
			// compares each stored property with the posted sys_<mo>_<property> value. Each key
			// handled here is recorded in updatedProperties, and InsertCIs then adds any remaining
			// posted properties. subidhybrid doubles as moiddic, which with newmo false routes to
			// internalInsertCIProp; ret is always 0.
			HybridDictionary subidhybrid = new HybridDictionary();
			HybridDictionary updatedProperties = new HybridDictionary();
			int ret = 0;
			AttrVector vNodedata = SharedBuffer.GetNodedatabyID(nodeid, user);
			foreach (string c in classarr)
			{
				int subtypeclass;
				if (c == "")
				{
					subtypeclass = 0;
				}
				else
				{
					subtypeclass = Convert.ToInt32(c);
				}
				foreach (AttrObject nodedata in vNodedata)
				{
					foreach (AttrObject mo in (AttrVector)nodedata[WM.eT_SUBTYPEPROP_ID_REF])
					{
						if ((int)mo[1] == subtypeclass)
						{
							if (!subidhybrid.Contains(subtypeclass))
							{
								subidhybrid.Add(subtypeclass, mo[1]);
							}
							foreach (AttrObject pp in (AttrVector)mo[(int)WM.eN_SUBTYPE_PROP])
							{
								String key = "sys_" + mo[1] + "_" + pp[WM.eP_SUBTYPEPROP_ID_REF];
								string a = pp[WM.eP_SUBTYPEPROP_VALUE].ToString();
								// A missing _unit parameter converts to unit 0.
								int b = Convert.ToInt32(aspparams.Get(key + "_unit"));

								// Properties with another source are neither edited nor recorded,
								// so a posted value for one is later inserted as a new property.
								if ((int)pp[WM.eT_SUBTYPEPROP_PROPERTYSOURCE] == propertysource && aspparams[key] != "")
								{
									// An unchanged value is recorded without an edit, which still
									// keeps it from being inserted again.
									if (aspparams[key] != null && aspparams[key].ToString() != a)
									{
										editProperty((int)pp[1], (int)pp[WM.eP_SUBTYPEPROP_ID_REF], aspparams.Get(key), b, trans, user, htmltags);
									}
									if (!updatedProperties.Contains(key))
									{
										updatedProperties.Add(key, key);
									}
								}
							}
						}
					}
				}
			}
			AttrObject atmpMO = null;
			InsertCIs(nodeid, aspparams, updatedProperties, subidhybrid, trans, user, false, propertysource, ref atmpMO, "");
			return ret;
		}

		static int insertNewProperty(Guid subtype, int propclass, string value, int unit, Transaction trans, User user, int propertysource, string htmltags)
		{
			AttrObject obj;
			// Builds the property object and queues its creation in the transaction; the result is
			// always 0.
			internalProperty(propclass, subtype, value, unit, user, propertysource, out obj, htmltags);
			trans.create(obj);
			return 0;
		}

		static int insertNewProperty(int subtype, int propclass, string value, int unit, Transaction trans, User user, int propertysource, string htmltags)
		{
			AttrObject obj;
			// The int overload builds through the int internalProperty, which also stamps the user
			// data reference and the current time.
			internalProperty(propclass, subtype, value, unit, user, propertysource, out obj, htmltags);
			trans.create(obj);
			return 0;
		}

		static int editProperty(int propertyid, int propclass, string value, int unit, Transaction trans, User user, string htmltags)
		{
			AttrObject obj;
			// Targets the record whose attribute 1 equals propertyid, built with no subtype
			// reference and the fixed value 2 as propertysource, whatever source the caller used.
			AttrCndFilter obj3cnf = new AttrCndFilter();
			obj3cnf[1].eq(propertyid);
			int id = 2;
			internalProperty(propclass, Guid.Empty, value, unit, user, id, out obj, htmltags);
			System.Console.WriteLine(obj.ToString());
			trans.set(obj, obj3cnf);
			return 0;
		}

		static void internalProperty(int propclass, Guid subtype, string value, int unit, User user, int propertysource, out AttrObject obj, string htmltags)
		{
			// VALUE holds the sanitised text plus the unit text, while INTVALUE holds a typed
			// form: a date string, a raw number converted from the unit, or the text itself.
			// Example: "5" gives VALUE "5" followed by that unit's text and INTVALUE
			// GetRawValue(5.0, unit).
			obj = new AttrObject();
			obj.ObjectType = WM.eqSubtypeProperyClass;

			value = Utils.checkParameter(value, htmltags); // fix for 65536 memory error

			double i;
			CLProperty propertycls = new CLProperty();
			propertycls.SetId(propclass);
			obj[WM.eP_SUBTYPEPROP_VALUE] = value + propertycls.GetPropertyUnit(unit);
			// An empty Guid, as sent by editProperty, leaves the subtype reference off the object.
			if (subtype != Guid.Empty)
			{
				obj[WM.eT_SUBTYPEPROP_ID_REF] = subtype;
			}
			obj[WM.eP_SUBTYPEPROP_ID_REF] = propclass;
			if (Common.IsDateProperty(propclass))
			{
				// An 8-character date goes through GetFormattedDate. Other lengths are parsed for
				// the user. The "HH" format is a 24-hour clock.
				if (value.Length == 8)
				{
					obj[WM.eP_SUBTYPEPROP_INTVALUE] = Common.GetFormattedDate(value);
				}
				else
				{
					obj[WM.eP_SUBTYPEPROP_INTVALUE] = Common.GetDBDate(value, user).ToString("yyyy-MM-dd HH:mm:ss");
				}
			}
			else if (Double.TryParse(value, out i))
			{
				obj[WM.eP_SUBTYPEPROP_INTVALUE] = propertycls.GetRawValue(Convert.ToDouble(value), unit);
			}
			else
			{
				obj[WM.eP_SUBTYPEPROP_INTVALUE] = value;
			}
			obj[WM.eT_SUBTYPEPROP_PROPERTYSOURCE] = propertysource;
		}

		static void internalProperty(int propclass, int subtype, string value, int unit, User user, int propertysource, out AttrObject obj, string htmltags)
		{
			// Unlike the Guid overload, it always sets the subtype reference, sends every date
			// through GetDBDate whatever its length, and also stamps the user data reference and
			// the current time.
			obj = new AttrObject();
			obj.ObjectType = WM.eqSubtypeProperyClass;

			value = Utils.checkParameter(value, htmltags); // fix for 65536 memory error

			double i;
			CLProperty propertycls = new CLProperty();
			propertycls.SetId(propclass);
			obj[WM.eP_SUBTYPEPROP_VALUE] = value + propertycls.GetPropertyUnit(unit);
			obj[WM.eT_SUBTYPEPROP_ID_REF] = subtype;
			obj[WM.eP_SUBTYPEPROP_ID_REF] = propclass;
			if (Common.IsDateProperty(propclass))
			{
				obj[WM.eP_SUBTYPEPROP_INTVALUE] = Common.GetDBDate(value, user).ToString("yyyy-MM-dd HH:mm:ss");
			}
			else if (Double.TryParse(value, out i))
			{
				obj[WM.eP_SUBTYPEPROP_INTVALUE] = propertycls.GetRawValue(Convert.ToDouble(value), unit);
			}
			else
			{
				obj[WM.eP_SUBTYPEPROP_INTVALUE] = value;
			}
			obj[WM.eT_SUBTYPEPROP_PROPERTYSOURCE] = propertysource;
			obj[WM.eP_SUBTYPEPROP_USERDATAREF] = user.Userdataref;
			obj[WM.eP_SUBTYPEPROP_MODDATE] = DateTime.Now;
		}
	}
}

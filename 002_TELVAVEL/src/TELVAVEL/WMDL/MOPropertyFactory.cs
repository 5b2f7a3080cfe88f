using System;
using System.Web;
using NMDB;
using TELVAVEL.WMDL.ERM;
using System.Collections.Generic;
using Common=TELVAVEL.WMDL.Common;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Implements methods for getting managed object properties out of the NMDB.
	/// </summary>
	public class MOPropertyFactory: AbstractDataObjectFactory
	{	
		private const int P_NODE_NAME = 36968;

		/// <summary>
		/// The generic CRUD members are not supported by this factory and always throw; use the
		/// specific methods below.
		/// </summary>
		public override AbstractDataObject Get(int id)
		{
			throw new Exception("Method not implemented");
		}

		public override void Insert(AbstractDataObject data)
		{
			throw new Exception("Method not implemented");
		}


		public override void Update(AbstractDataObject data)
		{
			throw new Exception("Method not implemented");
		}

		public override void Delete(AbstractDataObject data)
		{
			throw new Exception("Method not implemented");
		}

		/// <summary>
		/// Returns all managed objects of the select managed object type with its properties.
		/// </summary>
		/// <param name="managedObjectType">Represents the managed object type.</param>
		/// <param name="source">Represents the source type.</param>
		/// <param name="listId">Represents the listId. In case of saved lists.</param>
		/// <param name="user">The user.</param>
		/// <param name="filter">The flag searches in the links.</param>
		/// <param name="search">The flag indicates serach properies or localtions.</param>
		/// <param name="propertySearchId">Represents the SearchParamId.</param>
		/// <param name="nodes">Represents a node list.</param>
		/// <param name="filternodetype">Represents the node type for the filter.</param>
		/// <param name="filtersite">Represents node list serachted at the locations/subnet.</param>
		/// <returns>SBDataViewE A NMDB Object containing attributes and values of managed objects search for.</returns>
		public SBDataViewE GetAll(int managedObjectType, Common.Source source, int listId, User user,bool filter, bool search, int propertySearchId, List<int> nodes, int filternodetype, List<int> filtersite)
		{		
			// Each call creates a new SbManagedObjectFactory bound to the given user, so results
			// follow that user's context.
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetManagedObjectListWithProperties(managedObjectType, source, listId, filter, search, propertySearchId, nodes,filternodetype, filtersite);
		}

		/// <summary>
		/// Returns all properties beloging to the network node and the managed object class selected.
		/// </summary>
		/// <param name="nodeId">The node id.</param>
		/// <param name="moClass">Represents the managed object type.</param>
		/// <param name="user">The user.</param>
		/// <returns>NMDB.SBDataViewE A NMDB Object containing all attributes and properties.</returns>
		public SBDataViewE GetNodeAndMOCProperties(int nodeId, int moClass, User user) 
		{
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetNodeAndMOCProperties(nodeId, moClass);
		}


		/// <summary>
		/// Returns the properties of the managed object class selected.
		/// </summary>
		/// <returns>NMDB.SBDataViewE A NMDB Object containing all attributes and properties.</returns>
		public SBDataViewE GetNodeAndMOCProperties(int moClass, User user) 
		{

			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetNodeAndMOCProperties(moClass);

		}

		/// <summary>
		/// Returns all properties beloging to the network node and the managed object class selected.
		/// </summary>
		/// <remarks>
		/// Like GetNodeAndMOCProperties method. Only other ordering due to list view.
		/// </remarks>
		/// <param name="nodeId">The node id.</param>
		/// <param name="moClass">Represents the managed object type.</param>
		/// <param name="user">The user.</param>
		/// <returns>NMDB.SBDataViewE A NMDB Object containing all attributes and properties.</returns>
		public SBDataViewE GetNodeAndMOCProperties4List(int nodeId, int moClass, User user) 
		{
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetNodeAndMOCProperties4List(nodeId, moClass);
		}


		/// <summary>
		/// Returns the properties of the managed object class selected, ordered for a list view.
		/// </summary>
		/// <returns>NMDB.SBDataViewE A NMDB Object containing all attributes and properties.</returns>
		public SBDataViewE GetNodeAndMOCProperties4List(int moClass, User user) 
		{		
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetNodeAndMOCProperties4List(moClass);

		}


		/// <summary>
		/// Delete a managed object.  
		/// </summary>
		/// <param name="id">The managed object id.</param>
		/// <param name="userdataref">The userdataref.</param> 
		public void DeleteManagedObject(int id, int userdataref)
		{
			// Deletion runs in three steps: mark relations deleted, delete properties, then delete
			// the object; the object is removed last so its relations and properties are handled
			// while it still exists.
			ErmCirelationFactory erm_cirelation_fact = new ErmCirelationFactory();
			AttrCndFilter cnd = new AttrCndFilter();
			AttrCndFilter cnd1 = new AttrCndFilter();
			cnd1[10738].eq(id); // source ref
			cnd1[10739].eq(Common.CIType.ManagedObject); // source ci type ref

			AttrCndFilter cnd2 = new AttrCndFilter();
			cnd2[10740].eq(id); // target ref
			cnd2[10741].eq(Common.CIType.ManagedObject); // target ci type ref
			
			// Matches relations where the managed object is either source or target; the deleted
			// filter is added after the OR so already deleted relations are skipped.
			cnd = cnd1.OR(cnd2);
			cnd[4].eq(0); // deleted
			
			// A count of 0 fetches all matching relations.
			ErmCirelation[] cirelation_list = erm_cirelation_fact.GetCirelationListAsArray(0, cnd);
			foreach(ErmCirelation cirelation in cirelation_list)
			{			
				// Relations are soft deleted through Update with the acting user and source set,
				// not removed.
				cirelation.Userref = userdataref;
				cirelation.Source = (int)Common.Source.CMDBSource_NODELETE;
				cirelation.Deleted = true;
                erm_cirelation_fact.Update(cirelation);
			}
		
			// delete properties
			NMSubtypePropFactory nm_subtype_prop_fact = new NMSubtypePropFactory();		
			cnd = new AttrCndFilter();							
			cnd[1569].eq(id); // nmsubtyperef
			NMSubtypeProp[] properties = nm_subtype_prop_fact.GetNMSubtypePropListAsArray(0, cnd);
			// Set after a successful delete and reset for each property, so a failed delete of any
			// property aborts the deletion.
			bool deleted_properies = false;
			foreach(NMSubtypeProp nm_subtype_prop in properties)
			{
				deleted_properies = false;
				nm_subtype_prop.Nmuserdataref = userdataref;
				nm_subtype_prop.Nmdate = DateTime.Now;
				nm_subtype_prop.Nmsource = (int)Common.Source.CMDBSource_NODELETE;
                try
                {
                    nm_subtype_prop_fact.Delete(nm_subtype_prop);
                    deleted_properies = true;
                }
                catch (Exception exc)
                {
                    // A failure of this property's delete aborts the whole operation with a new
                    // exception; the original is only logged.
                    if (!deleted_properies)
                    {
                        Logger.Log.Error("Failed to delete property " +
                            nm_subtype_prop.Nmpropertyref, exc);
                        throw new Exception("Failed to delete property");
                    }
                    else
                    {
                        Logger.Log.Error("Failed to write property history " +
                            nm_subtype_prop.Nmpropertyref, exc);
                    }
                }
			}

			// delete object itself
			NMSubtypeFactory nm_subtype_fact = new NMSubtypeFactory();
            // Only the id is used to fetch the object; the type of the result is not checked
            // before its fields are set.
            NMSubtype nm_subtype = nm_subtype_fact.GetNMSubtype(id);
			nm_subtype.Nmmoduser = userdataref;
			nm_subtype.Nmmoddate = DateTime.Now;
			nm_subtype.Nmsource = (int)Common.Source.CMDBSource_NODELETE;
            // The flag does not carry over from the property loop, so a failed delete of the
            // object is rethrown.
            deleted_properies = false;
            try
            {
                nm_subtype_fact.Delete(nm_subtype);
                deleted_properies = true;
            }
            catch (Exception exc)
            {
                if (!deleted_properies)
                {
                    Logger.Log.Error("Failed to delete Managed Object",
                        exc);
                    throw new Exception("Failed to delete Managed Object");
                }
                else
                {
                    Logger.Log.Error("Failed to write Managed Object history", exc);
                }
            }
		}	


		/// <summary>
		/// Delete a  property.  
		/// </summary>
		/// <param name="id">The nmsubtypeprop id.</param>
		/// <param name="userdataref">The userdataref.</param> 
		public void DeleteProperty(int id, int userdataref)
		{
			NMSubtypePropFactory nm_subtype_prop_fact = new NMSubtypePropFactory();
			// Stamps user, time and source before deleting so the delete records who removed the
			// property.
			NMSubtypeProp nm_subtype_prop = nm_subtype_prop_fact.GetNMSubtypeProp(id);
			nm_subtype_prop.Nmuserdataref = userdataref;
			nm_subtype_prop.Nmdate = DateTime.Now;
			nm_subtype_prop.Nmsource = (int)Common.Source.CMDBSource_NODELETE;
            try
            {
                nm_subtype_prop_fact.Delete(nm_subtype_prop);
            }
            catch (Exception exc)
            {
                Logger.Log.Error("Failed to delete property "+
                    nm_subtype_prop.Nmpropertyref, exc);
                // Unlike DeleteManagedObject, every failure here is rethrown, with the original
                // exception only in the log.
                throw new Exception("Failed to delete property");
            }
		}

		/// <summary>
		/// Returns all managed objects of the managed object type of a network node
		/// together with their properties.
		/// </summary>
		/// <param name="nodeId">Represents the network node id.</param>
		/// <param name="mo">Represents the managed object type.</param>
		/// <param name="user">The user.</param>
		public List<NodeDetail> GetUserMOAndProps4Node(ref int nodeId, int mo, User user) 
		{
			// nodeId is passed by reference, so the call may change the caller's value.
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetUserMOAndProps4Node(ref nodeId, mo);
		}

		/// <summary>
		/// Returns all managed object properties which should be mapped to the node name.
		/// </summary>
		/// <param name="user">The user.</param>
		public Dictionary<string,int> GetMappedNamePropertyId(User user)
		{
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetMappedNamePropertyId();
		}

		/// <summary>
		/// Returns all key properties which should be mapped to the node name for one MO.
		/// </summary>
		/// <param name="moClass">The mo class.</param>
		/// <param name="user">The user.</param>
		public Dictionary<string, int> GetMappedNamePropertyId4List(int moClass,  User user)
		{
			return new TELVAVEL.WMDL.SB.SbManagedObjectFactory(user).GetMappedNamePropertyId4List(moClass);
		}

		public MOPropertyFactory()
		{
		}
	}
}

/*
 * Adds person-level lookups to the userdata record: parameters read through the ERM userpar
 * factory and contact groups read from the userdata buffer. Both start from the record's id.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	internal abstract partial class AbstractSbUserdata
	{
		// Contact groups of the person: AttrObjects with id and name.
		private const int P_CONTACTGROUPS = 37218;

		/// <summary>
		/// The person's parameters (all modules): id, name and value.
		/// </summary>
		public List<IdNameStrValueItem> GetParameters(AttrObject userdata)
		{
			List<IdNameStrValueItem> l = new List<IdNameStrValueItem>();
			AttrCndFilter cnd = new AttrCndFilter();
			// Uses only userdata[1], which is why ParameterList can pass an object holding just
			// the id.
			cnd[Ids.A_Userdataref].eq(Convert.ToInt32(userdata[1]));
			foreach (TELVAVEL.WMDL.ERM.ErmUserpar par in new TELVAVEL.WMDL.ERM.ErmUserparFactory().GetUserparList(0, cnd))
			{
				IdNameStrValueItem item = new IdNameStrValueItem();
				item.id = par.Moduleref;
				item.name = par.Parname;
				item.value = par.Parvalue;
				l.Add(item);
			}
			return l;
		}

		public List<IdNameStrValueItem> ParameterList
		{
			get
			{
				AttrObject me = new AttrObject();
				me[1] = _id;
				return GetParameters(me);
			}
		}

		public List<IdNameItem> ContactGroupList
		{
			get
			{
				List<IdNameItem> l = new List<IdNameItem>();
				AttrObject me = SBUserData.connect(Common.Connect()).get_object(_id);
				// A missing object, or an attribute that is not an AttrVector, yields an empty
				// list, not null.
				AttrVector groups = me == null ? null : me[P_CONTACTGROUPS] as AttrVector;
				if (groups == null) return l;
				foreach (AttrObject g in groups)
				{
					IdNameItem item = new IdNameItem();
					item.id = Convert.ToInt32(g[1]);
					item.name = Convert.ToString(g[16]);
					l.Add(item);
				}
				return l;
			}
		}
	}
}

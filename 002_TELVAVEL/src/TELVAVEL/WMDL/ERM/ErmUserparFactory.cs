/*
 * Reads and writes user parameter records of object type 9605, turning each returned AttrObject
 * into an ErmUserpar through SetNMDBObject. Single-parameter lookup, save and remove all build the
 * same condition on parameter name, module reference and user data reference. Every method except
 * GetUserpar logs a failure and then rethrows. The query and save methods wrap the failure in a
 * new Exception whose message names the operation.
 */
using System;
using System.Collections.Generic;
using static TELVAVEL.WMDL.Common;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmUserparFactory.
	/// </summary>
	internal class ErmUserparFactory:AbstractErmFactory
	{
		public ErmUserparFactory() {}   

		public ErmUserpar GetUserpar(int id)
		{
			ErmUserpar userpar = new ErmUserpar();
			// The new object is handed to the inherited Get and then returned as is.
			this.Get(id, userpar);
			return userpar; 
		}

		public List<ErmUserpar> GetUserparList(int count, AttrCndFilter cnd)
		{
			List<ErmUserpar> userparList = new List<ErmUserpar>();
			try
			{
				AttrGetFilter gf = new AttrGetFilter();
				gf.Top = count;
				gf.ObjectType = 9605;

				AttrVector objArr = this.m.get(gf, cnd);
				foreach(AttrObject obj in objArr)
				{
					ErmUserpar userpar = new ErmUserpar();
					userpar.SetNMDBObject(obj);
					userparList.Add(userpar);
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception",e);	
				throw new Exception("Error in getting user parameters.", e);
			}
			return userparList;
		}

		public ErmUserpar[] GetUserparListAsArray(int count, AttrCndFilter cnd)
		{
			ErmUserpar[] userparList = null;
			try
			{
				AttrGetFilter gf = new AttrGetFilter();
				gf.Top = count;
				gf.ObjectType = 9605;

				AttrVector objArr = this.m.get(gf, cnd);
				// The array is sized from the result count before filling, so an empty result
				// gives an empty array. A null return cannot happen, because every failure ends in
				// a throw.
				userparList = new ErmUserpar[objArr.Count];
				int cIdx = 0;
				foreach(AttrObject obj in objArr)
				{
					ErmUserpar userpar = new ErmUserpar();
					userpar.SetNMDBObject(obj);
					userparList[cIdx] = userpar;
					cIdx++;
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception",e);	
				throw new Exception("Error in getting user parameters.", e);
			}
			return userparList;
		}

		public string GetParameter(int moduleref, int userdataref, string parname)
		{
			string retVal = string.Empty;
			try
			{
				AttrGetFilter gf = new AttrGetFilter();

				gf.ObjectType = 9605;

				AttrCndFilter cnd = new AttrCndFilter();

				cnd[Ids.A_Parname].eq(parname);
				cnd[Ids.A_Moduleref].eq(moduleref);
				cnd[Ids.A_Userdataref].eq(userdataref);

				AttrVector av = this.m.get(gf, cnd);
				
				
				AttrObject el = new AttrObject();

				// Only the first match is read. With no match the result is string.Empty, the same
				// value a stored empty parameter would give.
				if (av.Count > 0)
				{
					el = (AttrObject)av[0];	
						
					retVal = el[Ids.N_Parvalue].ToString();
				}
			}
			catch(Exception e)
			{
				Log.Error("Exception",e);				
				throw new Exception("Error in getting user parameter "+ parname, e);
			}
			return retVal;	
		}

		public virtual void Save(ErmUserpar data)	
		{
			try
			{
				AttrGetFilter gf = new AttrGetFilter();

				gf.ObjectType = 9605;

				AttrCndFilter cnd = new AttrCndFilter();

				cnd[Ids.A_Parname].eq(data.Parname);
				cnd[Ids.A_Moduleref].eq(data.Moduleref);
				cnd[Ids.A_Userdataref].eq(data.Userdataref);

				AttrVector av = this.m.get(gf, cnd);
				
				
				AttrObject obj = new AttrObject();

				// When a record with the same name, module and user already exists, its id is
				// copied into the caller's object so the set below writes onto that record. For
				// example, data with Id 0 that matches stored record 42 is sent with Id 42.
				// Without a match, data keeps its own Id.
				if (av.Count > 0)
				{
					obj = (AttrObject)av[0];	
						
					data.Id = (int)obj[Ids.N_Id];
				}

			this.m.set(data.GetNMDBObject(), true, SCP.denormalize);
			}
			catch(Exception e)
			{
				Log.Error("Exception",e);
				throw new Exception("Error in saving user parameter "+ data.Parname, e);
			}
		}

		public void Remove(ErmUserpar data)	
		{
			try {
			AttrCndFilter cnd = new AttrCndFilter();
			
			cnd[Ids.A_Parname].eq(data.Parname);
			cnd[Ids.A_Moduleref].eq(data.Moduleref);
			cnd[Ids.A_Userdataref].eq(data.Userdataref);

			this.m.del(data.GetNMDBObjectType(), cnd, SCP.denormalize);
			}
			catch(Exception e) 
			{
				Log.Error("Exception",e);				
				throw;
			}
		}
	} // ErmUserparFactory
}

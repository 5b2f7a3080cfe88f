/*
 * Loads history records of object type 9870 from NMDB into Mod_Cirelation objects. The constructor
 * opens one server connection, and every query on the instance reuses it. Both list methods ask
 * for at most count objects that match the condition filter. They fill one Mod_Cirelation per
 * result through SetNMDBObject, and they log and then rethrow any exception.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.History
{
	internal class Mod_CirelationFactory : TELVAVEL.WMDL.ERM.AbstractErmFactory
	{
		private Server _srv;
		
		public Mod_CirelationFactory() 
		{
			_srv = Common.Connect();
		}

		public Mod_Cirelation GetMod_Cirelation( int id ) 
		{
			Mod_Cirelation objMod_Cirelation = new Mod_Cirelation();
			Get( id, objMod_Cirelation );
			return objMod_Cirelation;
		}

		public List<Mod_Cirelation> GetMod_CirelationList( int count, AttrCndFilter cnd ) 
		{
			List<Mod_Cirelation> mods = new List<Mod_Cirelation>();
			try 
			{
				AttrGetFilter af = new AttrGetFilter();
				af.Top = count;
				af.ObjectType = 9870;
				AttrVector hc = _srv.get( af, cnd );
				foreach(AttrObject obj in hc) 
				{
					Mod_Cirelation t = new Mod_Cirelation();
					t.SetNMDBObject(obj);
					mods.Add(t);
				}
			} 
			catch( Exception x ) 
			{
				Log.Error("Exception", x);
				throw;
			}
			return mods;
		}

		public Mod_Cirelation[] GetMod_CirelationListAsArray( int count, AttrCndFilter cnd ) 
		{
			Mod_Cirelation[] mods = null;
			try 
			{
				AttrGetFilter af = new AttrGetFilter();
				af.Top = count;
				af.ObjectType = 9870;
				AttrVector hc = _srv.get( af, cnd );
				// The array is sized from the result count, so an empty result gives a zero-length
				// array.
				mods = new Mod_Cirelation[hc.Count];
				int i = 0;
				foreach(AttrObject obj in hc) 
				{
					Mod_Cirelation t = new Mod_Cirelation();
					t.SetNMDBObject(obj);
					mods[i++] = t;
				}
			} 
			catch( Exception x ) 
			{
				Log.Error("Exception", x);
				throw;
			}
			return mods;
		}
	}
}

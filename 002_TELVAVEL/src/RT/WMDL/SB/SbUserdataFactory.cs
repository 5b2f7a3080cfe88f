/*
 * Looks up userdata records in NMDB and returns them as SbUserdata objects or raw AttrObjects.
 * Instance methods rely on the AbstractSbFactory base, built with the Userdata filter and a user.
 * The static lookups by email, uid, record id (key 1), user reference (key 9484) and parameters
 * each open their own connection via Common.Connect and SBUserData.connect. They turn any
 * exception into null or an empty list. GetUsersByName and GetName label users with a name built
 * by GetFriendlyName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	internal class SbUserdataFactory : AbstractSbFactory
	{
		public SbUserdataFactory( User user )
			: base( Common.Filter.Userdata, user )
		{
		}

		public SbUserdata GetSbUserdata( int id )
		{
			SbUserdata sbUserdatas = new SbUserdata();
			Get( id, sbUserdatas );
			return sbUserdatas;
		}

		public SbUserdata[] GetAllSbUserdataAsArray()
		{
			SbUserdata[] sbUserdatas;
			try
			{
				AttrVector ha = SOF.get_objects( 0 );
				sbUserdatas = new SbUserdata[ ha.Count ];
				int i = 0;
				foreach( AttrObject obj in ha )
				{
					SbUserdata t = new SbUserdata();
					sbUserdatas[ i++ ] = (SbUserdata) t.ConvertObject( obj );
				}
			}
			catch( Exception x )
			{
				Log.Error( "Exception", x );
				throw;
			}
			return sbUserdatas;
		}
		public DataSet GetAllSbUserdataAsDataSet()
		{
			return GetAllAsDataSet( new SbUserdata() );
		}

		
		public SbUserdata[] GetSbUserdataListAsArray( Common.Filter filter, object sid, int start, int count )
		{
			return (SbUserdata[])GetListAsArray( filter, sid, start, count, new SbUserdata() );
		}

		public DataSet GetSbUserdataListAsDataSet( Common.Filter filter, object sid, int start, int count )
		{
			return GetListAsDataSet( filter, sid, start, count, new SbUserdata() );
		}

		///<summary>Returns a Userdataobject with the given email.</summary>
		public static SbUserdata GetUserdataByEmail( string email )
		{
			// Any exception, including a failed connection, yields null, the same result as no
			// match. Each call opens a new connection.
			try
			{
				SbUserdata userData = new SbUserdata();

				Server srv = Common.Connect();
				SBUserData buffer = SBUserData.connect( srv );
				AttrObject obj = new AttrObject();
				// The AttrObject created on the line above is replaced at once by the lookup
				// result.
				obj = buffer.getObjectByEmail( email );

				if( obj == null )
					return null;
				
				userData.SetNMDBObject(obj);
				return userData;
			}
			catch( Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the userdata where the Login (ID) is the same as the UID.
		/// </summary>
		public static SbUserdata GetUserdataByUid( string uid )
		{
			try
			{
				SbUserdata userData = new SbUserdata();
				
				Server srv = Common.Connect();
				SBUserData buffer = SBUserData.connect( srv );
				AttrObject obj = new AttrObject();
				// Matches on the login uid; a null result and any exception both return null.
				obj = buffer.getObjectByUID( uid ); 

				if( obj == null )
					return null;

				userData.SetNMDBObject( obj );
				return userData;
			}
			catch( Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a userdataobject with the specified userdata-id.
		/// </summary>
		public static SbUserdata GetUserdataById( int userdataid )
		{
			try
			{
				SbUserdata userData = new SbUserdata();
				
				Server srv = Common.Connect();
				SBUserData buffer = SBUserData.connect( srv );

				AttrCndFilter cnd = new AttrCndFilter();
				cnd[1].eq(userdataid);					// query for "object" field
				AttrObject obj = new AttrObject();
				AttrVector objs = buffer.get_objects(1,cnd);

				if( objs.Count > 0 )
				{
					obj = (AttrObject)objs[0];
					if( obj == null )
						return null;
					userData.SetNMDBObject( obj );
					return userData;
				}
				else
				{
					return null;
				}
			}
			catch( Exception )
			{
				return null;
			}
		}

		/// <summary>
		/// Returns a userdataobject with the specified user-id.
		/// </summary>
		public static SbUserdata GetUserdataByUserId( int userid )
		{
			try
			{
				SbUserdata userData = new SbUserdata();

				Server srv = Common.Connect();
				SBUserData buffer = SBUserData.connect( srv );

				AttrCndFilter cnd = new AttrCndFilter();
				cnd[9484].eq(userid);					// query for user reference field
				AttrObject obj = new AttrObject();
				AttrVector objs = buffer.get_objects(1,cnd);

				if( objs.Count > 0 )
				{
					obj = (AttrObject)objs[0];
					if( obj == null )
						return null;
					userData.SetNMDBObject( obj );
					return userData;
				}
				else
				{
					// Unlike GetUserdataById, no match gives a new, unfilled SbUserdata rather
					// than null. Null still comes back on an exception or a null first entry, so
					// callers must check for both.
					return new SbUserdata();
				}
			}
			catch( Exception )
			{
				return null;
			}
		}

		///<summary>Returns all userparameters from an user</summary>
		/// <returns><see cref="IdNameStrValueItem"/>-List</returns>
		public static List<IdNameStrValueItem> GetParameters(int id)
		{
			// Never returns null: no match and any exception both give an empty list.
			try
			{
				SbUserdata userData = new SbUserdata();
				
				Server srv = Common.Connect();
				SBUserData buffer = SBUserData.connect( srv );

				AttrCndFilter cnd = new AttrCndFilter();
				cnd[1].eq(id);							// query for "object" field
				AttrObject obj = new AttrObject();
				AttrVector objs = buffer.get_objects(1,cnd);

				if( objs.Count != 0 )
				{
					// The raw first result is handed to the SbUserdata instance, which reads the
					// parameters from it.
					return userData.GetParameters( (AttrObject)objs[0] );
				}
				return new List<IdNameStrValueItem>();
			}
			catch( Exception )
			{
				return new List<IdNameStrValueItem>();
			}
		}

		/// <summary>
		/// Get all users with the given string inside the name
		/// </summary>
		/// <returns>Returns a vector (must be free'd after use) on error an empty vector is returned</returns>
		public AttrVector GetUsersByName( string name, bool isSupporter )
		{
			//
			// surround the query with wildcards
			//
			if( !name.StartsWith( "?" ) &&! name.StartsWith( "*" ) )
				name = "*" + name;
 
			// Together with the check above, this wraps the query in wildcards unless they are
			// already present. "abc" becomes "*abc*", "abc?" becomes "*abc?", and "*abc*" stays
			// unchanged. A null name throws on the first StartsWith call.
			if( !name.EndsWith( "?" ) && !name.EndsWith( "*" ) )
				name = name + "*";
 
			//
			// filter = G
			//
			AttrGetFilter gf = new AttrGetFilter( 
				(int)NMDB.SOType.SBUserData, 
				new ValueType[] {NMDB.UserData.name1, NMDB.UserData.uid, NMDB.UserData.name2} 
				);
 
			//
			// filter = C
			//
			AttrCndFilter cf = new AttrCndFilter();
			cf[NMDB.UserData.name2].plch_match( name );	// where name2 matches the query
			cf[NMDB.UserData.uid].plch_match( name );		// or uid matches the query
			// set_or makes the two matches alternatives, so a user is found if either name2 or uid
			// fits the pattern.
			cf.set_or();							   
 
			//
			// if supporter than filter = C
			//
			if( isSupporter )
			{
				AttrCndFilter cfs = new AttrCndFilter();
				cfs[NMDB.UserData.staffref].neq(0);				// where supporterref not zero
				// AND keeps the name condition and adds the staffref test, limiting results to
				// records with a nonzero staffref.
				cf = cf.AND( cfs );
			}
 
			//
			// get the result
			//
			NMDB.AttrVector userDataMatches = SB.get_objects(gf, cf);

			// Each result gets a Friendly property built from name2, name1 and uid, and the vector
			// is then sorted on it. The values are read with as string, so a missing or non-string
			// attribute arrives as null.
			foreach( NMDB.AttrObject oUser in userDataMatches )
				oUser[(int)NMDB.NMDB_OBJECT_PROPERTIES.Friendly] = GetFriendlyName( oUser[NMDB.UserData.name2] as string, oUser[NMDB.UserData.name1] as string, oUser[NMDB.UserData.uid] as string );
			userDataMatches.sort( new NMDB.ObjectPred( (int)NMDB.NMDB_OBJECT_PROPERTIES.Friendly ) );
			return userDataMatches;
		}

		public string GetName( int id )
		{
			NMDB.AttrGetFilter gf = new NMDB.AttrGetFilter( 0, new ValueType[] { NMDB.BufferSpec.id, NMDB.UserData.name1, NMDB.UserData.name2, NMDB.UserData.uid } );
			// Fetches only the id, both name fields and the uid for the given id, then formats
			// them the same way as GetUsersByName.
			NMDB.AttrObject oUser = SB.get_object( (object)id, gf );
			return GetFriendlyName( oUser[NMDB.UserData.name2] as string, oUser[NMDB.UserData.name1] as string, oUser[NMDB.UserData.uid] as string );
		}

		/// <summary>
		/// lastName and firstName must not be null, since Length is read directly. ("Last",
		/// "First", "login") gives "Last, First", and ("Last", "", "login") gives "Last". ("",
		/// "First", "login") gives "login", so the first name is dropped whenever the last name is
		/// empty.
		/// </summary>
		private string GetFriendlyName( string lastName, string firstName, string login )
		{
			string retStr = "";
			if( lastName.Length > 0 )
			{
				retStr = lastName;
				if( firstName.Length > 0 )
				{
					retStr += ", " + firstName;
				}
			}
			else
				retStr = login;
			return retStr;
		}
	}
}

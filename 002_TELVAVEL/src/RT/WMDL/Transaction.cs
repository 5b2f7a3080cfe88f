using System;
using NMDB;
using log4net;


namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Summary description for Transaction.
	/// </summary>
	public class Transaction
	{
		/// <summary>
		/// Where the changes of a transaction come from.
		/// </summary>
		public enum T_Source { PERSON = 6, IMPORT = 4 }

		private NMDB.Server _srv;
		private NMDB.DBTraceMod _trans;
		private bool isinitialized = false;

		/// <summary>
		/// Constructor for a normal transaction
		/// </summary>
		public Transaction() 
		{
			_srv = NMDB.Server.connect(true);
		}
		/// <summary>
		/// Constructor for the setTCPDefaults transaction
		/// </summary>
		/// <param name="srv">the NMDB.Server instance which is used</param>
		public Transaction(NMDB.Server srv)
		{
			_srv = srv;
		}
		/// <summary>
		/// Constructor for ordininary Transaction init call
		/// </summary>
		/// <param name="userdataref">the userdatastduid</param>
		/// <param name="log"></param>
		public Transaction(NMDB.Server srv, int userdataref, string log)
		{
			_srv = srv;
			initTransaction(userdataref, log);
		}
		/// <summary>
		/// Initializes a transaction with its user context
		/// </summary>
		/// <param name="userdataref">the userdatastduid</param>
		/// <param name="log"></param>
		public void initTransaction(int userdataref, string log)
		{
			_trans = new NMDB.DBTraceMod(_srv, userdataref, 2, log ); 
			isinitialized = true;
		}
		/// <summary>
		/// Initializes a transaction with its user context
		/// </summary>
		/// <param name="userdataref">the userdatastduid</param>
		/// <param name="log"></param>
		public void initTransaction(Int32 source, Int32 userdataref, String log)
		{
			_trans = new NMDB.DBTraceMod( _srv, userdataref, source, log );
			isinitialized = true;
		}
		/// <summary>
		/// Stores an AttrObject within the database
		/// </summary>
		/// <param name="obj">The object to be stored as an AttrObject</param>
		public void create(NMDB.AttrObject obj)
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.create(obj);
		}
		/// <summary>
		/// Modifies an object inside the nmdb database.
		/// </summary>
		/// <param name="obj">Object to store in the db</param>
		public void set(NMDB.AttrObject obj)
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.set(obj);
		}
		/// <summary>
		/// Modifies an object inside the nmdb database.
		/// </summary>
		/// <param name="obj">Object to store in the db</param>
		/// <param name="cnd">condition</param>
		public void set(NMDB.AttrObject obj, NMDB.AttrCndFilter cnd)
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.set(obj, cnd);
		}
		/// <summary>
		/// Deletes an object inside the nmdb database.
		/// </summary>
		/// <param name="obj">Object to delete in the db</param>
		public void del(NMDB.AttrObject obj)
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.del(obj);
		}
		/// <summary>
		/// Deletes objects inside the nmdb database.
		/// </summary>
		/// <param name="objecttype">Objecttype of the objects which have to be deleted</param>
		/// <param name="cnd">filter for the objects</param>
		public void del(int objecttype, NMDB.AttrCndFilter cnd)
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.del(objecttype, cnd);
		}
		/// <summary>
		/// Commits the transaction.
		/// </summary>
		public void commit()
		{
			if( !isinitialized )
				throw new Exception("tried to use uninitialized transaction (Transactioon.cs)");
			_trans.commit((NMDB.SCP)0);
		}
	}
}

/*
 * A base factory holds one NMDB Server, either taken from Common.Connect() or passed in, and sends
 * every read, write and delete through it. Records travel as AbstractErm: the factory asks each
 * record for its object type, id and AttrObject, and hands rows back through SetNMDBObject. Direct
 * writes call the server with SCP.denormalize; traced writes go through a DBTraceMod that records
 * CLSource.GUI as the source.
 */
using System;
using System.Collections.Generic;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Reads, writes and deletes ERM records. The forms with a user and a change text write through
	/// a change-history transaction (DBTraceMod); the forms with a transaction add to it and commit
	/// it only when asked to.
	/// </summary>
	public class AbstractErmFactory
	{
		/// <summary>
		/// One static logger shared by every factory instance; within this class only Get writes to
		/// it.
		/// </summary>
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("WMDL.ERM");

		/// <summary>
		/// The field is public, so callers can replace the server after construction; Manager only
		/// reads it.
		/// </summary>
		public Server m = null;

		public Server Manager
		{
			get { return m; }
		}

		public AbstractErmFactory()
		{
			m = Common.Connect();
		}

		public AbstractErmFactory(Server server)
		{
			m = server;
		}

		/// <summary>
		/// Fills data in place from the first row whose attribute 1 equals id; when no row matches,
		/// data keeps whatever it held and no error is raised. For example,
		/// ErmGroupFactory.GetGroup with an unknown id returns a fresh ErmGroup. Exceptions are
		/// logged, then rethrown with their stack kept.
		/// </summary>
		public virtual void Get(int id, AbstractErm data)
		{
			try
			{
				AttrGetFilter gf = new AttrGetFilter();
				gf.ObjectType = data.GetNMDBObjectType();
				AttrCndFilter cnd = new AttrCndFilter();
				cnd[1].eq(id);
				AttrVector av = m.get(gf, cnd);
				if (av.Count > 0) data.SetNMDBObject((AttrObject)av[0]);
			}
			catch (Exception e)
			{
				Log.Error("Exception", e);
				throw;
			}
		}

		/// <summary>
		/// At most count records (0 = all) of T's object type that match cnd.
		/// </summary>
		protected List<T> GetRecords<T>(int count, AttrCndFilter cnd) where T : AbstractErm, new()
		{
			List<T> list = new List<T>();
			AttrGetFilter gf = new AttrGetFilter();
			gf.Top = count;
			gf.ObjectType = new T().GetNMDBObjectType();
			foreach (AttrObject obj in m.get(gf, cnd == null ? new AttrCndFilter() : cnd))
			{
				T item = new T();
				item.SetNMDBObject(obj);
				list.Add(item);
			}
			return list;
		}

		/// <summary>
		/// When the id is 0, attribute 1 is erased before the set. Whatever id set returns is
		/// stored back through SetId, so after this call data.GetId() holds it.
		/// </summary>
		public virtual void Insert(AbstractErm data)
		{
			AttrObject obj = data.GetNMDBObject();
			if (data.GetId() == 0) obj.erase(1);
			data.SetId(m.set(obj, true, SCP.denormalize));
		}

		public virtual void Insert(List<AbstractErm> items)
		{
			foreach (AbstractErm item in items) Insert(item);
		}

		/// <summary>
		/// Sends the object with false where Insert passes true; attribute 1 and the id are left
		/// untouched.
		/// </summary>
		public virtual void Update(AbstractErm data)
		{
			m.set(data.GetNMDBObject(), false, SCP.denormalize);
		}

		public virtual void Delete(AbstractErm data)
		{
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].eq(data.GetId());
			m.del(data.GetNMDBObjectType(), cnd, SCP.denormalize);
		}

		/// <summary>
		/// Deletes the objects of one type with the given ids.
		/// </summary>
		public virtual void Delete(AttrVector ids, int objectType)
		{
			// An empty id list returns early, so no del call reaches the server.
			if (ids.Count == 0) return;
			AttrCndFilter cnd = new AttrCndFilter();
			cnd[1].is_in(ids);
			m.del(objectType, cnd, SCP.denormalize);
		}

		public virtual void Delete(List<int> ids, int objectType)
		{
			AttrVector v = new AttrVector();
			foreach (int id in ids) v.push_back(id);
			Delete(v, objectType);
		}

		public virtual void Insert(AbstractErm data, int userdataref, string changeText)
		{
			Insert(new List<AbstractErm>(new AbstractErm[] { data }), userdataref, changeText);
		}

		/// <summary>
		/// All items share one DBTraceMod and a single commit. Unlike the direct Insert, no id is
		/// written back, so a new item still reports id 0 afterwards.
		/// </summary>
		public virtual void Insert(List<AbstractErm> items, int userdataref, string changeText)
		{
			DBTraceMod trans = new DBTraceMod(m, userdataref, (int)CLSource.GUI, changeText);
			foreach (AbstractErm item in items)
			{
				AttrObject obj = item.GetNMDBObject();
				if (item.GetId() == 0) obj.erase(1);
				trans.create(obj);
			}
			trans.commit();
		}

		public virtual void Update(AbstractErm data, int userdataref, string changeText)
		{
			DBTraceMod trans = new DBTraceMod(m, userdataref, (int)CLSource.GUI, changeText);
			// The single-record form always commits its own transaction.
			Update(new List<AbstractErm>(new AbstractErm[] { data }), trans, true);
		}

		public virtual void Update(List<AbstractErm> items, DBTraceMod trans, bool commit)
		{
			foreach (AbstractErm item in items) trans.set(item.GetNMDBObject());
			if (commit) trans.commit();
		}

		public virtual void Delete(AbstractErm data, int userdataref, string changeText)
		{
			Delete(new List<AbstractErm>(new AbstractErm[] { data }), userdataref, changeText, true);
		}

		public virtual void Delete(List<AbstractErm> items, int userdataref, string changeText, bool commit)
		{
			DBTraceMod trans = new DBTraceMod(m, userdataref, (int)CLSource.GUI, changeText);
			Delete(items, trans, commit);
		}

		/// <summary>
		/// Deletes by passing the whole AttrObject to the transaction, while the direct Delete
		/// forms build an id condition instead.
		/// </summary>
		public virtual void Delete(List<AbstractErm> items, DBTraceMod trans, bool commit)
		{
			foreach (AbstractErm item in items) trans.del(item.GetNMDBObject());
			if (commit) trans.commit();
		}
	}
}

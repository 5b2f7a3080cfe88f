using System;
using NMDB;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Creates configuration items (managed objects of a node) inside a change transaction.
	/// </summary>
	public class CIFactory
	{
		private const int OBJECTTYPE = 8448;
		private const int A_NODEREF = 8449;
		private const int A_CLASS = 8450;
		private const int A_SOURCE = 8496;
		private const int A_TITLE = 37121;
		private const int A_SHORTTITLE = 37122;
		private const int A_ALIAS = 37123;

		/// <summary>
		/// A new managed object of class moClass on an existing node; returns its temporary id, which
		/// the transaction replaces by the real id when it commits.
		/// </summary>
		public static Guid Insert(int nodeId, int moClass, string name, string description, string title, string shortTitle, string alias, Transaction trans, int source, ref AttrObject mo)
		{
			Guid id = Guid.NewGuid();
			mo = New(id, moClass, name, description, source);
			mo[A_NODEREF] = nodeId;
			mo[A_TITLE] = title;
			mo[A_SHORTTITLE] = shortTitle;
			mo[A_ALIAS] = alias;
			trans.create(mo);
			return id;
		}

		/// <summary>
		/// A new managed object on a node created in the same transaction (known by its temporary id).
		/// </summary>
		public static Guid Insert(Guid nodeGuid, int moClass, string name, string description, Transaction trans, int source, ref AttrObject mo)
		{
			Guid id = Guid.NewGuid();
			mo = New(id, moClass, name, description, source);
			mo[A_NODEREF] = nodeGuid;
			trans.create(mo);
			return id;
		}

		private static AttrObject New(Guid id, int moClass, string name, string description, int source)
		{
			AttrObject mo = new AttrObject();
			mo.ObjectType = OBJECTTYPE;
			mo[1] = id;
			mo[A_CLASS] = moClass;
			mo[16] = name;
			mo[17] = description ?? "";
			mo[A_SOURCE] = source;
			return mo;
		}
	}
}

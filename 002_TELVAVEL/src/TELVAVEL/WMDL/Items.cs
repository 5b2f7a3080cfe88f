using System;
using System.Collections.Generic;

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// An id, a name and a string value (class id, class name, icon and the like).
	/// </summary>
	[Serializable]
	public struct IdNameStrValueItem
	{
		public int id;
		public string name;
		public string value;

		public override string ToString()
		{
			return name;
		}
	}

	/// <summary>
	/// A tree node of the group and node trees, with its place in the tree and what the user may do there.
	/// </summary>
	[Serializable]
	public class ExtendedTreeNode : BaseTreeNode
	{
		private int _parent = 0;
		private int _root = 0;
		private int _status = 0;
		private bool _isEditable = true;
		private bool _isSiteNode = false;
		private bool _allowChildren = true;

		public int Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public int Root
		{
			get { return _root; }
			set { _root = value; }
		}

		public int Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public bool IsEditable
		{
			get { return _isEditable; }
			set { _isEditable = value; }
		}

		public bool IsSiteNode
		{
			get { return _isSiteNode; }
			set { _isSiteNode = value; }
		}

		public bool AllowChildren
		{
			get { return _allowChildren; }
			set { _allowChildren = value; }
		}
	}

	/// <summary>
	/// A service tree group with its service-level state.
	/// </summary>
	[Serializable]
	public class SLTreeNode : BaseTreeNode
	{
		private int _parent = 0;
		private int _slmStatus = 0;

		public int Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		public int SLMStatus
		{
			get { return _slmStatus; }
			set { _slmStatus = value; }
		}
	}

	/// <summary>
	/// One line of the node details: the node, one of its managed objects or one property.
	/// </summary>
	[Serializable]
	public class NodeDetail
	{
		public enum Type
		{
			Node, MO, MO_CLASS_ICON, MO_PROP, Property
		}

		public int id;
		public Type type;
		public int source;
		public string moname = "";
		public string moclassname = "";
		public string moclassicon = "";
		public string managedby = "";
		public string propertyname = "";
		public string propertyvalue = "";
		public int propertyclass;

		public NodeDetail(int id, Type type, string name)
		{
			this.id = id;
			this.type = type;
			this.moname = name;
		}

		public NodeDetail(int id, Type type, string moname, string moclassname, string moclassicon, string managedby)
		{
			this.id = id;
			this.type = type;
			this.moname = moname;
			this.moclassname = moclassname;
			this.moclassicon = moclassicon;
			this.managedby = managedby;
		}

		public NodeDetail(int id, Type type, int source, string propertyname, string propertyvalue, int propertyclass)
		{
			this.id = id;
			this.type = type;
			this.source = source;
			this.propertyname = propertyname;
			this.propertyvalue = propertyvalue;
			this.propertyclass = propertyclass;
		}
	}
}

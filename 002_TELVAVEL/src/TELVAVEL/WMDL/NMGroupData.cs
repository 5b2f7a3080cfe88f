using System;

namespace TELVAVEL.WMDL.NM
{
	/// <summary>
	/// A network-management group as the pages use it; filled from its NMGroup record.
	/// </summary>
	public class NMGroup : AbstractDataObject
	{
		private int _nmavailweight;
		private int _nmcustomergroupref;
		private string _nmdescription;
		private string _nmicon;
		private int _nmid;
		private string _nmname;
		private string _nmnumber;
		private int _nmparent;
		private int _nmpos;
		private int _nmtextref;
		private int _nmuserdataref;
		private int _nmsource;
		private DateTime _nmmoddate;
		private int _nmmoduser;

		public int Nmavailweight
		{
			get { return _nmavailweight; }
			set { _nmavailweight = value; }
		}

		public int Nmcustomergroupref
		{
			get { return _nmcustomergroupref; }
			set { _nmcustomergroupref = value; }
		}

		public string Nmdescription
		{
			get { return _nmdescription; }
			set { _nmdescription = value; }
		}

		public string Nmicon
		{
			get { return _nmicon; }
			set { _nmicon = value; }
		}

		public int Nmid
		{
			get { return _nmid; }
			set { _nmid = value; }
		}

		public string Nmname
		{
			get { return _nmname; }
			set { _nmname = value; }
		}

		public string Nmnumber
		{
			get { return _nmnumber; }
			set { _nmnumber = value; }
		}

		public int Nmparent
		{
			get { return _nmparent; }
			set { _nmparent = value; }
		}

		public int Nmpos
		{
			get { return _nmpos; }
			set { _nmpos = value; }
		}

		public int Nmtextref
		{
			get { return _nmtextref; }
			set { _nmtextref = value; }
		}

		public int Nmuserdataref
		{
			get { return _nmuserdataref; }
			set { _nmuserdataref = value; }
		}

		public int Nmsource
		{
			get { return _nmsource; }
			set { _nmsource = value; }
		}

		public DateTime Nmmoddate
		{
			get { return _nmmoddate; }
			set { _nmmoddate = value; }
		}

		public int Nmmoduser
		{
			get { return _nmmoduser; }
			set { _nmmoduser = value; }
		}

	}
}

namespace TELVAVEL.WMDL.NM
{
	/// <summary>
	/// Network-management groups as data objects, over the NMGroup records.
	/// </summary>
	public class NMGroupFactory
	{
		private TELVAVEL.WMDL.ERM.NMGroupFactory _erm = new TELVAVEL.WMDL.ERM.NMGroupFactory();

		/// <summary>
		/// The group with the given name under the given group; Nmid 0 when there is none.
		/// </summary>
		public NMGroup GetNMGroup(int parent, string name)
		{
			NMGroup group = new NMGroup();
			_erm.GetNMGroup(parent, name).Fill(group);
			return group;
		}

		/// <summary>
		/// Writes a new group; its id is set on the data object.
		/// </summary>
		public void Insert(NMGroup group)
		{
			TELVAVEL.WMDL.ERM.NMGroup record = new TELVAVEL.WMDL.ERM.NMGroup();
			record.Nmname = group.Nmname;
			record.Nmdescription = group.Nmdescription;
			record.Nmnumber = group.Nmnumber;
			record.Nmicon = group.Nmicon;
			record.Nmparent = group.Nmparent;
			record.Nmpos = group.Nmpos;
			record.Nmuserdataref = group.Nmuserdataref;
			record.Nmcustomergroupref = group.Nmcustomergroupref;
			record.Nmsource = group.Nmsource;
			record.Nmmoddate = group.Nmmoddate;
			record.Nmmoduser = group.Nmmoduser;
			_erm.Insert(record);
			group.Nmid = record.Nmid;
		}
	}
}

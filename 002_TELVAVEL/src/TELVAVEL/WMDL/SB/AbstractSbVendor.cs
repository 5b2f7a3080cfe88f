/*
 * Turns vendor AttrObjects holding an id, name and MAC prefix into SbVendor instances or into rows
 * of a four-column DataTable built by AddColumns2Table. SetNMDBObject fills the current instance
 * and ConvertObject builds a new one. Add2Table writes one row per object by column position.
 */
using System;
using System.Data;
using log4net;
using NMDB;

namespace TELVAVEL.WMDL.SB
{

	/// <summary>
	/// Summary description for AbstractSbVendor.
	/// </summary>
	internal abstract class AbstractSbVendor : AbstractSb
	{
		private const int P_MAC = 37057;
		private const int P_DOMAINS = 36921;
		private const int P_ERM_GROUP_IDS = 36911;
		private const int P_VENDOR_IDS = 36919;
		private const int P_GROUP_IDS = 36910;
		private const int P_SUBNETS = 36920;
		private const int P_SUBTYPE_AS_STRING = 37090;
		private const int P_EFF_ICON = 36870;
		private const int P_TYPE_AS_STRING = 36866;
		private const int P_NODE_NAME = 36968;
		private const int O_PROFILEITEM = 20496;

		public AbstractSbVendor()
		{
		}

		public AbstractSbVendor(User user) : base(user)
		{
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// These are direct casts with no DBNull check, so a DBNull id, name or MAC prefix
			// throws instead of keeping the defaults.
			this._id = (int)obj[ID];
			this._name = (string)obj[NAME];
			this._macprefix = (string)obj[P_MAC];
		}


		public int Id
		{
			get { return this._id;}
			set { this._id = value;}
		}

		public string Name
		{
			get { return this._name;}
			set { this._name = value;}
		}

		public string Macprefix
		{
			get { return this._macprefix;}
			set { this._macprefix = value;}
		}

		private int _id = 0;
		private string _name = "";
		private string _macprefix = "";

		#region Table methods
		public override void  AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int)); 
			// The icon column sits before name, so the column order differs from the field order,
			// and Add2Table writes by these positions.
			dataTable.Columns.Add("icon", typeof(string)); 
			dataTable.Columns.Add("name", typeof(string)); 
			dataTable.Columns.Add("macprefix", typeof(string));
		}

		public override void  Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow r = dataTable.NewRow();
			r[0] = (int)obj[ID];																
			// Every row gets the same icon constant, WMImage.I_TYPE_MAC, rather than an icon read
			// from the object.
			r[1] = WMImage.I_TYPE_MAC;
			// The name is encoded, like the MAC prefix in the next column.
			r[2] = Utils.EncodeHtml((string)obj[NAME]);			
			r[3] = Utils.EncodeHtml((string)obj[P_MAC]);
			dataTable.Rows.Add(r);
		}
		#endregion

		#region AbstractDataObjectFactory
		public override object ConvertObject(AttrObject obj)
		{
			// Builds a separate SbVendor and leaves this instance unchanged.
			return new SbVendor()
				{_id = (int)obj[ID],
				_name = (string)obj[NAME],
				_macprefix = (string)obj[P_MAC]};
		}

		public override void Fill(AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}

	/// <summary>
	/// Summary description for SbVendor.
	/// </summary>
	internal class SbVendor : AbstractSbVendor
	{
		public SbVendor() : base()
		{
		}

		public SbVendor(User user) : base(user)
		{
		}
	}
}

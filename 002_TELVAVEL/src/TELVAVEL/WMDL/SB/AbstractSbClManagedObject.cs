/*
 * Turns AttrObjects holding an id, name and icon into SbClManagedObject instances or into rows of
 * a three-column DataTable. AddColumns2Table must run before Add2Table, because Add2Table writes
 * rows by position 0 to 2 in the column order AddColumns2Table creates.
 */
using System;
using System.Data;
using log4net;
using NMDB;

namespace TELVAVEL.WMDL.SB
{

	/// <summary>
	/// Summary description for AbstractSbClMO.
	/// </summary>
	internal abstract class AbstractSbClManagedObject : AbstractSb
	{
		public AbstractSbClManagedObject()
		{
		}

		public AbstractSbClManagedObject(User user) : base(user)
		{
		}

		public override void SetNMDBObject(AttrObject obj)
		{
			// Values are cast without a DBNull check, so a DBNull id, name or icon throws instead
			// of leaving the default in place.
			this._id = (int)obj[ID];
			this._name = (string)obj[NAME];
			this._icon = (string)obj[P_ICON];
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

		public string Icon
		{
			get { return this._icon;}
			set { this._icon = value;}
		}

		private int _id = 0;
		private string _name = "";
		private string _icon = "";

		#region Table methods
		public override void  AddColumns2Table(DataTable dataTable)
		{
			dataTable.Columns.Add("id", typeof(int)); 
			dataTable.Columns.Add("name", typeof(string)); 
			dataTable.Columns.Add("icon", typeof(string));
		}

		public override void  Add2Table(AttrObject obj, DataTable dataTable)
		{
			DataRow r = dataTable.NewRow();
			r[0] = (int)obj[ID];																
			r[1] = (string)obj[NAME];
			// The icon column receives what Utils.GetHTMLIcon returns, not the stored icon string
			// that SetNMDBObject and ConvertObject keep.
			r[2] = Utils.GetHTMLIcon((string)obj[P_ICON]);
			dataTable.Rows.Add(r);
		}
		#endregion

		#region AbstractDataObjectFactory
		public override object ConvertObject(AttrObject obj)
		{
			// Builds a separate SbClManagedObject instead of filling this instance.
			return new SbClManagedObject()
				{_id = (int)obj[ID],
				 _name = (string)obj[NAME],
				 _icon = (string)obj[P_ICON]};
		}

		public override void Fill(AbstractDataObject obj)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}

	/// <summary>
	/// Summary description for SbClManagedObject.
	/// </summary>
	internal class SbClManagedObject : AbstractSbClManagedObject
	{
		public SbClManagedObject() : base()
		{
		}

		public SbClManagedObject(User user) : base(user)
		{
		}
	}
}

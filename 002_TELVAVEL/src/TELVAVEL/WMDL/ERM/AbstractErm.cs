using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Base of every ERM record: one NMDB object of one object type, read and written whole.
	/// </summary>
	public abstract class AbstractErm
	{
		public abstract AttrObject GetNMDBObject();
		public abstract void SetNMDBObject(AttrObject obj);
		public abstract int GetId();
		public abstract void SetId(int id);
		public abstract int GetNMDBObjectType();
		public virtual void Fill(AbstractDataObject obj)
		{
		}
	}
}

/*
 * Holds one relation record as plain fields: an id, a deleted flag, a source, a user reference, a
 * relation type reference and two reference/type pairs. All of them default to zero or false, and
 * each is exposed through a get/set property with no checks.
 */
namespace TELVAVEL.WMDL
{
	public partial class CIRelation : AbstractDataObject
	{
		protected int _id=0;
		protected bool _deleted=false;
		protected int _source=0;
		protected int _userref=0;
		protected int _cirelationtyperef=0;
		/// <summary>
		/// The fields come in two parallel reference/type pairs, and each property sets its field
		/// on its own, so nothing keeps a pair consistent.
		/// </summary>
		protected int _ciref1=0;
		protected int _citype1=0;
		protected int _ciref2=0;
		protected int _citype2=0;    
	
		public CIRelation()
		{

		}

		public int Id
		{
			get{return this._id;}
			set{this._id=value;}
		}

		public bool Deleted
		{
			get{return this._deleted;}
			set{this._deleted=value;}
		}

		public int Source
		{
			get{return this._source;}
			set{this._source=value;}
		}

		public int Userref
		{
			get{return this._userref;}
			set{this._userref=value;}
		}

		public int Cirelationtyperef
		{
			get{return this._cirelationtyperef;}
			set{this._cirelationtyperef=value;}
		}

		public int CIRef1
		{
			get{return this._ciref1;}
			set{this._ciref1=value;}
		}

		public int CIType1
		{
			get{return this._citype1;}
			set{this._citype1=value;}
		}

		public int CIRef2
		{
			get{return this._ciref2;}
			set{this._ciref2=value;}
		}

		public int CIType2
		{
			get{return this._citype2;}
			set{this._citype2=value;}
		}

	}
}

/*
 * Holds one responsibility assignment, carrying User and Group objects, their numeric references,
 * a responsible reference and a hierarchy level.
 */
namespace TELVAVEL.WMDL
{
	public class ResponsibleEntry : AbstractDataObject
	{
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public User User
		{
			get { return _user; }
			set { _user = value; }
		}

		public Group Group
		{
			get { return _group; }
			set { _group = value; }
		}


		public int Groupref
		{
			get { return _groupref; }
			set { _groupref = value; }
		}

		public int Userref
		{
			get { return _userref; }
			set { _userref = value; }
		}

		public int Responsibleref
		{
			get { return _responsibleref; }
			set { _responsibleref = value; }
		}

		public int Hierarchylevel
		{
			get { return _hierarchylevel; }
			set { _hierarchylevel = value; }
		}
		private int _id = 0;
		private int _groupref = 0;
		private int _userref = 0;
		private int _responsibleref = 0;
		private int _hierarchylevel = 0;
		/// <summary>
		/// The object references default to null and are set independently of Userref and Groupref;
		/// nothing here keeps the two in step.
		/// </summary>
		private User _user = null;
		private Group _group = null;

	}

}

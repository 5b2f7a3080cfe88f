namespace TELVAVEL.Oracle
{
	/// <summary>holds the id, the tablespace and the file name of one datafile</summary>
	public class Datafile
	{
		/// <summary>
		/// All three values are stored exactly as passed in; nothing is checked.
		/// </summary>
		public Datafile(string id, string tablespace, string datafileName)
		{
			_id = id;
			_tablespace = tablespace;
			_datafileName = datafileName;
		}

		private string _datafileName = "";
		public string DatafileName
		{
			get {return _datafileName;}
			set {_datafileName = value;}
		}

		private string _id = "";
		public string Id
		{
			get {return _id;}
			set {_id = value;}
		}

		private string _tablespace = "";
		public string Tablespace
		{
			get {return _tablespace;}
			set {_tablespace = value;}
		}
	}
}

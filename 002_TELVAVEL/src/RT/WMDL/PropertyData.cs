namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Summary description for PropertyData.
	/// </summary>
	public class PropertyData
	{
		/// <summary>
		/// Controls how much of the property is shown; values start at 1, so a zero-initialised
		/// value matches neither member.
		/// </summary>
		public enum DisplayType
		{
			Simple		= 1,
			Detailed	= 2
		}

		private int			id;					// ID of property
		private string		name = "";			// Name of property
		/// <summary>
		/// Starts at -1 rather than 0 so an instance whose class was never assigned can be told
		/// apart from class 0.
		/// </summary>
		private int			classId = -1;		// ClassId of property
		private string		val;				// Value of property
		private int			unit;				// unit of the value
		/// <summary>
		/// Defaults to All until a specific source is assigned.
		/// </summary>
		private Common.Source	source = Common.Source.All;	// Source of the property ( Discovery, Administrator, ...)
		private DisplayType	displayType = DisplayType.Simple;

		public PropertyData()
		{
		}

		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public int ClassId
		{
			get { return this.classId; }
			set { this.classId = value; }
		}

		public string Value
		{
			get { return this.val; }
			set { this.val = value; }
		}

		public int Unit
		{
			get { return this.unit; }
			set { this.unit = value; }
		}

		public Common.Source Source
		{
			get { return this.source; }
			set { this.source = value; }
		}

		public DisplayType Display
		{
			get { return this.displayType; }
			set { this.displayType = value; }
		}

	}
}

/*
 * Carries one calendar entry as a plain data object: an id, name and description strings, creation
 * and change times, a start and end time, a recurrence value, and references to a type, a calendar
 * and a parent. Every property reads and writes its backing field directly with no validation, so
 * nothing keeps Endtime after Starttime or Lastchange after Created.
 */
using System;

namespace TELVAVEL.WMDL
{
	public class CalendarEntry : AbstractDataObject
	{
		#region attributes
		private int _id = 0;
		/// <summary>
		/// Deleted is an int rather than a bool, and 0 is the only value this class sets.
		/// </summary>
		private int _deleted = 0;
		private string _name = "";
		private string _description = "";
		/// <summary>
		/// The DateTime fields have no initializer, so they stay DateTime.MinValue until set.
		/// </summary>
		private DateTime _created;
		private DateTime _lastchange;
		private int _recurrence = 0;
		private DateTime _starttime;
		private DateTime _endtime;
		private int _typeref = 0;
		private int _calendarref = 0;
		private int _parentid = 0;

		#endregion      
		public CalendarEntry() : base()
		{}
		
		public int Id
		{
			get{return this._id;}
			set{this._id=value;}
		}

		public int Deleted
		{
			get{return this._deleted;}
			set{this._deleted=value;}
		}

		public string Name
		{
			get{return this._name;}
			set{this._name=value;}
		}

		public string Description
		{
			get{return this._description;}
			set{this._description=value;}
		}

		public DateTime Created
		{
			get{return this._created;}
			set{this._created=value;}
		}

		public DateTime Lastchange
		{
			get{return this._lastchange;}
			set{this._lastchange=value;}
		}

		public int Recurrence
		{
			get{return this._recurrence;}
			set{this._recurrence=value;}
		}

		public DateTime Starttime
		{
			get{return this._starttime;}
			set{this._starttime=value;}
		}

		public DateTime Endtime
		{
			get{return this._endtime;}
			set{this._endtime=value;}
		}

		public int Typeref
		{
			get{return this._typeref;}
			set{this._typeref=value;}
		}

		public int Calendarref
		{
			get{return this._calendarref;}
			set{this._calendarref=value;}
		}

		public int Parentid
		{
			get{return this._parentid;}
			set{this._parentid=value;}
		}

	}
}

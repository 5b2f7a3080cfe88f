using System;

namespace TELVAVEL.Oracle
{
	/// <summary>holds the size and free space of the whole database</summary>
	public class DBSpaceData
	{
		private double _free;
		public double Free
		{
			get {return _free;}
			set {_free = value;}
		}

		private double _size;
		public double Size
		{
			get {return _size;}
			set {_size = value;}
		}

		public double Used
		{
			get {return _size - _free;}
		}
	}
}

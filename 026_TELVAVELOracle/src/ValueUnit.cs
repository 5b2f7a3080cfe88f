/*
 * Pairs a numeric value with a unit label; both are set by the constructor and stay writable.
 */
namespace TELVAVEL.Oracle
{
	public class ValueUnit
	{
		public ValueUnit(double value, string unit)
		{
			_unit = unit;
			_value = value;
		}

		private string _unit = "";
		public string Unit 
		{
			get {return _unit;}
			set {_unit = value;}
		}
		
		private double _value;
		public double Value 
		{
			get {return _value;}
			set {_value = value;}
		}
	}
}

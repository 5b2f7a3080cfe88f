/*
 * Holds a saved property search: its identity, its default and public flags, a node name, the
 * owning user reference and its conditions, plus a summary text derived from those conditions.
 */
namespace TELVAVEL.WMDL
{
	using System;

	public class PropertySearchData : AbstractDataObject
	{
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public String Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public bool IsDefault
		{
			get { return _default; }
			set { _default = value; }
		}

		public bool IsPublic
		{
			get { return _public; }
			set { _public = value; }
		}

		public String NodeName
		{
			get { return _nodeName; }
			set { _nodeName = value; }
		}

		public PropertySearch[] Condition
		{
			get { return _condition; }
			// OutputText is recomputed only here, from the Text of the first condition, or set to
			// an empty string for an empty array; assigning null throws at the Length check.
			set 
			{ 
				_condition = value;
				if (_condition.Length > 0)
					_outputText = _condition[0].Text;
				else
					_outputText = "";
			}
		}

		public String OutputText
		{
			get { return _outputText; }
		}

		public int Userdataref
		{
			get { return _userdataref; }
			set { _userdataref = value; }
		}

		private int _id = 0;
		private String _name = "";
		private String _nodeName = "";
		private bool _default = false, _public = false;
		private PropertySearch[] _condition = new PropertySearch[0];
		private String _outputText = "";
		private int _userdataref = 0;
	}

}

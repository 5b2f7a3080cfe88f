/*
 * Holds one state record as a plain data object. Each value sits in a private field behind a
 * get/set property. Ints start at 0 and strings at empty, and nothing is checked or derived on
 * assignment.
 */
namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Summary description for State.
	/// </summary>
	public class State : AbstractDataObject
	{
		private int	_id=0;

		public int Id
		{
			get { return _id;}
			set {_id=value;}
		}

		private string _icon = "";

		public string Icon
		{
			get { return _icon;}
			set {_icon=value;}
		}

		private int	_tdescriptionref=0;

		public int Tdescriptionref
		{
			get { return _tdescriptionref;}
			set {_tdescriptionref=value;}
		}

		private string _defaultname = "";

		public string Defaultname
		{
			get { return _defaultname;}
			set {_defaultname=value;}
		}

		private int	_moduleref=0;

		public int Moduleref
		{
			get { return _moduleref;}
			set {_moduleref=value;}
		}

		private int	_sortorder=0;

		public int Sortorder
		{
			get { return _sortorder;}
			set {_sortorder=value;}
		}

		/// <summary>
		/// The property is named Class, not sc_class, so anything that reads properties by name
		/// sees Class.
		/// </summary>
		private int	_sc_class=0;

		public int Class
		{
			get { return _sc_class;}
			set {_sc_class=value;}
		}

		private int	_stateid=0;

		public int Stateid
		{
			get { return _stateid;}
			set {_stateid=value;}
		}

		private int _slatype=0;

		public int Slatype
		{
			get { return _slatype;}
			set {_slatype=value;}
		}
	}
}

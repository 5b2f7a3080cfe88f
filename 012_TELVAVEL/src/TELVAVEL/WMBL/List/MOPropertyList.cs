/*
 * Supplies a list grid with its property data, column headers, localized texts and mapped dynamic
 * columns. It holds the query settings (object type, source, list id, search and filter options,
 * node ids) and passes them to MOPropertyFactory. Data, headers and texts are each built on first
 * request and cached in fields, so settings changed afterwards do not affect what was already
 * built. Setting UserLogin replaces the user and its language reference, so it should come before
 * the first GetHeaders or GetTexts call.
 */
using System;
using System.Collections.Generic;
using NMDB;
using RT.WMBL;
using TELVAVEL.WMDL;
using static TELVAVEL.WMDL.Common;

namespace RT.WMBL.List
{
	[Serializable]
	public class MOPropertyList : ListData
	{
		#region Variables

		private User _user;

		private SBDataViewE _sbDataView;
		private ListTexts _texts;
		private ListHeaderRowData[] _headers;
		/// <summary>
		/// Starts at 1 and is replaced only through UserLogin; the user passed to a constructor
		/// does not change it.
		/// </summary>
		private int _languageref = 1;
		private int _source;
		private int _moType;
		private int _searchId;
		private bool _search = false;
		private bool _filter = true;
	    private List<int> _nodes;
		#endregion
		#region Constructor

		/// <summary>
		/// Uses -1 as the source when none is given.
		/// </summary>
		public MOPropertyList(User user)
			: this(user, -1)
		{

		}

		public MOPropertyList(User user, int source)
		{
			_user = user;
			_source = source;

		}
		#endregion

		#region Properties

        public List<int> Nodes
        {
            set { _nodes = value; }
        }
       
        public override int ListId
	    {
			set { _listId = value; }
		}

	    public override string UserLogin 
		{
			set
			{
				_userLogin = value;
				// Looks the user up again by login, which also sets the language used by headers
				// and texts.
				_user = UserFactory.InitByLogin(_userLogin);
				_languageref = _user.Languageref;
			}

		}

		public int Source
	    {
			get { return _source; }
			set { _source = value; }
	    }

		public int MOType
	    {
			get { return _moType; }
			set { _moType = value; }
	    }

		public int SearchId
	    {
			get { return _searchId; }
			set { _searchId = value; }
	    }

		public bool Search
	    {
			get { return _search; }
			set { _search = value; }
	    }

		public bool Filter
		{
			get { return _filter; }
			set { _filter = value; }
		}

		#endregion

		#region IListData Members

		public override bool Update(ComponentArt.Web.UI.GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override int Insert(ComponentArt.Web.UI.GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override bool Delete(ComponentArt.Web.UI.GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}


		public override System.Data.DataSet GetData1()
		{
			throw new Exception("Depecated implementation!");
		}


		/// <summary>
		/// Returns the property data as SBDataView
		/// </summary>
		/// <returns>SBDataViewE</returns>
		public override SBDataViewE GetData2()
		{
			Logger.Log.Info("MOPropertyList::GetData2");
			if (_sbDataView == null)
			{
                // A list id of 0 (never set) yields null and nothing is cached, so a later call
                // made after setting ListId will still run the query.
                if (this._listId == 0)
                {
                    return null;
                }
                List<int> fieldList = null;
                _sbDataView = new MOPropertyFactory().GetAll(_moType, (Source)_source, _listId, _user, _filter, _search, _searchId, _nodes, 2, fieldList);
			}

			return _sbDataView;
		}

		public override ListHeaderRowData[] GetHeaders()
		{
			if (_headers == null)
			{
				ListHeaderRowData header = new ListHeaderRowData();
				RT.WMBL.List.List list = new RT.WMBL.List.List(_listId, _languageref);
				header.Cells = list.getColumnTexts();
				// Marks the cell that GetCell returns for "id" as the primary key of the grid
				// rows.
				header.GetCell("id").IsPrimaryKey = true;
                _headers = new ListHeaderRowData[] { header };
			}

			return _headers;
		}


		public override ListTexts GetTexts()
		{
			if(_texts == null)
				_texts = new ListTexts(_languageref);

			return _texts;
		}


		public override Dictionary<string, int> GetMappedDynamicColumns()
		{
			return new MOPropertyFactory().GetMappedNamePropertyId(_user);
		}
		#endregion




	}
}

/*
 * Defines an abstract, serializable data source for grid lists. Subclasses supply rows, headers,
 * texts and the insert, update and delete operations on grid items, while the base class holds
 * three permission flags and hands column-visibility changes straight to ListFactory. UserList is
 * the concrete source for users. Setting UserLogin loads the user and takes its language, which
 * GetHeaders and GetTexts then use, so UserLogin and ListId should be set before those calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NMDB;
using TELVAVEL.WMDL;
using ComponentArt.Web.UI;
using Logger = RT.WMBL.Logger;

namespace RT.WMBL.List
{
	[Serializable]
	public abstract class ListData
	{
		/// <summary>
		/// Plain flags set by callers; nothing in this class checks them before Update, Insert or
		/// Delete.
		/// </summary>
		private bool _editPermitted;
		private bool _insertPermitted;
		private bool _deletePermitted;
		/// <summary>
		/// Set only through a subclass's ListId setter and read by GetHeaders to pick which list's
		/// column texts to load.
		/// </summary>
		protected int _listId;
		protected string _userLogin;
		public abstract int ListId { set; }
		public abstract string UserLogin { set; }
		public abstract bool Update(GridItem item);
		public abstract int Insert(GridItem item);
		public abstract bool Delete(GridItem item);
		public abstract DataSet GetData1();
		public abstract SBDataViewE GetData2();
		public abstract ListHeaderRowData[] GetHeaders();
		public abstract ListTexts GetTexts();
		public abstract Dictionary<string, int> GetMappedDynamicColumns();

		/// <summary>
		/// Both overloads pass straight to ListFactory and read no instance state, so they behave
		/// the same whatever ListId or login is set.
		/// </summary>
		public void SetColumnVisiblity(int id, bool visible)
		{
			ListFactory.SetColumnVisiblity(id, visible);
		}

		public void SetColumnVisiblity(List<IdBoolItem> data)
		{
			ListFactory.SetColumnVisiblity(data);
		}

		#region Properties

		public bool HasEditPermission
		{
			get { return _editPermitted; }
			set { _editPermitted = value; }
		}

		public bool HasInsertPermission
		{
			get { return _insertPermitted; }
			set { _insertPermitted = value; }
		}

		public bool HasDeletePermission
		{
			get { return _deletePermitted; }
			set { _deletePermitted = value; }
		}

		#endregion
	}

	[Serializable]
	public class UserList : ListData
	{
		private TELVAVEL.WMDL.User _user;

		/// <summary>
		/// Language reference for header and list texts; it stays 1 until UserLogin is assigned.
		/// </summary>
		private int _languageref = 1;

		public override int ListId { set { _listId = value; } }

		public override string UserLogin
		{
			set
			{
				_userLogin = value;
				// Looks the user up by login and copies its language, so each later assignment
				// replaces both the user and the language.
				_user = UserFactory.InitByLogin(_userLogin);
				_languageref = _user.Languageref;
			}
		}

		public override bool Update(GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public override int Insert(GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override bool Delete(GridItem item)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override DataSet GetData1()
		{
			return UserFactory.GetAllAsDataSet();
		}

		public override SBDataViewE GetData2()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override ListHeaderRowData[] GetHeaders()
		{
			ListHeaderRowData headerRow = new ListHeaderRowData();
			// Builds the single header row from this list's column texts in the user's language,
			// then flags the cell named id as the primary key.
			List list = new List(_listId, _languageref);
			headerRow.Cells = list.getColumnTexts();

			headerRow.GetCell("id").IsPrimaryKey = true;

			ListHeaderRowData[] rows = { headerRow };
			return rows;
		}

		public override ListTexts GetTexts()
		{
			return new ListTexts(_languageref);
		}

		/// <summary>
		/// Users have no dynamic columns, so each call returns a new empty map.
		/// </summary>
		public override Dictionary<string, int> GetMappedDynamicColumns()
		{
			return new Dictionary<string, int>();
		}
	}
}

/*
 * Holds workflow authorization data in memory. A WorkflowAuthorization carries a condition string,
 * three state references, an auto-activate switch and a list of
 * WorkflowAuthorizationResponsibility entries. Each entry holds a group, a userdata and a contact
 * group reference. The setters for these values raise an internal Is...Changed flag, so code in
 * the same assembly can tell which ones were assigned. Id and the Responsibilities list are not
 * tracked.
 */
using NMDB;
using System.Collections.Generic;

namespace TELVAVEL.WMDL
{
	public class WorkflowAuthorizationResponsibility
	{
		private int _id = 0;
		private int _groupRef = 0;
		private int _userdataRef = 0;
		private int _contactGroupRef = 0;
		
		/// <summary>
		/// Each flag turns true on any assignment, even of an equal value, and nothing here sets it
		/// back to false.
		/// </summary>
		internal bool IsGroupRefChanged = false;
		internal bool IsUserdataRefChanged = false;
		internal bool IsContactGroupRefChanged = false;

		public WorkflowAuthorizationResponsibility()
		{
		}
		
		public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}
	
		public int GroupRef
		{
			get { return this._groupRef; }
			set 
			{
				this._groupRef = value;
				IsGroupRefChanged = true;
			}
		}

		public int UserdataRef
		{
			get { return this._userdataRef; }
			set
			{
				this._userdataRef = value;
				IsUserdataRefChanged = true;
			}
		}

		public int ContactGroupRef
		{
			get { return this._contactGroupRef; }
			set
			{
				this._contactGroupRef = value;
				IsContactGroupRefChanged = true;
			}
		}
	}
	
	public class WorkflowAuthorization
	{
		private int _id = 0;
		private string _condition = "";
		private int _stateRef = 0;
		private int _acceptStateRef = 0; 
		private int _rejectStateRef = 0;
		private bool _autoActivate = false;
		/// <summary>
		/// Starts as an empty list; only the Responsibilities setter can swap it, and it accepts
		/// null as well.
		/// </summary>
		private List<WorkflowAuthorizationResponsibility> _responsibilities = new List<WorkflowAuthorizationResponsibility>();

		internal bool IsStateRefChanged = false;
		internal bool IsAcceptStateRefChanged = false;
		internal bool IsRejectStateRefChanged = false;
		internal bool IsConditionChanged = false;
		internal bool IsAutoActivateChanged = false;
		
		public WorkflowAuthorization()
		{
		}

		public int Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		public string Condition
		{
			get { return this._condition; }
			set 
			{
				this._condition = value;
				IsConditionChanged = true;
			}
		}		

		public int StateRef
		{
			get { return this._stateRef; }
			set
			{
				this._stateRef = value;
				IsStateRefChanged = true;
			}
		}

		public int AcceptStateRef
		{
			get { return this._acceptStateRef; }
			set
			{
				this._acceptStateRef = value;
				IsAcceptStateRefChanged = true;
			}
		}

		public int RejectStateRef
		{
			get { return this._rejectStateRef; }
			set
			{
				this._rejectStateRef = value;
				IsRejectStateRefChanged = true;
			}
		}

		public bool AutoActivate
		{
			get { return this._autoActivate; }
			set
			{
				this._autoActivate = value;
				IsAutoActivateChanged = true;
			}
		}

		/// <summary>
		/// The getter hands out the live list, so callers' edits change this object directly
		/// without raising any flag.
		/// </summary>
		public List<WorkflowAuthorizationResponsibility> Responsibilities
		{
			get { return this._responsibilities; }
			set { this._responsibilities = value; }
		}

		/// <summary>
		/// Appends to the same list Responsibilities returns, with no null or duplicate check.
		/// </summary>
		public void AddResponsibility( WorkflowAuthorizationResponsibility responsibility )
		{
			_responsibilities.Add( responsibility );
		}
	}
}

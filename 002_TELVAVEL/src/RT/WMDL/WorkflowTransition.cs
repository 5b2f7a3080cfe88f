/*
 * Holds one workflow transition: a condition string and the states it leads from and to. Each
 * setter except Id raises an internal Is...Changed flag. The flag stays true afterwards, since
 * nothing here resets it.
 */
namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Summary description for WorkflowTransition.
	/// </summary>
	public class WorkflowTransition
	{
		private int _id = 0;
		private string _condition = "";
		private	int _stateRefFrom = 0;
		private int _stateRefTo = 0;

		internal bool IsConditionChanged = false;
		internal bool IsStateRefFromChanged = false;
		internal bool IsStateRefToChanged = false;

		public WorkflowTransition()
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
		public int StateRefFrom
		{
			get { return this._stateRefFrom; }
			set 
			{
				this._stateRefFrom = value;
				IsStateRefFromChanged = true;
			}
		}
		public int StateRefTo
		{
			get { return this._stateRefTo; }
			set 
			{
				this._stateRefTo = value;
				IsStateRefToChanged = true;
			}
		}
	}
}

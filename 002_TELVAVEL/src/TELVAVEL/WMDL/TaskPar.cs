using NMDB;

namespace TELVAVEL.WMDL
{
	/// <remarks>
	/// <b>Task_par table in the NMDB</b>
	/// </remarks>
	public class TaskPar : AbstractDataObject
	{
		#region Attributes
		/// <summary>
		/// Identifies the sys_cmdb_node container.
		/// </summary>
		public static readonly string SYS_CMDB_NODE = "sys_cmdb_node";

		/// <summary>
		/// Identifies the sys_cmdb_mo container.
		/// </summary>
		public static readonly string SYS_CMDB_MO = "sys_cmdb_mo";

		/// <summary>
		/// The Id of this object.
		/// </summary>
		private int _id = 0;

		/// <summary>
		/// This element contains the value of the Parameter-Name. 
		/// </summary>                               
		private string _parname = "";  

		/// <summary>                                  
		/// This element contains the value of the Parameter-Value.
		/// </summary>
		private string _parvalue = ""; 

		 
		/// <summary>
		/// This is the reference for the <b>sys_cmdb_node or sys_cmdb_mo</b> container into which the task_par belongs.
		/// </summary>
		private int _sc_ref = 0;


		#endregion  

		#region Properties

		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		public int Id
		{
			// Id of the task parameter row.
			get { return _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// The Parname of this object.
		/// </summary>
		public string Parname
		{
			get { return _parname; }
			set { _parname = value; }
		}	
		

		/// <summary>
		/// The Parvalue of this object.
		/// </summary>
		public string Parvalue
		{
			get { return _parvalue; }
			set { _parvalue = value; }
		}	

		/// <summary>
		/// The reference of the <b>sys_cmdb_node or sys_cmdb_mo</b> object for this Task-Parameter.
		/// </summary>
		public int Ref
		{
			// Holds the id of the sys_cmdb_node or sys_cmdb_mo container this parameter belongs
			// to; which of the two is meant is not recorded on this object.
			get { return _sc_ref; }
			set { _sc_ref = value; }
		}
		#endregion

		#region Constructors/Destructors
		/// <summary>
		/// Fields start as 0 and empty strings until the caller assigns them.
		/// </summary>
		public TaskPar()
		{
		}
		#endregion
	}
}

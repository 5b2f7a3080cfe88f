namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for ErmWorkflowtype.
	/// </summary>
	internal class ErmWorkflowtype : AbstractErmWorkflowtype
	{
		/// <summary>
		/// Adds nothing to its base class.
		/// </summary>
		public ErmWorkflowtype() {}     
	}
}

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// What every node record offers, whatever table it comes from.
	/// </summary>
	public interface IErmNode
	{
		bool Deleted { get; set; }
	}

	public partial class NMName : IErmNode
	{
		bool IErmNode.Deleted
		{
			get { return _nmdeleted != 0; }
			set { _nmdeleted = value ? 1 : 0; }
		}
	}
}

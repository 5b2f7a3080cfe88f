
namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for NMNodeGroup.
	/// </summary>
	public class NMNodeGroup: AbstractNMNodeGroup
	{
        public NMNodeGroup()
            : base()
        {
        }
    }
}

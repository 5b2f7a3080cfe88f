/*
 * Concrete type adding nothing to AbstractErmTextTdescription; all its behavior is inherited.
 */
namespace TELVAVEL.WMDL.ERM
{
	internal class ErmTextTdescription : AbstractErmTextTdescription
	{
	}

}

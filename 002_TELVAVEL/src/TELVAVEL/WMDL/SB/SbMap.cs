/*
 * Concrete map type whose only code is constructors forwarding to AbstractSbMap.
 */
namespace TELVAVEL.WMDL.SB
{
	using NMDB;

	
	internal class SbMap : AbstractSbMap
	{
		public SbMap()
		{
		}

		public SbMap(User user)
			: base(user)
		{
		}

	}
}

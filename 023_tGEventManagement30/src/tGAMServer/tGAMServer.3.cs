/*
 * Declares two tGAMServer IDL short constants, 1 and 2, as classes that cannot be instantiated and
 * expose ConstVal; as bits 0 and 1 they combine without overlap, giving 3 together.
 */
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace tGAMServer {
	[RepositoryIDAttribute("IDL:tGAMServer/ANO_NO_AUTO_ADD_DCS:1.0")]
	public sealed class ANO_NO_AUTO_ADD_DCS : IIdlEntity {
		public const short ConstVal = 1;
		private ANO_NO_AUTO_ADD_DCS() {}
	} // ANO_NO_AUTO_ADD_DCS
	[RepositoryIDAttribute("IDL:tGAMServer/ANO_NO_AUTO_REG_DCS:1.0")]
	public sealed class ANO_NO_AUTO_REG_DCS : IIdlEntity {
		public const short ConstVal = 2;
		private ANO_NO_AUTO_REG_DCS() {}
	} // ANO_NO_AUTO_REG_DCS

} // tGAMServer

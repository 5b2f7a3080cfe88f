/*
 * Holds the IDL constant IDBProxyBCP::maxChunkSize, 100000, as ConstVal of a class that cannot be
 * instantiated.
 */
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace IDBProxyBCP_package {
	[RepositoryIDAttribute("IDL:IDBProxyBCP/maxChunkSize:1.0")]
	public sealed class maxChunkSize : IIdlEntity {
		public const int ConstVal = 100000;
		private maxChunkSize() {}
	} // maxChunkSize

} // IDBProxyBCP_package

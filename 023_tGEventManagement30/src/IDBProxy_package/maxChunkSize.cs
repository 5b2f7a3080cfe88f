/*
 * Holds the IDL constant IDBProxy::maxChunkSize, 100000, as ConstVal of a class that cannot be
 * instantiated; it has the same value as the IDBProxyBCP one.
 */
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace IDBProxy_package {
	[RepositoryIDAttribute("IDL:IDBProxy/maxChunkSize:1.0")]
	public sealed class maxChunkSize : IIdlEntity {
		public const int ConstVal = 100000;
		private maxChunkSize() {}
	} // maxChunkSize

} // IDBProxy_package

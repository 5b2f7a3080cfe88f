/*
 * Remote IDL interface that adds DC-list and MN-data accessors on top of the shared IRefCfgBase
 * operations. Each operation returns a long and passes its data through out or ref parameters.
 */
namespace tGAMRefCfg
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMRefCfg/IRefCfg.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMRefCfg/IRefCfg:1.0")]
	public interface IRefCfg : Ch.Elca.Iiop.Idl.IIdlEntity, tGAMRefCfg.IRefCfgBase {
		/// <summary>
		/// Returns an unbounded sequence; setRefCfgDCs below takes the same item type.
		/// </summary>
		[FromIdlName("getRefCfgDCs")]
		long getRefCfgDCs(int lSID, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfgDC);

		/// <summary>
		/// The array is ref, which maps to IDL inout, so the server can send a changed sequence
		/// back in it; the call also needs lTransID.
		/// </summary>
		[FromIdlName("setRefCfgDCs")]
		long setRefCfgDCs(int lSID, int lTransID, [IdlSequence(0)] ref tGAMRefCfg.SRefCfgInfoItem[] seqRefCfgDC);

		[FromIdlName("getRefCfgData")]
		long getRefCfgData(int lSID, out tGAMRefCfg.IRefCfg_package.SRefCfgDataMN sDataMN);

		[FromIdlName("setRefCfgData")]
		long setRefCfgData(int lSID, int lTransID, ref tGAMRefCfg.IRefCfg_package.SRefCfgDataMN sDataMN);
	}
}

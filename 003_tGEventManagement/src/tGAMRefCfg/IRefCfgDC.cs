/*
 * Remote interface for DC items; it extends IRefCfgBase with an MOT list and a get/set pair for a
 * single integer setting.
 */
namespace tGAMRefCfg
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMRefCfg/IRefCfgDC.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMRefCfg/IRefCfgDC:1.0")]
	public interface IRefCfgDC : Ch.Elca.Iiop.Idl.IIdlEntity, tGAMRefCfg.IRefCfgBase {
		[FromIdlName("getRefCfgMOTs")]
		long getRefCfgMOTs(int lSID, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfgMOT);

		[FromIdlName("getRefCfgDCData")]
		long getRefCfgDCData(int lSID, out int lDefSysPolIDDC);

		/// <summary>
		/// The write side of getRefCfgDCData; like the other writes, it also takes lTransID.
		/// </summary>
		[FromIdlName("setRefCfgDCData")]
		long setRefCfgDCData(int lSID, int lTransID, int lDefSysPolIDDC);
	}
}

/*
 * Remote interface for MOT items. It extends IRefCfgBase with a child MOT list, a get/set pair for
 * MOT data and a default filter lookup.
 */
namespace tGAMRefCfg
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMRefCfg/IRefCfgMOT.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMRefCfg/IRefCfgMOT:1.0")]
	public interface IRefCfgMOT : Ch.Elca.Iiop.Idl.IIdlEntity, tGAMRefCfg.IRefCfgBase {
		/// <summary>
		/// Same name and signature as IRefCfgDC.getRefCfgMOTs; the two interfaces declare it
		/// separately, not through a shared base.
		/// </summary>
		[FromIdlName("getRefCfgMOTs")]
		long getRefCfgMOTs(int lSID, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfgMOT);

		[FromIdlName("getRefCfgMOTData")]
		long getRefCfgMOTData(int lSID, out tGAMRefCfg.IRefCfgMOT_package.SRefCfgDataMOT sData);

		/// <summary>
		/// sData is in-only here, while IRefCfg.setRefCfgData passes its data by ref (inout).
		/// </summary>
		[FromIdlName("setRefCfgMOTData")]
		long setRefCfgMOTData(int lSID, int lTransID, tGAMRefCfg.IRefCfgMOT_package.SRefCfgDataMOT sData);

		/// <summary>
		/// Read-only: no lTransID, and the filter comes back as an out struct.
		/// </summary>
		[FromIdlName("getDefaultMOWhiteFilter")]
		long getDefaultMOWhiteFilter(int lSID, out tGAMServer.SMOWhiteFilter sWhtFlt);
	}
}

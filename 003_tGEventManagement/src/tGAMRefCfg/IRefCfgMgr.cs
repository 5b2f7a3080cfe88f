/*
 * Remote manager that lists, fetches, creates and removes items, with each operation in a plain
 * form and a DC form that take the same SRefCfgInfoItem type. It does not extend IRefCfgBase, and
 * none of its calls takes lTransID. Items passed by ref are inout, so the server can fill in or
 * update the caller's struct.
 */
namespace tGAMRefCfg
{
	using Ch.Elca.Iiop.Idl;

	/// <summary>
	/// Interface definition: tGAMRefCfg/IRefCfgMgr.
	/// </summary>
	[InterfaceType(IdlTypeInterface.ConcreteInterface), RepositoryID("IDL:tGAMRefCfg/IRefCfgMgr:1.0")]
	public interface IRefCfgMgr : Ch.Elca.Iiop.Idl.IIdlEntity {
		[FromIdlName("getRefCfgSeq")]
		long getRefCfgSeq(int lSID, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfg);

		[FromIdlName("getRefCfgDCSeq")]
		long getRefCfgDCSeq(int lSID, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfgDC);

		/// <summary>
		/// sItem is inout, so the caller passes an item and reads the server's filled-in copy back
		/// from the same variable.
		/// </summary>
		[FromIdlName("getRefCfg")]
		long getRefCfg(int lSID, ref tGAMRefCfg.SRefCfgInfoItem sItem);

		[FromIdlName("getRefCfgDC")]
		long getRefCfgDC(int lSID, ref tGAMRefCfg.SRefCfgInfoItem sItem);

		/// <summary>
		/// The plain form returns ShortObjInfo entries, while getRefCfgDCUsage returns
		/// SRefCfgInfoItem entries.
		/// </summary>
		[FromIdlName("getRefCfgUsage")]
		long getRefCfgUsage(int lSID, tGAMRefCfg.SRefCfgInfoItem sItem, [IdlSequence(0)] out tGCommon.ShortObjInfo[] seqMN);

		[FromIdlName("getRefCfgDCUsage")]
		long getRefCfgDCUsage(int lSID, tGAMRefCfg.SRefCfgInfoItem sItem, [IdlSequence(0)] out tGAMRefCfg.SRefCfgInfoItem[] seqRefCfg);

		/// <summary>
		/// Inout as well, so values the server assigns on creation come back in sItem.
		/// </summary>
		[FromIdlName("createRefCfg")]
		long createRefCfg(int lSID, ref tGAMRefCfg.SRefCfgInfoItem sItem);

		[FromIdlName("createRefCfgDC")]
		long createRefCfgDC(int lSID, ref tGAMRefCfg.SRefCfgInfoItem sItem);

		/// <summary>
		/// Removal takes the item as an in parameter, so nothing comes back in it.
		/// </summary>
		[FromIdlName("removeRefCfg")]
		long removeRefCfg(int lSID, tGAMRefCfg.SRefCfgInfoItem sItem);

		[FromIdlName("removeRefCfgDC")]
		long removeRefCfgDC(int lSID, tGAMRefCfg.SRefCfgInfoItem sItem);

		[FromIdlName("getHistory")]
		long getHistory(int lSID, out tGHistoryManagement.IHistory orHistory);
	}
}

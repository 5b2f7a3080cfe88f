/*
 * Holds one shared table's readings, its type, limit, peak and current allocation counts and a
 * display state colour, as independent properties; nothing keeps Used or Peek within Limit.
 */
using TELVAVEL.WMSAP.SAPCtrlWebReference;

namespace TELVAVEL.WMSAP.SAPCtrl
{
	public class J2EESharedTableInfo
	{
		// テーブル種別。
		private string _table = "";
		// 状態色。
		private STATECOLOR _dispStatus;
		// 上限。
		private int _limit = 0;
		// ピークの割当数。
		private int _peek = 0;
		// 割当数。
		private int _used = 0;

		/// <summary>
		/// DispStatus has no initializer, so it starts at default(STATECOLOR).
		/// </summary>
		public STATECOLOR DispStatus
		{
			get { return _dispStatus; }
			set { _dispStatus = value; }
		}
		public int Limit
		{
			get { return _limit; }
			set { _limit = value; }
		}
		public int Peek
		{
			get { return _peek; }
			set { _peek = value; }
		}
		public string Table
		{
			get { return _table; }
			set { _table = value; }
		}
		public int Used
		{
			get { return _used; }
			set { _used = value; }
		}
	}
}

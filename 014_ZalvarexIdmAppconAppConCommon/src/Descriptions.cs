using System.Collections.Generic;

namespace Zalvarex.Idm.Appcon.AppConCommon {
	/// <summary>
	/// The descriptions of an entity, one text per language id (as the IDM's SDescription sequence holds them).
	/// </summary>
	public class Descriptions : Dictionary<short, string> {
	}
}

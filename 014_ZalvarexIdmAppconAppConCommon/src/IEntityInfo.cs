/*
 * Contract for entities exposing a read-only Uuid plus settable Name and Descriptions.
 */
namespace Zalvarex.Idm.Appcon.AppConCommon {
	public interface IEntityInfo {
		string Uuid { get; }
		string Name { get; set; }
		Descriptions Descriptions { get; set; }
	}
}

// TEMPORARY (to be removed before report): until NMDB has PollServer and AttrGetFilter(Enum, ValueType[]).
namespace NMDB
{
	public class PollServer { public static PollServer connect() { return new PollServer(); } public int getDependencies(AttrVector av, AttrObject o) { return 1; } }
}

namespace TELVAVEL.WMDL
{
	/// <summary>
	/// Counts and limits of the data factories.
	/// </summary>
	public class NMDBBaseFactory
	{
		/// <summary>
		/// A count of 0 asks for all rows.
		/// </summary>
		public const int AllValues = 0;
	}

	/// <summary>
	/// Attributes of the poll buffer objects.
	/// </summary>
	public static class Poll
	{
		public const int F_ID = 1;
		public const int F_NAME = 16;
		public const int F_POLLCLNAME = 12360;
		public const int F_ISAVAIL = 12361;
	}

	/// <summary>
	/// Poll types of the NM poll server.
	/// </summary>
	public enum tGSNMPPoll
	{
		tGSNMPPOLL_ICMP = 1, tGSNMPPOLL_SNMP = 2, tGSNMPPOLL_GET = 3, tGSNMPPOLL_TCP = 4, tGSNMPPOLL_HTTP = 5,
		tGSNMPPOLL_STATISTIC = 6, tGSNMPPOLL_SEQUENCE = 7, tGSNMPPOLL_PROCESS = 8, tGSNMPPOLL_GROUP = 9
	}

	public enum WorkflowType
	{
		Incident = 1, ServiceRequest = 2, Change = 3, NodeChange = 4
	}

	/// <summary>
	/// User levels.
	/// </summary>
	public enum Access
	{
		SUPERUSER = 0, ADMIN = 1, USER = 255
	}

	/// <summary>
	/// Object types the summary reads.
	/// </summary>
	public enum ObjectType
	{
		NMNODE = 8192, NMGROUPS = 8224, NMGROUP_PARENTS = 8256, NMSUBTYPES = 8448, NMSUBTYPEPROP = 8490, ERM_DISPLAYRANGE = 9795
	}

	public static class NameSpace
	{
		public enum Attributes { ID = 1, NAME = 16 }
	}

	public static class Form
	{
		public enum Attributes { ID = 1, NAME = 16 }
	}

	public static class CategoryCategorygroup
	{
		public enum Attributes { ID = 1, CATEGORY = 9791, GROUP = 9792 }
	}
}

namespace TELVAVEL.WMDL.ERM
{
	public static class Category
	{
		public enum Attributes { ID = 1, NAME = 16, PARENTREF = 9792 }
	}
}

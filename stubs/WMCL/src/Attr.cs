// Stand-in for the attribute-id definitions of the NM object server client (object types and attribute ids the
// callers name: 024 NMWS). The numbers are those of the NMDB stand-in's store (stubs/NMDB/src/Schema.cs) where it
// has them (events 13056, external entities 13824, property classes 24832, name 16, unit 24837, event source
// 13068, state 13069, priority 13066); the others are this stand-in's.
namespace TELVAVEL.WMCL
{
	public class Attr
	{
		/// <summary>Global flags of the NM server (poll disabled and the like); the flag number is the object id.</summary>
		public enum OT_GLOBALBOOL { OT_GLOBALBOOL = 12480 }
		public enum AI_GLOBALBOOL { Id = 1, Bool = 12481 }

		/// <summary>External entities: event sources that are no node of the NM.</summary>
		public enum OT_EXT_ENTITY { OT_EXT_ENTITY = 13824 }
		public enum AI_EXT_ENTITY { Name = 16 }

		/// <summary>Events of the event log.</summary>
		public enum OT_EVENT { OT_EVENT = 13056 }
		public enum AI_EVENT
		{
			Severity = 13066, Source_Objid = 13068, Status = 13069, Source_Objtype = 13075, Type = 13076, Message_ID = 13077,
			Param_Vec = 13078, Ext_Type = 13079, Ext_Id = 13080, Ext_Changed = 13081
		}

		/// <summary>Message arguments of an event (its Param_Vec).</summary>
		public enum OT_ARG { OT_ARG = 13152 }
		public enum AI_ARG { Type = 13153, Value_String = 13154 }

		/// <summary>Property classes.</summary>
		public enum OT_PROPERTY { OT_PROPERTY = 24832 }
		public enum PROP_IDS { PROP_ID = 1, PROP_NAME = 16, PROP_UNIT = 24837 }
	}
}

/*
 * Lists four install kinds, an update or a repair of the DC or of the agent, as an IDL enum for
 * IIOP calls.
 */
using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGAgent {
    /// <summary>IDL:tGAgent/InstallType:1.0</summary>
    [Serializable, IdlEnum]
    [RepositoryIDAttribute("IDL:tGAgent/InstallType:1.0")]
    public enum InstallType : int {
        /// <summary>
        /// The values run from zero with no gaps, like IDL enum ordinals, so reordering or
        /// renumbering them changes what each value means to the other side of a call.
        /// </summary>
        IT_DC_UPDATE = 0,
        IT_DC_REPAIR = 1,
        IT_AGENT_UPDATE = 2,
        IT_AGENT_REPAIR = 3
    }
}

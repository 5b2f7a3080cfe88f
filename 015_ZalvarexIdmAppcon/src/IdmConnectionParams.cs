using Zalvarex.Utils.Appcon;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Connection parameters of an IDM server (name service host and port, component key, server
    /// name, client type), as IdmAppCon.CreateIdmSystem takes them.
    /// </summary>
    public class IdmConnectionParams : ConnectionParams {
    }
}

using System;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon {
    /// <summary>
    /// Reads version attributes of this assembly; a missing or duplicated attribute throws instead
    /// of returning a default.
    /// </summary>
    internal static class AssemblyInfo {
        public static Version GetAssemblyFileVersion() {
            System.Reflection.Assembly assemblyInfo = typeof(AssemblyInfo).Assembly;
            System.Reflection.AssemblyFileVersionAttribute[] attrs = assemblyInfo.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), true) as System.Reflection.AssemblyFileVersionAttribute[];
            // Exactly one attribute is required; zero or several both fall through to the error.
            if(attrs != null && attrs.Length == 1) {
                return new Version(attrs[0].Version);
            }
            Logger.Error("AssemblyFileVersion attribute not found in AssemblyInfo.");
            throw new AmReturnException(AMRetCode.Err_NoValidAssemblyInfo);
        }

        public static Version GetMinAmServerVersion() {
            System.Reflection.Assembly assemblyInfo = typeof(AssemblyInfo).Assembly;
            // Unlike the file-version lookup, inherited attributes are not searched here.
            Zalvarex.Utils.Appcon.Common.MinAmServerVersion[] attrs = assemblyInfo.GetCustomAttributes(typeof(Zalvarex.Utils.Appcon.Common.MinAmServerVersion), false) as Zalvarex.Utils.Appcon.Common.MinAmServerVersion[];
            if (attrs != null && attrs.Length == 1) {
                return attrs[0].Version;
            }
            Logger.Error("MinAmServerVersion attribute not found in AssemblyInfo.");
            throw new AmReturnException(AMRetCode.Err_NoValidAssemblyInfo);
        }

        public static Version GetMinAmServerUnsupportedVersion() {
            System.Reflection.Assembly assemblyInfo = typeof(AssemblyInfo).Assembly;
            Zalvarex.Utils.Appcon.Common.MinAmServerUnsupportedVersion[] attrs = assemblyInfo.GetCustomAttributes(typeof(Zalvarex.Utils.Appcon.Common.MinAmServerUnsupportedVersion), false) as Zalvarex.Utils.Appcon.Common.MinAmServerUnsupportedVersion[];
            if (attrs != null && attrs.Length == 1) {
                return attrs[0].Version;
            }
            Logger.Error("MinAmServerUnsupportedVersion attribute not found in AssemblyInfo.");
            throw new AmReturnException(AMRetCode.Err_NoValidAssemblyInfo);
        }
    }
}

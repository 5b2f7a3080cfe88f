using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
// The AM server versions this AppCon works with: 3.0 (inclusive) up to 5.0 (exclusive).
[assembly: Zalvarex.Utils.Appcon.Common.MinAmServerVersion("3.0.0")]
[assembly: Zalvarex.Utils.Appcon.Common.MinAmServerUnsupportedVersion("5.0.0")]

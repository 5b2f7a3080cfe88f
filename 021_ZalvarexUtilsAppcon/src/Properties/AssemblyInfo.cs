using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("1.10.0.0")]
[assembly: AssemblyFileVersion("1.10.0.0")]
// The AM and IDM AppCon derive their sessions from SessionBase and override its internal members.
[assembly: InternalsVisibleTo("Zalvarex.Am.Appcon")]
[assembly: InternalsVisibleTo("Zalvarex.Idm.Appcon")]

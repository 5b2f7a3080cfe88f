using System.Runtime.CompilerServices;

// The AM AppCon logs in to the AM server through the IDM session's client services (004 AmSession.Login_IDM).
[assembly: InternalsVisibleTo("Zalvarex.Am.Appcon")]

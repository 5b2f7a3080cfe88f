// Stand-in for the IIOP.NET library: namespaces the generated contracts name in using lines only.
// No type of them is used; one internal marker each makes the namespace exist in this assembly.
namespace Ch.Elca.Iiop.MessageHandling { internal class NamespaceMarker { } }
namespace Ch.Elca.Iiop.Util { internal class NamespaceMarker { } }
namespace Ch.Elca.Iiop.Cdr { internal class NamespaceMarker { } }
namespace Ch.Elca.Iiop.CorbaObjRef { internal class NamespaceMarker { } }
namespace Ch.Elca.Iiop.Marshalling.Types { internal class NamespaceMarker { } }
namespace Ch.Elca.Iiop.Interception { internal class NamespaceMarker { } }
namespace omg.org.IOP { internal class NamespaceMarker { } }
namespace omg.org.PortableInterceptor { internal class NamespaceMarker { } }
namespace omg.org.PortableServer { internal class NamespaceMarker { } }

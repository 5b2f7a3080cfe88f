// Stand-in for the IIOP.NET library (Ch.Elca.Iiop.Services.CorbaInit) and the CORBA naming
// service (omg.org.CosNaming) it reaches over IIOP. There is no IIOP channel here: a name service
// is a table in this process per host and port, and resolve hands back the servant object a
// stand-in server bound there with rebind. A host and port where nothing was ever bound behaves
// like a host with no name service running (TRANSIENT).
using System;
using System.Collections.Generic;

namespace omg.org.CosNaming
{
    /// <summary>One part of a name in the naming service.</summary>
    [Serializable]
    public struct NameComponent
    {
        public string id;
        public string kind;

        public NameComponent(string id, string kind)
        {
            this.id = id;
            this.kind = kind;
        }
    }

    /// <summary>A naming context: binds names to objects and resolves them.</summary>
    public interface NamingContext
    {
        object resolve(NameComponent[] n);
        void rebind(NameComponent[] n, object obj);
        void unbind(NameComponent[] n);
    }
}

namespace omg.org.CosNaming.NamingContext_package
{
    /// <summary>Raised by the naming service when a name is not bound.</summary>
    [Serializable]
    public class NotFound : omg.org.CORBA.AbstractUserException
    {
        public NotFound() : base("name not found") { }
        protected NotFound(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}

namespace Ch.Elca.Iiop.Services
{
    using omg.org.CosNaming;

    /// <summary>Gives access to the name service at a host and port.</summary>
    public class CorbaInit
    {
        private static readonly CorbaInit s_init = new CorbaInit();
        // bindings per "host:port" (host lower case), each name as "id.kind/id.kind"
        private readonly Dictionary<string, Dictionary<string, object>> m_services =
            new Dictionary<string, Dictionary<string, object>>();

        private CorbaInit() { }

        public static CorbaInit GetInit()
        {
            return s_init;
        }

        public NamingContext GetNameService(string host, int port)
        {
            return new InProcessNamingContext(this, (host == null ? "" : host.ToLower()) + ":" + port);
        }

        private class InProcessNamingContext : NamingContext
        {
            private readonly CorbaInit m_init;
            private readonly string m_key;

            internal InProcessNamingContext(CorbaInit init, string key)
            {
                m_init = init;
                m_key = key;
            }

            private static string NameOf(NameComponent[] n)
            {
                string[] parts = new string[n.Length];
                for (int i = 0; i < n.Length; i++)
                    parts[i] = n[i].id + "." + n[i].kind;
                return string.Join("/", parts);
            }

            public object resolve(NameComponent[] n)
            {
                lock (m_init.m_services)
                {
                    Dictionary<string, object> bindings;
                    if (!m_init.m_services.TryGetValue(m_key, out bindings))
                        throw new omg.org.CORBA.TRANSIENT(0, omg.org.CORBA.CompletionStatus.Completed_No);
                    object obj;
                    if (!bindings.TryGetValue(NameOf(n), out obj))
                        throw new System.Runtime.Remoting.RemotingException("name not bound: " + NameOf(n),
                            new omg.org.CosNaming.NamingContext_package.NotFound());
                    return obj;
                }
            }

            public void rebind(NameComponent[] n, object obj)
            {
                lock (m_init.m_services)
                {
                    Dictionary<string, object> bindings;
                    if (!m_init.m_services.TryGetValue(m_key, out bindings))
                    {
                        bindings = new Dictionary<string, object>();
                        m_init.m_services[m_key] = bindings;
                    }
                    bindings[NameOf(n)] = obj;
                }
            }

            public void unbind(NameComponent[] n)
            {
                lock (m_init.m_services)
                {
                    Dictionary<string, object> bindings;
                    if (!m_init.m_services.TryGetValue(m_key, out bindings) || !bindings.Remove(NameOf(n)))
                        throw new System.Runtime.Remoting.RemotingException("name not bound: " + NameOf(n),
                            new omg.org.CosNaming.NamingContext_package.NotFound());
                }
            }
        }
    }
}

// Stand-in for the server side of IIOP.NET (the object adapter that turns a call on a CORBA
// object reference into a call on the servant). An object reference here is a transparent proxy
// of the IDL interface; each operation goes to the servant's public method of the same name and
// parameter types, and an operation the servant lacks answers NO_IMPLEMENT, as a CORBA server
// does. Stand-in servers thus write only the operations their callers use.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Ch.Elca.Iiop.Services
{
    public static class InProcessObjectAdapter
    {
        /// <summary>Returns an object reference of IDL interface T whose operations the servant serves.</summary>
        public static T CreateReference<T>(object servant)
        {
            return (T)new ServantProxy(typeof(T), servant).GetTransparentProxy();
        }

        private class ServantProxy : RealProxy
        {
            private readonly object m_servant;

            internal ServantProxy(Type idlInterface, object servant) : base(idlInterface)
            {
                m_servant = servant;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                MethodInfo op = (MethodInfo)call.MethodBase;
                MethodInfo target;
                if (op.DeclaringType == typeof(object))
                {
                    target = op;
                }
                else
                {
                    ParameterInfo[] pars = op.GetParameters();
                    Type[] types = new Type[pars.Length];
                    for (int i = 0; i < pars.Length; i++)
                        types[i] = pars[i].ParameterType;
                    target = m_servant.GetType().GetMethod(op.Name, types);
                    if (target == null || target.ReturnType != op.ReturnType)
                        return new ReturnMessage(new omg.org.CORBA.NO_IMPLEMENT(0, omg.org.CORBA.CompletionStatus.Completed_No), call);
                }
                object[] args = call.Args;
                try
                {
                    object ret = target.Invoke(m_servant, args);
                    return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
            }
        }
    }
}

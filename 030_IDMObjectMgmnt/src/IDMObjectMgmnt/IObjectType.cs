/*
 * Declares, through IIOP.NET attributes, the CORBA interface of an IDMCommon.IEntity that holds an
 * icon as raw bytes, read through an out parameter and replaced as a whole array; both calls
 * return an IDL long long.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using IDMCommon;


namespace IDMObjectMgmnt {
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/IObjectType:1.0")]
    public interface IObjectType : Ch.Elca.Iiop.Idl.IIdlEntity, IDMCommon.IEntity {
        
        /// <summary>
        /// Bound 0 in IdlSequenceAttribute makes the byte array an unbounded IDL octet sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getIcon")]
        long getIcon([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(((long)(0)))] out byte[] seqIcon);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("setIcon")]
        long setIcon([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(((long)(0)))] byte[] seqIcon);
    }
}

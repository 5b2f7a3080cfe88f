/*
 * Declares the CORBA interface of a plugin repository that extends tGMisc.IMisc. One call returns
 * the plugin list as a single XML wstring, another fetches plugins by name as SPluginDownload
 * structs, and a third sends SPluginUpload structs. Both batch calls hand back a long array next
 * to their own long long result.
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


namespace IDMPluginMgmnt {
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPluginMgmnt/IPluginRepository:1.0")]
    [Ch.Elca.Iiop.Idl.InterfaceTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeInterface.ConcreteInterface)]
    public interface IPluginRepository : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// WideCharAttribute(true) makes the XML an IDL wstring, and StringValueAttribute maps it
        /// as a plain string rather than a boxed value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("getPluginsXml")]
        long getPluginsXml([Ch.Elca.Iiop.Idl.StringValueAttribute()] [Ch.Elca.Iiop.Idl.WideCharAttribute(true)] out string xmlPlugins);
        
        /// <summary>
        /// Attribute order on a parameter has no effect, so the names still form an unbounded
        /// wstring sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("downloadPlugins")]
        long downloadPlugins([Ch.Elca.Iiop.Idl.WideCharAttribute(true)] [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string[] seqPluginNames, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out SPluginDownload[] seqPluginDownloads, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
        
        [Ch.Elca.Iiop.Idl.FromIdlNameAttribute("uploadPlugins")]
        long uploadPlugins([Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] SPluginUpload[] seqPluginUploads, [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)] out long[] seqReturnValues);
    }
}

/*
 * Two IDL short constants of module tGAgent, each held in a sealed class that cannot be
 * instantiated. REXEC_NO_UNICODE is 4096, which sets bit 12, and REXEC_UNICODE is 0, which leaves
 * that bit clear.
 */
namespace tGAgent {
    using System;
    using Ch.Elca.Iiop.Idl;

    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_UNICODE:1.0")]
    public sealed class REXEC_UNICODE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private REXEC_UNICODE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/REXEC_NO_UNICODE:1.0")]
    public sealed class REXEC_NO_UNICODE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 4096;
        
        private REXEC_NO_UNICODE()
        {
        }
    }
}

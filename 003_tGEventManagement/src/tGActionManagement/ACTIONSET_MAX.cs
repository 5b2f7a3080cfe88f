namespace tGActionManagement {
    /// <summary>
    /// Konstante - groesster Index einer ActionSet-Instanz
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTIONSET_MAX:1.0")]
    public sealed class ACTIONSET_MAX : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Inclusive upper bound, which also allows 10,000,000 IDs.
        /// </summary>
        public const int ConstVal = 49999999;
        private ACTIONSET_MAX() {
        }
    }
}

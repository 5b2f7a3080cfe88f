namespace tGActionManagement {
    /// <summary>
    /// Konstante - groesster Index einer Aktionsinstanz
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTION_MAX:1.0")]
    public sealed class ACTION_MAX : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Upper bound, inclusive: 29999999 - 20000000 + 1 = 10,000,000 IDs.
        /// </summary>
        public const int ConstVal = 29999999;
        private ACTION_MAX() {
        }
    }
}

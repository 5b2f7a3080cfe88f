namespace tGActionManagement {
    /// <summary>
    /// Konstante - kleinster Index einer ActionSet-Instanz
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTIONSET_MIN:1.0")]
    public sealed class ACTIONSET_MIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Lower bound of the action set ID range, kept clear of the action range.
        /// </summary>
        public const int ConstVal = 40000000;
        private ACTIONSET_MIN() {
        }
    }
}

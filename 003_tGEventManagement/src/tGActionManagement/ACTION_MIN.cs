namespace tGActionManagement {
    /// <summary>
    /// Konstante - kleinster Index einer Aktionsinstanz
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGActionManagement/ACTION_MIN:1.0")]
    public sealed class ACTION_MIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// Lower bound of the action instance ID range, paired with ACTION_MAX.
        /// </summary>
        public const int ConstVal = 20000000;
        private ACTION_MIN() {
        }
    }
}

namespace AM2SMCenterConfig
{
    using System;

    /// <summary>
    /// Carries no message or inner exception; callers learn only that migration failed.
    /// </summary>
    class MigrationFailedException : Exception
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public MigrationFailedException()
        {  }
    } // class MigrationFailedException

} // namespace AM2SMCenterConfig

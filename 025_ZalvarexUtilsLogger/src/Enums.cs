namespace Zalvarex.Utils.Logger
{
    /// <summary>
    /// Each level is a bit mask holding its own bit and every more serious level's bit, so Debug is
    /// 31, Warning is 7, Critical is 1; a level captures another when their masks overlap.
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// The Debug (Verbose) severity will capture anything written to Write().  It's the most noisy severity and 
        /// should really only be turned on for debugging sessions or diagnostics related scenarios.
        /// </summary>
        Debug = (1 | 2 | 4 | 8 | 16),
        /// <summary>
        /// The Information severity will capture anything written with Information(), as well as anything at a "higher" severity
        /// which means it will also capture Error, Warning, and Critical.
        /// </summary>
        Information = (1 | 2 | 4 | 8),
        /// <summary>
        /// The Warning severity will capture anything written with Warning(), as well as anything at a "higher" severity
        /// which means it will also capture Errors and Critical.
        /// </summary>
        Warning = (1 | 2 | 4),
        /// <summary>
        /// The Error severity will capture anything written with Error() as well as Critical
        /// </summary>
        Error = (1 | 2),
        /// <summary>
        /// The Critical severity will only capture anything written with Critical().  It will not capture anything higher...
        /// You can Write() or Information() or Warning() or Error() until the cows come home and Critical() will never hear it.
        /// </summary>
        Critical = (1),
        /// <summary>
        /// Using the Off severity will turn off logging.  All will be quiet.
        /// </summary>
        Off = 0,
        /// <summary>
        /// Useful for when you simply want to log everything.  No Restrictions.  No Limits.
        /// </summary>
        All =~0
    }

    /// <summary>
    /// Lower numbers mean more urgent, so High is 0 and Low is 2; ascending sort puts High first.
    /// </summary>
    public enum Priority
    {
        /// <summary>
        /// All is ~0, every bit set, so it overlaps every level's mask.
        /// </summary>
        Low = 2,
        Medium = 1,
        High = 0,
        // the names the AppCon libraries use
        IMPORTANT = High,
        RED = High,
        MEDIUM = Medium,
        Normal = Medium,
        Minimal = Low
    }
}

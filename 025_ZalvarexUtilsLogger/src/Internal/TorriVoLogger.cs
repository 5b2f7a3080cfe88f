/*
 * Passes each ILogger call unchanged to the static Logger, so code that holds an ILogger reaches
 * the static logger.
 */
using System;
using Zalvarex.Utils.Logger.Interface;

namespace Zalvarex.Utils.Logger.Internal
{
    /// <summary>
    /// Hands every call on to the static Logger.
    /// </summary>
    internal class TorriVoLogger : ILogger
    {
        public void Error(string message)
        {
            Zalvarex.Utils.Logger.Logger.Error(message);
        }

        public void Exception(Exception ex)
        {
            Zalvarex.Utils.Logger.Logger.Exception(ex);
        }

        public void Information(Priority priority, string message)
        {
            Zalvarex.Utils.Logger.Logger.Information(priority, message);
        }
    }
}

using System.Configuration;

namespace Zalvarex.Utils.Logger.Configuration
{
    /// <summary>
    /// A switch of the log line format, stored as an element with an Enabled attribute.
    /// </summary>
    public class LogOption : ConfigurationElement
    {
        [ConfigurationProperty("Enabled", DefaultValue = false, IsRequired = false)]
        public bool Enabled
        {
            get { return (bool)base["Enabled"]; }
            set { base["Enabled"] = value; }
        }
    }

    public class LogThreadId : LogOption { }
    public class LogActivity : LogOption { }
    public class LogNamespace : LogOption { }
    public class LogClass : LogOption { }
    public class LogSrc : LogOption { }
}

// Named only in a using line of Logger.cs.
namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration { }

using System;

namespace Zalvarex.Utils.Appcon.Common
{
    /// <summary>
    /// Assembly attribute: the lowest AM server version the AppCon works with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class MinAmServerVersion : Attribute
    {
        private Version m_Version;

        public MinAmServerVersion(string version)
        {
            m_Version = new Version(version);
        }

        public Version Version
        {
            get { return m_Version; }
        }
    }

    /// <summary>
    /// Assembly attribute: the first AM server version the AppCon no longer works with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class MinAmServerUnsupportedVersion : Attribute
    {
        private Version m_Version;

        public MinAmServerUnsupportedVersion(string version)
        {
            m_Version = new Version(version);
        }

        public Version Version
        {
            get { return m_Version; }
        }
    }
}

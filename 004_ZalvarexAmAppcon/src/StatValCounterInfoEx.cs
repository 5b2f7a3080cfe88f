/*
 * Extends basic counter info with sampling limits, a unit, a definition and a flag word, all
 * copied from a DC registration struct at construction. CanMonitor and IsObsolete each test a
 * separate bit of that word, so both can be true at once.
 */
namespace Zalvarex.Am.Appcon
{
    public class StatValCounterInfoEx : StatValCounterInfo
    {
        /// <summary>
        /// Bit flags from the registration struct, read only through the two boolean properties
        /// below.
        /// </summary>
        private short m_flags;
        private int m_minSampleRate;
        private int m_minSampleRateReporting;
        private string m_counterUnit;
        private string m_definition;

        internal StatValCounterInfoEx(int categoryId, DCRegistration.SStatValCounterInfo info)
            : base(categoryId, info)
        {
            m_flags = info.m_Flags;
            m_minSampleRate = info.sMinSampleRate;
            m_minSampleRateReporting = info.sMinSampleRateReporting;
            m_counterUnit = info.strCounterUnit;
            m_definition = info.wstrDefinition;
        }

        public int MinSampleRate
        {
            get { return m_minSampleRate; }
        }

        public int MinSampleRateReporting
        {
            get { return m_minSampleRateReporting; }
        }

        public string CounterUnit
        {
            get { return m_counterUnit; }
        }

        public string Definition
        {
            get { return m_definition; }
        }

        public bool CanMonitor
        {
            // Example: a flag word with only the CAN_MONITOR bit set gives true here and false for
            // IsObsolete.
            get { return (m_flags & (short)EStatValCounterFlags.CAN_MONITOR) > 0; }
        }

        // it is possible that current counter was obsolete and in the meantime
        //  it was again started so do not believe the IsObsolete when the CanMonitor is true
        public bool IsObsolete
        {
            get { return (m_flags & (short)EStatValCounterFlags.OBSOLETE) > 0; }
        }
    }
}

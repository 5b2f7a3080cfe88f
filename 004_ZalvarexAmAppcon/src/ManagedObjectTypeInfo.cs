/*
 * Read-only wrapper over an SMOTInfo structure that passes each field through as a property
 * without conversion. The one exception is Version, which is built anew from the structure's
 * major, minor and build numbers on every read.
 */
using System;
using DCRegistration;
using tGCommon;

namespace Zalvarex.Am.Appcon {
    public sealed class ManagedObjectTypeInfo {
        private SMOTInfo m_motInfo;

        internal ManagedObjectTypeInfo(SMOTInfo motInfo) {
            m_motInfo = motInfo;
        }

        public bool AutomaticInstanceDetection {
            get {
                return m_motInfo.bAutomaticInstanceDetection;
            }
        }

        public bool LicenseRequired {
            get {
                return m_motInfo.bLicenseRequired;
            }
        }

        public bool LoginForData {
            get {
                return m_motInfo.bLoginForData;
            }
        }

        public short DefaultIcon {
            get {
                return m_motInfo.nDefaultIcon;
            }
        }

        public string ParentMOT {
            get {
                return m_motInfo.sParentMOT;
            }
        }

        public string Description {
            get {
                return m_motInfo.strDescription;
            }
        }

        public string DisplayName {
            get {
                return m_motInfo.strDisplayName;
            }
        }

        public string EventStruct {
            get {
                return m_motInfo.strEventStruct;
            }
        }

        public string UniqueMOTStruct {
            get {
                return m_motInfo.strUniqueMOTStruct;
            }
        }

        /// <summary>
        /// Each read makes a new Version, so two reads compare equal by value but are different
        /// objects; Revision stays -1.
        /// </summary>
        public Version Version {
            get {
                return new Version(m_motInfo.sVersion.iMajor, m_motInfo.sVersion.iMinor, m_motInfo.sVersion.iBuild);
            }
        }

        /// <summary>
        /// The raw int is returned unchanged; interpreting it is left to callers.
        /// </summary>
        public int SupportedSeverities {
            get {
                return m_motInfo.ulSupportedSeverities;
            }
        }
    }
}

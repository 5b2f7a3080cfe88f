using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGAgent {
    /// <summary>
    /// This enty class is used to trace which file will be installed or removed at which time
    /// </summary>
    [ExplicitSerializationOrdered]
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [RepositoryIDAttribute("IDL:tGAgent/InstallInfoEntry:1.0")]
    [IdlStructAttribute]
    public struct InstallInfoEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
        /// <summary>
        /// the fileinfo
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGFileTransfer.FileInfoOpt fileInfoOpt;

        /// <summary>
        /// the file version
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strFileVersion;

        /// <summary>
        /// additonal infos, e.g. in which zip archive
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        [WideCharAttribute(false)]
        [StringValueAttribute()]
        public string strAdditionalInfos;

        /// <summary>
        /// the file size which is helpfull for unblocking the srvProxy in case of an error
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public long ullFileSize;

        /// <summary>
        /// The size is a signed long even though the field name suggests unsigned; callers must
        /// keep values within the Int64 range.
        /// </summary>
        public InstallInfoEntry(tGFileTransfer.FileInfoOpt fileInfoOpt, string strFileVersion, string strAdditionalInfos, long ullFileSize) {
            this.fileInfoOpt = fileInfoOpt;
            this.strFileVersion = strFileVersion;
            this.strAdditionalInfos = strAdditionalInfos;
            // No validation of a negative size.
            this.ullFileSize = ullFileSize;
        }
    }
}

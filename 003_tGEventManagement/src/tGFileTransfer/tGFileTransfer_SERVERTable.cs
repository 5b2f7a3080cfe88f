namespace tGFileTransfer {
    
    
    /// <summary>
    /// Class to represent IDL constant PO_NONE
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/PO_NONE:1.0")]
    public sealed class PO_NONE : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// The PO_ values after PO_NONE are 1, 2, 4 and 8, each a single bit, so they can be
        /// combined with bitwise OR; zero means no option bit is set.
        /// </summary>
        public const short ConstVal = 0;
        
        private PO_NONE() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant PO_ZIPPED
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/PO_ZIPPED:1.0")]
    public sealed class PO_ZIPPED : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 1;
        
        private PO_ZIPPED() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant PO_TRANSACTION
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/PO_TRANSACTION:1.0")]
    public sealed class PO_TRANSACTION : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// PO_TRANSACTION takes bit 2, so it does not overlap PO_ZIPPED in a combined value.
        /// </summary>
        public const short ConstVal = 2;
        
        private PO_TRANSACTION() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant PO_COPY_TEMP
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/PO_COPY_TEMP:1.0")]
    public sealed class PO_COPY_TEMP : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// PO_COPY_TEMP follows as 4 rather than 3; 3 is already the combination PO_ZIPPED |
        /// PO_TRANSACTION.
        /// </summary>
        public const short ConstVal = 4;
        
        private PO_COPY_TEMP() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant PO_CRC32
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/PO_CRC32:1.0")]
    public sealed class PO_CRC32 : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Example: PO_ZIPPED | PO_CRC32 gives 1 + 8 = 9; all four bits together give 15, which
        /// still fits in a short.
        /// </summary>
        public const short ConstVal = 8;
        
        private PO_CRC32() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct FileInfo
    ///  path: ::tGFileTransfer
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/FileInfo:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct FileInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: fileType
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public eFileType fileType;
        
        /// <summary>
        /// Corresponds to IDL field: strFileName
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strFileName;
        
        /// <summary>
        /// Corresponds to IDL field: strDestPath
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public string strDestPath;
        
        /// <summary>
        /// Constructor for FileInfo
        /// </summary>
        public FileInfo(eFileType fileType, string strFileName, string strDestPath) {
            // The string fields are marshalled as narrow strings because WideCharAttribute is
            // false; the struct checks neither for null.
            this.fileType = fileType;
            this.strFileName = strFileName;
            this.strDestPath = strDestPath;
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant FO_PLAIN
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/FO_PLAIN:1.0")]
    public sealed class FO_PLAIN : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// FO_PLAIN and FO_ZIPPED are 0 and 1, consecutive values rather than separate bits, so
        /// they name alternatives and are not meant to be ORed.
        /// </summary>
        public const short ConstVal = 0;
        
        private FO_PLAIN() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL constant FO_ZIPPED
    ///  path: ::tGFileTransfer
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/FO_ZIPPED:1.0")]
    public sealed class FO_ZIPPED : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        public const short ConstVal = 1;
        
        private FO_ZIPPED() {
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct FileInfoOpt
    ///  path: ::tGFileTransfer
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/FileInfoOpt:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    public struct FileInfoOpt : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: fileType
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public eFileType fileType;
        
        /// <summary>
        /// Corresponds to IDL field: strSourcePath
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        public string strSourcePath;
        
        /// <summary>
        /// Corresponds to IDL field: strName
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public string strName;
        
        /// <summary>
        /// Corresponds to IDL field: strDestPath
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string strDestPath;
        
        /// <summary>
        /// Corresponds to IDL field: sFileOption
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public short sFileOption;
        
        /// <summary>
        /// Constructor for FileInfoOpt
        /// </summary>
        public FileInfoOpt(eFileType fileType, string strSourcePath, string strName, string strDestPath, short sFileOption) {
            // The ExplicitSerializationOrderNr values 0 to 4 fix the wire order; a field added
            // here must take the next number, matching the IDL, or the peer will read the fields
            // out of step.
            this.fileType = fileType;
            this.strSourcePath = strSourcePath;
            this.strName = strName;
            this.strDestPath = strDestPath;
            // sFileOption is a short, matching the type of the FO_ and PO_ constants declared as
            // short in this namespace.
            this.sFileOption = sFileOption;
        }
    }
    
    /// <summary>
    /// Class to represent IDL struct TransferParam
    ///  path: ::tGFileTransfer
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGFileTransfer/TransferParam:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    public struct TransferParam : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Corresponds to IDL field: sID
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public short sID;
        
        /// <summary>
        /// Corresponds to IDL field: anyPackedParam
        /// </summary>
        [Ch.Elca.Iiop.Idl.ObjectIdlTypeAttribute(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public object anyPackedParam;
        
        /// <summary>
        /// Constructor for TransferParam
        /// </summary>
        public TransferParam(short sID, object anyPackedParam) {
            // sID is a short and is stored as given, with no range check.
            this.sID = sID;
            // anyPackedParam is marshalled as a CORBA any, so the object carries its own type
            // code; the receiver must know which type to expect for a given sID.
            this.anyPackedParam = anyPackedParam;
        }
    }
}

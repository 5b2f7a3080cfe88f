/*
 * Defines an IDL struct that describes a file in detail. Its name, path and attribute text are
 * narrow strings, followed by numeric attribute bits, a 64-bit size and three 32-bit time values,
 * marshalled in order 0 to 7. SFileSnapShot carries a subset of these fields in a different order.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGRemoteFileSystem
{
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGRemoteFileSystem/SFileExtInfo:1.0")]
    public struct SFileExtInfo: IIdlEntity
    {
        [ExplicitSerializationOrderNr(0), WideChar(false), StringValue]
        public string m_strName;
        [ExplicitSerializationOrderNr(1), WideChar(false), StringValue]
        public string m_strPath;
        [ExplicitSerializationOrderNr(2), WideChar(false), StringValue]
        public string m_strAtt;
        [ExplicitSerializationOrderNr(3)]
        public short m_sAttribs;
        /// <summary>
        /// A C# long maps to IDL long long, so sizes above the 32-bit range are representable.
        /// </summary>
        [ExplicitSerializationOrderNr(4)]
        public long m_llSize;
        /// <summary>
        /// The access, change and create times are 32-bit ints, so each one is limited to the int
        /// range.
        /// </summary>
        [ExplicitSerializationOrderNr(5)]
        public int m_lAccess;
        [ExplicitSerializationOrderNr(6)]
        public int m_lChange;
        [ExplicitSerializationOrderNr(7)]
        public int m_lCreate;
        

        public SFileExtInfo(string m_strName, string m_strPath, string m_strAtt, 
												short m_sAttribs, 
												long m_llSize, int m_lAccess, 
												int m_lChange, int m_lCreate)
        {
            this.m_strName = m_strName;
            this.m_strPath = m_strPath;
            this.m_strAtt = m_strAtt;
            this.m_sAttribs = m_sAttribs;
            this.m_llSize = m_llSize;
            this.m_lAccess = m_lAccess;
            this.m_lChange = m_lChange;
            this.m_lCreate = m_lCreate;
        }
    }
}

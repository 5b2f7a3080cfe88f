/*
 * Defines a compact IDL struct for a file: name, path, 64-bit size and attribute bits, marshalled
 * in order 0 to 3. It leaves out SFileExtInfo's attribute string and times and puts the size
 * before the attributes, so the two structs differ on the wire.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGRemoteFileSystem
{
    [StructLayout(LayoutKind.Auto)]
    [Serializable]
    [IdlStruct, ExplicitSerializationOrdered]
    [RepositoryID("IDL:tGRemoteFileSystem/SFileSnapShot:1.0")]
    public struct SFileSnapShot: IIdlEntity
    {
        [ExplicitSerializationOrderNr(0), WideChar(false), StringValue]
        public string m_strName;
        [ExplicitSerializationOrderNr(1), WideChar(false), StringValue]
        public string m_strPath;
        [ExplicitSerializationOrderNr(2)]
        public long m_llSize;
        [ExplicitSerializationOrderNr(3)]
        public short m_sAttribs;

        public SFileSnapShot(string m_strName, string m_strPath, long m_llSize, 
									short m_sAttribs)
        {
            this.m_strName = m_strName;
            this.m_strPath = m_strPath;
            this.m_llSize = m_llSize;
            this.m_sAttribs = m_sAttribs;
        }
    }
}

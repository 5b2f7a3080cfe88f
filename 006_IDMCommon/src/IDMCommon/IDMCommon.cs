/*
 * Declares shared IIOP.NET mappings used across the management interfaces: a sex enumeration, a
 * generic entity interface, a management base and a transaction interface. Because IEntity
 * inherits ITransaction, every entity reference also exposes begin, commit and rollback. Its
 * getters and setters return a long and pass results in out parameters.
 */
using System;
using Ch.Elca.Iiop.Idl;


namespace IDMCommon {


    /// <summary>
    /// An IDL enum goes on the wire as its ordinal, so MALE and FEMALE must keep their order to
    /// stay compatible with the server.
    /// </summary>
    [IdlEnumAttribute()]
    [RepositoryIDAttribute("IDL:IDMCommon/ESex:1.0")]
    [Serializable()]
    public enum ESex : int {
        MALE = 0,
        FEMALE = 1,
    }

    [RepositoryIDAttribute("IDL:IDMCommon/IEntity:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IEntity : Ch.Elca.Iiop.Idl.IIdlEntity, ITransaction {
        
        /// <summary>
        /// WideChar(false) sends the uuid as a narrow IDL string, unlike the wide name strings.
        /// </summary>
        [FromIdlName("getUuid")]
        long getUuid(
            [WideChar(false)]
            [StringValue()]
            out string uuidEntity);

        [FromIdlName("getName")]
        long getName(
            [WideChar(true)]
            [StringValue()]
            out string wstrName);

        [FromIdlName("getDescription")]
        long getDescription(
            [IdlSequence(0)]
            out IDMCommon.SDescription[] seqDescriptions);

        /// <summary>
        /// getData and getDisplayData both take a version and return an envelope rather than a
        /// typed struct.
        /// </summary>
        [FromIdlName("getData")]
        long getData(
            int nVersion, 
            out IDMCommon.SEnvelope sEnvelope);

        [FromIdlName("setName")]
        long setName(
            [WideChar(true)]
            [StringValue()]
            string wstrName);
        
        [FromIdlName("setDescription")]
        long setDescription(
            [IdlSequence(0)]
            IDMCommon.SDescription[] seqDescriptions);
        
        [FromIdlName("setData")]
        long setData(
            IDMCommon.SEnvelope sEnvelope);

        [FromIdlName("getDisplayData")]
        long getDisplayData(
            int nVersion, 
            out IDMCommon.SEnvelope sEnvelope);
    }

    [RepositoryIDAttribute("IDL:IDMCommon/IManagementBase:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface IManagementBase : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {

        [FromIdlName("getHierarchyAsXml")]
        long getHierarchyAsXml(
            [WideChar(true)]
            [StringValue()]
            out string wstrHierarchy);
    }

    [RepositoryIDAttribute("IDL:IDMCommon/ITransaction:1.0")]
    [InterfaceType(IdlTypeInterface.ConcreteInterface)]
    public interface ITransaction : tGMisc.IMisc, Ch.Elca.Iiop.Idl.IIdlEntity {

        [FromIdlName("beginTransaction")]
        long beginTransaction();

        [FromIdlName("commitTransaction")]
        long commitTransaction();

        [FromIdlName("rollbackTransaction")]
        long rollbackTransaction();
    }
}

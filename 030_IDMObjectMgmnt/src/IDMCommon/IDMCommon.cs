/*
 * Declares shared IDL types: a sex enum, plus the entity, transaction and management-base
 * interfaces that the other modules build on. IEntity extends ITransaction, so every entity
 * reference, such as ICompany, also carries beginTransaction, commitTransaction and
 * rollbackTransaction. These declarations impose no order on those calls themselves.
 */
namespace IDMCommon {

  using System;
  using Ch.Elca.Iiop.Idl;

  /// <summary>
  /// IDL enums travel as their ordinal position, so inserting or reordering members changes what
  /// existing peers read.
  /// </summary>
  [Serializable, IdlEnum, RepositoryID("IDL:IDMCommon/ESex:1.0")]
  public enum ESex {
    MALE = 0,
    FEMALE = 1,
  }

  [RepositoryID("IDL:IDMCommon/IEntity:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IEntity : IIdlEntity, IDMCommon.ITransaction {
    /// <summary>
    /// The uuid comes back as a narrow IDL string and the name as a wide one. getData and
    /// getDisplayData both take a version number and return an envelope.
    /// </summary>
    [FromIdlName("getUuid")]
    long getUuid([StringValue, WideChar(false)] out string uuidEntity);
    [FromIdlName("getName")]
    long getName([WideChar(true), StringValue] out string wstrName);
    [FromIdlName("getDescription")]
    long getDescription([IdlSequence(0)] out IDMCommon.SDescription[] seqDescriptions);
    [FromIdlName("getData")]
    long getData(int nVersion, out IDMCommon.SEnvelope sEnvelope);
    [FromIdlName("setName")]
    long setName([StringValue, WideChar(true)] string wstrName);
    [FromIdlName("setDescription")]
    long setDescription([IdlSequence(0)] IDMCommon.SDescription[] seqDescriptions);
    [FromIdlName("setData")]
    long setData(IDMCommon.SEnvelope sEnvelope);
    [FromIdlName("getDisplayData")]
    long getDisplayData(int nVersion, out IDMCommon.SEnvelope sEnvelope);
  }

  [RepositoryID("IDL:IDMCommon/IManagementBase:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface IManagementBase : tGMisc.IMisc, IIdlEntity {
    [FromIdlName("getHierarchyAsXml")]
    long getHierarchyAsXml([StringValue, WideChar(true)] out string wstrHierarchy);
  }

  [RepositoryID("IDL:IDMCommon/ITransaction:1.0"), InterfaceType(IdlTypeInterface.ConcreteInterface)]
  public interface ITransaction : tGMisc.IMisc, IIdlEntity {
    [FromIdlName("beginTransaction")]
    long beginTransaction();
    [FromIdlName("commitTransaction")]
    long commitTransaction();
    [FromIdlName("rollbackTransaction")]
    long rollbackTransaction();
  }
}

/*
 * Declares the remote interface a client calls through IIOP.NET. FromIdlName binds each method to
 * the IDL operation of that name, and the interface also inherits every operation of
 * ClientServices.IClientServices. Each operation declared here returns an Int64 and hands its data
 * back through out parameters, so a caller reads the return value and the out values of the same
 * call together.
 */
using System;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Idl;
using omg.org.CORBA;
using Ch.Elca.Iiop.CorbaObjRef;
using System.Runtime.CompilerServices;
using Ch.Elca.Iiop.Util;

namespace DBMClientServices {
  [RepositoryIDAttribute("IDL:DBMClientServices/IDBMClientServices:1.0")]
  [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
  public interface IDBMClientServices : ClientServices.IClientServices, IIdlEntity {
    [FromIdlName("getPluginRepository")]
    System.Int64 getPluginRepository(out DBMPluginMgmnt.IPluginRepository orPluginRepository);
    
    [FromIdlName("getAmDatabases")]
    System.Int64 getAmDatabases([IdlSequence(0)]out DBMClientServices.SDatabaseInfo[] seqDatabaseInfos);
    
    [FromIdlName("assignAmDatabases")]
    System.Int64 assignAmDatabases([IdlSequence(0)]DBMClientServices.SDatabaseInfo[] seqDatabaseInfos, [IdlSequence(0)]out System.Int64[] seqReturnValues);
    
    [FromIdlName("removeAmDatabases")]
    System.Int64 removeAmDatabases([IdlSequence(0)]DBMClientServices.SDatabaseInfo[] seqDatabaseInfos);
    
    [FromIdlName("getStatValErrorMessages")]
    System.Int64 getStatValErrorMessages([IdlSequence(0)]out DBMClientServices.SStatValErrorMessage[] seqStatValErrorMessages);
    
    [FromIdlName("setDbmNotificationInterface")]
    System.Int64 setDbmNotificationInterface(ServerServices.IDBMNotification orDbmNotification, System.Boolean bNotifySelf);
    
    /// <summary>
    /// WideChar(false) sends uuidPattern as a narrow IDL string rather than a wstring. The
    /// privilege decision comes back in bPrivilegeGranted, separately from the Int64 return value.
    /// </summary>
    [FromIdlName("checkTaskPrivilege")]
    System.Int64 checkTaskPrivilege([WideCharAttribute(false)][StringValueAttribute]System.String uuidPattern, System.Int64 nActivities, out System.Boolean bPrivilegeGranted);
    
    [FromIdlName("getEventInfos")]
    System.Int64 getEventInfos([IdlSequence(0)]out DBMClientServices.SEventInfo[] seqEventInfos);
    
    [FromIdlName("getManagedObjectTypeCategories")]
    System.Int64 getManagedObjectTypeCategories([IdlSequence(0)]out DBMClientServices.SManagedObjectTypeCategory[] seqManagedObjectTypeCategories);
  }
}

using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IDCmo:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IDCmo:1.0")]
    public interface IDCmo : Ch.Elca.Iiop.Idl.IIdlEntity, tGDC.IGenericDCElement  {

        /// <summary>Idl operation: int getFirstLevelMOTs(out tGCommon.SObjectIDSeq seqObjectID);</summary>
        [FromIdlName("getFirstLevelMOTs")]        int getFirstLevelMOTs([Out, IdlSequence(0L)] out tGCommon.SObjectID[] seqObjectID);

        /// <summary>Idl operation: int getMOT([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDynMOTUUID, out tGDC.IDCmot orMOT);</summary>
        [FromIdlName("getMOT")]        int getMOT([In, StringValue, WideChar(false)] System.String strDynMOTUUID, [Out] out tGDC.IDCmot orMOT);

        /// <summary>Idl operation: int selectEvtQuerySet(in long lPolicyID);</summary>
        [FromIdlName("selectEvtQuerySet")]        int selectEvtQuerySet([In] System.Int32 lPolicyID);

        /// <summary>Idl operation: int selectStatValQuerySet(in long lPolicyID);</summary>
        [FromIdlName("selectStatValQuerySet")]        int selectStatValQuerySet([In] System.Int32 lPolicyID);

        /// <summary>Idl operation: int unSelectEvtQuerySet();</summary>
        [FromIdlName("unSelectEvtQuerySet")]        int unSelectEvtQuerySet();

        /// <summary>Idl operation: int unSelectStatValQuerySet();</summary>
        [FromIdlName("unSelectStatValQuerySet")]        int unSelectStatValQuerySet();

        /// <summary>Idl operation: int setProperty(in long lPropertyID, in tGCommon.STypedValue propertyData);</summary>
        [FromIdlName("setProperty")]        int setProperty([In] System.Int32 lPropertyID, [In, ObjectIdlType(IdlTypeObject.Any)] System.Object propertyData);

        /// <summary>Idl operation: int getProperty(in long lPropertyID, out tGCommon.STypedValue propertyData);</summary>
        [FromIdlName("getProperty")]        int getProperty([In] System.Int32 lPropertyID, [Out, ObjectIdlType(IdlTypeObject.Any)] out System.Object propertyData);

        /// <summary>Idl operation: int getActualCounterValue(in long lCounterID, out double dValue);</summary>
        [FromIdlName("getActualCounterValue")]        int getActualCounterValue([In] System.Int32 lCounterID, [Out] out System.Double dValue);

        /// <summary>Idl operation: int getActualCounterValues(in tGDC.IDCmo_package.stringpropertySeq seqCounters, out tGDC.IDCmo_package.doubleSeq seqValues);</summary>
        [FromIdlName("getActualCounterValues")]        int getActualCounterValues([In, IdlSequence(0L)] System.Int32[] seqCounters, [Out, IdlSequence(0L)] out System.Double[] seqValues);

        /// <summary>Idl operation: int getMonitoringMo(out tGDC.IMonitoringDCmo mo);</summary>
        [FromIdlName("getMonitoringMo")]        int getMonitoringMo([Out] out tGDC.IMonitoringDCmo mo);

        /// <summary>Idl operation: int selectQuerySet(inout tGDC.IDCmo_package.SSelectQSInfoSeq qsinfo);</summary>
        [FromIdlName("selectQuerySet")]        int selectQuerySet([In, Out, IdlSequence(0L)] ref tGDC.IDCmo_package.SSelectQSInfo[] qsinfo);

        /// <summary>Idl operation: int unselectQuerySet(inout tGDC.IDCmo_package.SUnselectQSInfoSeq qsinfo);</summary>
        [FromIdlName("unselectQuerySet")]        int unselectQuerySet([In, Out, IdlSequence(0L)] ref tGDC.IDCmo_package.SUnselectQSInfo[] qsinfo);
    }
}

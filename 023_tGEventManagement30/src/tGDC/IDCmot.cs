using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IDCmot:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IDCmot:1.0")]
    public interface IDCmot : Ch.Elca.Iiop.Idl.IIdlEntity, tGDC.IGenericDCElement  {

        /// <summary>Idl operation: int getMOList(out tGCommon.SAnyUUIDWNameSeq seqUnique);</summary>
        [FromIdlName("getMOList")]        int getMOList([Out, IdlSequence(0L)] out tGCommon.SAnyUUIDWName[] seqUnique);

        /// <summary>Idl operation: int getMO([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDynMOUUID, out tGDC.IDCmo orMO);</summary>
        [FromIdlName("getMO")]        int getMO([In, StringValue, WideChar(false)] System.String strDynMOUUID, [Out] out tGDC.IDCmo orMO);

        /// <summary>Idl operation: int registerEvtQuerySet(tGEventManagement.SEvtQuerySet querySet);</summary>
        [FromIdlName("registerEvtQuerySet")]        int registerEvtQuerySet(tGEventManagement.SEvtQuerySet querySet);

        /// <summary>Idl operation: int registerStatValQuerySet(tGEventManagement.SStatValQuerySet querySet);</summary>
        [FromIdlName("registerStatValQuerySet")]        int registerStatValQuerySet(tGEventManagement.SStatValQuerySet querySet);

        /// <summary>Idl operation: int enableAutodetection(in long lInterval);</summary>
        [FromIdlName("enableAutodetection")]        int enableAutodetection([In] System.Int32 lInterval);

        /// <summary>Idl operation: int disableAutodetection();</summary>
        [FromIdlName("disableAutodetection")]        int disableAutodetection();

        /// <summary>Idl operation: int getMonitoringMot(out tGDC.IMonitoringDCmot mot);</summary>
        [FromIdlName("getMonitoringMot")]        int getMonitoringMot([Out] out tGDC.IMonitoringDCmot mot);

        /// <summary>Idl operation: int registerQuerySets(in tGEventManagement_30.SQuerySetUnitSeq querysets, out tGDC.IDCmot_package.longSeq result);</summary>
        [FromIdlName("registerQuerySets")]        int registerQuerySets([In, IdlSequence(0L)] tGEventManagement_30.SQuerySetUnit[] querysets, [Out, IdlSequence(0L)] out System.Int32[] result);

        /// <summary>Idl operation: int destroyChildMOs(in tGDC.IDCmot_package.stringSeq molist);</summary>
        [FromIdlName("destroyChildMOs")]        int destroyChildMOs([In, WideChar(false), StringValue, IdlSequence(0L)] System.String[] molist);
    }
}

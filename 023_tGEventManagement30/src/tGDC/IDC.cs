using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IDC:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IDC:1.0")]
    public interface IDC : Ch.Elca.Iiop.Idl.IIdlEntity, tGDC.IGenericDCElement  {

        /// <summary>Idl operation: int getFirstLevelMOTs(out tGCommon.SObjectIDSeq seqObjectID);</summary>
        [FromIdlName("getFirstLevelMOTs")]        int getFirstLevelMOTs([Out, IdlSequence(0L)] out tGCommon.SObjectID[] seqObjectID);

        /// <summary>Idl operation: int getMOT([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strDynMOTUUID, out tGDC.IDCmot orMOT);</summary>
        [FromIdlName("getMOT")]        int getMOT([In, StringValue, WideChar(false)] System.String strDynMOTUUID, [Out] out tGDC.IDCmot orMOT);

        /// <summary>Idl operation: int getVersion(out tGCommon.SVersion ver);</summary>
        [FromIdlName("getVersion")]        int getVersion([Out] out tGCommon.SVersion ver);

        /// <summary>Idl operation: int getFrameworkVersion(out tGCommon.SVersion ver);</summary>
        [FromIdlName("getFrameworkVersion")]        int getFrameworkVersion([Out] out tGCommon.SVersion ver);

        /// <summary>Idl operation: int getStatisticalValues([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strMO_UUID, in long counterID, out tGFileTransfer.IFileTransfer orFT);</summary>
        [FromIdlName("getStatisticalValues")]        int getStatisticalValues([In, WideChar(false), StringValue] System.String strMO_UUID, [In] System.Int32 counterID, [Out] out tGFileTransfer.IFileTransfer orFT);

        /// <summary>Idl operation: int commitTransfer([in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 strMO_UUID, in long counterID);</summary>
        [FromIdlName("commitTransfer")]        int commitTransfer([In, StringValue, WideChar(false)] System.String strMO_UUID, [In] System.Int32 counterID);

        /// <summary>Idl operation: int getAllStatisticalValues(out tGFileTransfer.IFileTransfer orFT);</summary>
        [FromIdlName("getAllStatisticalValues")]        int getAllStatisticalValues([Out] out tGFileTransfer.IFileTransfer orFT);

        /// <summary>Idl operation: int commitAllTransfer();</summary>
        [FromIdlName("commitAllTransfer")]        int commitAllTransfer();

        /// <summary>Idl operation: int getMonitoringDC(out tGDC.IMonitoringDC dc);</summary>
        [FromIdlName("getMonitoringDC")]        int getMonitoringDC([Out] out tGDC.IMonitoringDC dc);

        /// <summary>Idl operation: int getQuerySetVersion(out tGDC.IDC_package.SQSVersionInfoSeq qsinfo);</summary>
        [FromIdlName("getQuerySetVersion")]        int getQuerySetVersion([Out, IdlSequence(0L)] out tGDC.IDC_package.SQSVersionInfo[] qsinfo);

        /// <summary>Idl operation: int activate_30(long lJobID, [in wchar] tGCommon.stringSeq melist);</summary>
        [FromIdlName("activate_30")]        int activate_30(System.Int32 lJobID, [In, WideChar(false), StringValue, IdlSequence(0L)] System.String[] melist);

        /// <summary>Idl operation: int getActivationJobInfo(out tGDC.IDC_package.SJobInfo jobinfo);</summary>
        [FromIdlName("getActivationJobInfo")]        int getActivationJobInfo([Out] out tGDC.IDC_package.SJobInfo jobinfo);

        /// <summary>Idl operation: int getDeactivationJobInfo(out tGDC.IDC_package.SJobInfo jobinfo);</summary>
        [FromIdlName("getDeactivationJobInfo")]        int getDeactivationJobInfo([Out] out tGDC.IDC_package.SJobInfo jobinfo);

        /// <summary>Idl operation: int getModuleInfos(out tGCommon.SNamedValue2DSeq infos);</summary>
        [FromIdlName("getModuleInfos")]        int getModuleInfos([Out, IdlSequence(1L), IdlSequence(0L)] out tGCommon.NamedValue[][] infos);
    }
}

using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IGenericDCElement:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IGenericDCElement:1.0")]
    public interface IGenericDCElement : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int getNrOfConfigs(out unsigned short nCount);</summary>
        [FromIdlName("getNrOfConfigs")]        int getNrOfConfigs([Out] out System.Int16 nCount);

        /// <summary>Idl operation: int setConfiguration(in long lConfigID, in tGCommon.STypedValue configData);</summary>
        [FromIdlName("setConfiguration")]        int setConfiguration([In] System.Int32 lConfigID, [In, ObjectIdlType(IdlTypeObject.Any)] System.Object configData);

        /// <summary>Idl operation: int getConfiguration(in long lConfigID, out tGCommon.STypedValue configData);</summary>
        [FromIdlName("getConfiguration")]        int getConfiguration([In] System.Int32 lConfigID, [Out, ObjectIdlType(IdlTypeObject.Any)] out System.Object configData);

        /// <summary>Idl operation: int activate();</summary>
        [FromIdlName("activate")]        int activate();

        /// <summary>Idl operation: void deActivate();</summary>
        [FromIdlName("deActivate")]        void deActivate();

        /// <summary>Idl operation: int getObjectState(out short sState);</summary>
        [FromIdlName("getObjectState")]        int getObjectState([Out] out System.Int16 sState);

        /// <summary>Idl operation: int executeSyncMethod(tGCommon.MethodDefs.SMethodIn sIn, out tGCommon.MethodDefs.SMethodOut sOut);</summary>
        [FromIdlName("executeSyncMethod")]        int executeSyncMethod(tGCommon.MethodDefs.SMethodIn sIn, [Out] out tGCommon.MethodDefs.SMethodOut sOut);

        /// <summary>Idl operation: int executeASyncMethod(tGCommon.MethodDefs.SMethodIn sIn, out long lRefID);</summary>
        [FromIdlName("executeASyncMethod")]        int executeASyncMethod(tGCommon.MethodDefs.SMethodIn sIn, [Out] out System.Int32 lRefID);

        /// <summary>Idl operation: int checkMethInProgress(in long lRefID, out long lState);</summary>
        [FromIdlName("checkMethInProgress")]        int checkMethInProgress([In] System.Int32 lRefID, [Out] out System.Int32 lState);

        /// <summary>Idl operation: int getMethodInParam(inout tGCommon.MethodDefs.SMethodIn sIn);</summary>
        [FromIdlName("getMethodInParam")]        int getMethodInParam([In, Out] ref tGCommon.MethodDefs.SMethodIn sIn);

        /// <summary>Idl operation: int deactivate_30(long lJobID);</summary>
        [FromIdlName("deactivate_30")]        int deactivate_30(System.Int32 lJobID);
    }
}

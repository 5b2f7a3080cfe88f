/*
 * Pairs an eReferalsDC value with an unbounded sequence of tGCommon.SIdWNamePair entries in one
 * IDL struct, with the enum marshalled first.
 */
using System;
using Ch.Elca.Iiop.Idl;
using System.Runtime.InteropServices;
using omg.org.CORBA;
using Ch.Elca.Iiop;
using Ch.Elca.Iiop.Util;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop.Services;

namespace tGInstaller
{
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGInstaller/SDCReference:1.0")]
  [ExplicitSerializationOrdered]
  public struct SDCReference : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: tGInstaller::eReferalsDC refType;
    [ExplicitSerializationOrderNr(0)]
    public eReferalsDC refType;
            
    //IDL: sequence<tGCommon::SIdWNamePair> seqRefObjects;
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(1)]
    public tGCommon.SIdWNamePair[] seqRefObjects;
    
    /// <summary>
    /// seqRefObjects is stored by reference, not copied. No check links its contents to refType.
    /// </summary>
    public SDCReference(eReferalsDC refType, tGCommon.SIdWNamePair[] seqRefObjects)
    {
                this.refType = refType;
                this.seqRefObjects = seqRefObjects;
    }
  }
}

/*
 * Bundles a narrow string, a 32-bit package number and an unbounded sequence of SRawEvent records
 * into one IDL struct. The three are marshalled in that order.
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

namespace tGEventManagement
{
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGEventManagement/RawEventPackage:1.0")]
  [ExplicitSerializationOrdered]
  public struct RawEventPackage : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: string uuidME;
    [WideChar(false)]
    [ExplicitSerializationOrderNr(0)]
    [StringValue()]
    public string uuidME;
            
    //IDL: long lPackageID;
    [ExplicitSerializationOrderNr(1)]
    public Int32 lPackageID;
            
    //IDL: sequence<SRawEvent> rawEventSet;
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(2)]
    public SRawEvent[] rawEventSet;
    
    /// <summary>
    /// The array is stored by reference, not copied, so later edits by the caller show in the
    /// struct. An empty array marshals as a zero-length sequence.
    /// </summary>
    public RawEventPackage(string uuidME, int lPackageID, SRawEvent[] rawEventSet)
    {
                this.uuidME = uuidME;
                this.lPackageID = lPackageID;
                this.rawEventSet = rawEventSet;
    }
  }
}

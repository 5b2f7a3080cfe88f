/*
 * Groups a 32-bit policy number with an unbounded sequence of SEvtQueryEntry values in one IDL
 * struct, number first.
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
  [RepositoryIDAttribute("IDL:tGEventManagement/SEvtQuerySet:1.0")]
  [ExplicitSerializationOrdered]
  public struct SEvtQuerySet : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: long lPolicyID;
    [ExplicitSerializationOrderNr(0)]
    public Int32 lPolicyID;
            
    //IDL: sequence<SEvtQueryEntry> queryEntries;
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(1)]
    public SEvtQueryEntry[] queryEntries;
    
    /// <summary>
    /// The entries array is kept by reference, not copied. An empty array marshals as a zero-length
    /// sequence.
    /// </summary>
    public SEvtQuerySet(int lPolicyID, SEvtQueryEntry[] queryEntries)
    {
                this.lPolicyID = lPolicyID;
                this.queryEntries = queryEntries;
    }
  }
}

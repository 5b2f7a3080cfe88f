/*
 * Carries one entry as an IIOP.NET IDL struct made of two narrow strings and a sequence of narrow
 * strings. The three fields go on the wire in the order set by ExplicitSerializationOrderNr, and
 * the constructor just copies its three arguments into them.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGAgent {
  /// <summary>
  /// The repository ID names the IDL type this struct maps to, so renaming the C# type does not
  /// change it.
  /// </summary>
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAgent/DiscoverMosEntry:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct DiscoverMosEntry : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    public string dynUuidDc;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    public string dynUuidMot;
    
    /// <summary>
    /// IdlSequence(0) marks an unbounded sequence, and the attributes on this field send each
    /// element as a narrow string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute(), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2), Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    public string[] seqDynUuidsMos;
    
    /// <summary>
    /// Only the array reference is stored, so later changes to the caller's array show up in this
    /// struct.
    /// </summary>
    public DiscoverMosEntry(string dynUuidDc, string dynUuidMot, string[] seqDynUuidsMos) {
      this.dynUuidDc = dynUuidDc;
      this.dynUuidMot = dynUuidMot;
      this.seqDynUuidsMos = seqDynUuidsMos;
    }
  }
}

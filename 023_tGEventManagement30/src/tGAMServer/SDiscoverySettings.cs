/*
 * Maps two IDL structs of module tGAMServer that hold object discovery settings, one local and one
 * default. Both carry a flag for using object filters, a sequence of tGCommon.SAnyUUIDWName
 * filters and a sequence of narrow name strings. The local form adds flags for global filters and
 * global objects, and the default form adds an autodetection flag. IIOP.NET writes the fields in
 * the order of their numbers.
 */
namespace tGAMServer {

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SLocalDiscoverySettings:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SLocalDiscoverySettings : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.Boolean bUseGlobalObjectFilters;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Boolean bUseObjectFilters;
    /// <summary>
    /// IdlSequence maps the array to an IDL sequence, written as a length followed by the elements;
    /// the element struct comes from tGCommon.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public tGCommon.SAnyUUIDWName[] seqObjectFilters;
    /// <summary>
    /// Position 3 puts this flag after the whole filter sequence on the wire.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.Boolean bUseGlobalObjects;
    /// <summary>
    /// Each element is a narrow IDL string because WideChar is false, and the array itself is sent
    /// as a sequence of those strings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public System.String[] seqLocalObjects;
    /// <summary>
    /// The arrays are stored by reference, not copied, so later changes the caller makes to them
    /// show in the struct.
    /// </summary>
    public SLocalDiscoverySettings(System.Boolean bUseGlobalObjectFilters, 
      System.Boolean bUseObjectFilters, tGCommon.SAnyUUIDWName[] seqObjectFilters, 
        System.Boolean bUseGlobalObjects, System.String[] seqLocalObjects)
    {
      this.bUseGlobalObjectFilters = bUseGlobalObjectFilters;
      this.bUseObjectFilters = bUseObjectFilters;
      this.seqObjectFilters = seqObjectFilters;
      this.bUseGlobalObjects = bUseGlobalObjects;
      this.seqLocalObjects = seqLocalObjects;
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SDefaultDiscoverySettings:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
  [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
  [System.Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
  public struct SDefaultDiscoverySettings : Ch.Elca.Iiop.Idl.IIdlEntity

  {

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public System.Boolean bDefaultAutodetection;
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public System.Boolean bUseObjectFilters;
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public tGCommon.SAnyUUIDWName[] seqObjectFilters;
    /// <summary>
    /// Encoded the same way as seqLocalObjects, but at position 3, because this struct has one flag
    /// fewer before it.
    /// </summary>
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.StringValueAttribute]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public System.String[] seqObjects;
    public SDefaultDiscoverySettings(System.Boolean bDefaultAutodetection, 
      System.Boolean bUseObjectFilters, tGCommon.SAnyUUIDWName[] seqObjectFilters, 
        System.String[] seqObjects)
    {
      this.bDefaultAutodetection = bDefaultAutodetection;
      this.bUseObjectFilters = bUseObjectFilters;
      this.seqObjectFilters = seqObjectFilters;
      this.seqObjects = seqObjects;
    }
  }

}

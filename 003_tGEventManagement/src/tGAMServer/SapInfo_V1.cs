/*
 * Describes one status record as an IDL struct of twelve fields, marshalled in the order 0 to 11.
 * The fields are six wide strings, a short status, a wide job-class string and four 32-bit
 * integers. Callers fill it through the twelve-argument constructor, whose parameters follow that
 * same order.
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

namespace tGAMServer
{
  /// <summary>
  /// Renumbering or reordering the ExplicitSerializationOrderNr values changes the byte layout on
  /// the wire, so both peers must agree on it. StructLayout.Auto only affects memory placement, not
  /// that order.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  [Serializable]
  [IdlStructAttribute]
  [RepositoryIDAttribute("IDL:tGAMServer/SapInfo_V1:1.0")]
  [ExplicitSerializationOrdered]
  public struct SapInfo_V1 : Ch.Elca.Iiop.Idl.IIdlEntity
  {
            
    //IDL: wstring wstrSystemHostName;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(0)]
    [StringValue()]
    public string wstrSystemHostName;
            
    //IDL: wstring wstrSapTimestamp;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(1)]
    [StringValue()]
    public string wstrSapTimestamp;
            
    //IDL: wstring wstrSapSID;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(2)]
    [StringValue()]
    public string wstrSapSID;
            
    //IDL: wstring wstrSapRel;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(3)]
    [StringValue()]
    public string wstrSapRel;
            
    //IDL: wstring wstrSapInstance;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(4)]
    [StringValue()]
    public string wstrSapInstance;
            
    //IDL: wstring wstrSapType;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(5)]
    [StringValue()]
    public string wstrSapType;
            
    //IDL: short sStatus;
    [ExplicitSerializationOrderNr(6)]
    public Int16 sStatus;
            
    //IDL: wstring wstrJobClass;
    [WideChar(true)]
    [ExplicitSerializationOrderNr(7)]
    [StringValue()]
    public string wstrJobClass;
            
    //IDL: long lBtcTotal;
    [ExplicitSerializationOrderNr(8)]
    public Int32 lBtcTotal;
            
    //IDL: long lBtcFree;
    [ExplicitSerializationOrderNr(9)]
    public Int32 lBtcFree;
            
    //IDL: long lRating;
    [ExplicitSerializationOrderNr(10)]
    public Int32 lRating;
            
    //IDL: unsigned long lResonseTime;
    [ExplicitSerializationOrderNr(11)]
    public Int32 lResonseTime;
    
    /// <summary>
    /// The last parameter carries an IDL unsigned long in a signed int. For example, 3000000000 on
    /// the wire reads here as -1294967296, and a negative int goes out as the matching large
    /// unsigned value.
    /// </summary>
    public SapInfo_V1(string wstrSystemHostName, string wstrSapTimestamp, string wstrSapSID, string wstrSapRel, string wstrSapInstance, string wstrSapType, short sStatus, string wstrJobClass, int lBtcTotal, int lBtcFree, int lRating, int lResonseTime)
    {
                // These are plain field copies with no validation. Null or empty strings and
                // out-of-range numbers are stored unchanged until the struct is marshalled.
                this.wstrSystemHostName = wstrSystemHostName;
                this.wstrSapTimestamp = wstrSapTimestamp;
                this.wstrSapSID = wstrSapSID;
                this.wstrSapRel = wstrSapRel;
                this.wstrSapInstance = wstrSapInstance;
                this.wstrSapType = wstrSapType;
                this.sStatus = sStatus;
                this.wstrJobClass = wstrJobClass;
                this.lBtcTotal = lBtcTotal;
                this.lBtcFree = lBtcFree;
                this.lRating = lRating;
                this.lResonseTime = lResonseTime;
    }
  }
}

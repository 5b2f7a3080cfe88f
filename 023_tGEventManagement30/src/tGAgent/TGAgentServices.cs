#pragma warning disable 1591

namespace tGAgent
{
    using System;
    using System.Runtime.InteropServices;
    using Ch.Elca.Iiop.Idl;
    
    
    #line 20 "TGAgentServices.idl"
    /// <summary>
    /// The repository ID is the name CORBA peers use to match this struct.
    /// ExplicitSerializationOrdered makes fields marshal by their order numbers 0 to 7, not by
    /// declaration or memory order. This matters because LayoutKind.Auto lets the runtime rearrange
    /// the in-memory layout. Renumbering fields or editing the ID changes the wire contract that
    /// both ends must share.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAgent/SRemoteExecInParam:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SRemoteExecInParam : IIdlEntity
    {
        
        /// <summary>
        /// WideCharAttribute(false) marshals the value as a narrow IDL string rather than a
        /// wstring. The same applies to strArg, strWorkDir, strUserAccount and each element of
        /// seqStrEnv.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strExe;
        
        [ExplicitSerializationOrderNrAttribute(1)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strArg;
        
        [ExplicitSerializationOrderNrAttribute(2)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strWorkDir;
        
        /// <summary>
        /// A C# int travels as a 32-bit IDL long, so the range is -2147483648 to 2147483647
        /// whatever the field's prefix suggests.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(3)]
        public int lExpectedResult;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        public int ulWaitSecs4Result;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string strUserAccount;
        
        /// <summary>
        /// IdlSequenceAttribute(0) with no bound gives an unbounded sequence of narrow strings. An
        /// empty array marshals as a zero-length sequence.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(6)]
        [IdlSequenceAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string[] seqStrEnv;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        public int ulMaskOptions;
        
        /// <summary>
        /// Assigns all eight fields in wire order. A parameterless new or default instance instead
        /// leaves the four strings and the array null and both ints 0.
        /// </summary>
        public SRemoteExecInParam(string strExe, string strArg, string strWorkDir, int lExpectedResult, int ulWaitSecs4Result, string strUserAccount, string[] seqStrEnv, int ulMaskOptions)
        {
            this.strExe = strExe;
            this.strArg = strArg;
            this.strWorkDir = strWorkDir;
            this.lExpectedResult = lExpectedResult;
            this.ulWaitSecs4Result = ulWaitSecs4Result;
            this.strUserAccount = strUserAccount;
            this.seqStrEnv = seqStrEnv;
            this.ulMaskOptions = ulMaskOptions;
        }
    }
    
    #line 39 "TGAgentServices.idl"
    /// <summary>
    /// Follows the same ordering and identification rules as the input struct, with nine fields
    /// numbered 0 to 8. wstrOutput and lAMErrorText are marshalled as wide wstrings, while uuidME
    /// stays a narrow string.
    /// </summary>
    [RepositoryIDAttribute("IDL:tGAgent/SRemoteExecOutParam:1.0")]
    [ExplicitSerializationOrderedAttribute()]
    [IdlStructAttribute()]
    [Serializable()]
    [StructLayout(LayoutKind.Auto)]
    public struct SRemoteExecOutParam : IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public string uuidME;
        
        /// <summary>
        /// Because this field is a struct, assigning it copies the value fields. The seqStrEnv
        /// array inside is still the same reference as in the source instance, so later changes to
        /// its elements show through both.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        public tGAgent.SRemoteExecInParam sRefInParams;
        
        /// <summary>
        /// A C# long is 64-bit and maps to IDL long long, unlike the 32-bit int fields around it.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(2)]
        public long llExecRefID;
        
        [ExplicitSerializationOrderNrAttribute(3)]
        public int lRemExecErrorCode;
        
        [ExplicitSerializationOrderNrAttribute(4)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string wstrOutput;
        
        [ExplicitSerializationOrderNrAttribute(5)]
        public int gmtStart;
        
        [ExplicitSerializationOrderNrAttribute(6)]
        public int ulDuration;
        
        [ExplicitSerializationOrderNrAttribute(7)]
        public int lAMErrorCode;
        
        [ExplicitSerializationOrderNrAttribute(8)]
        [StringValueAttribute()]
        [WideCharAttribute(true)]
        public string lAMErrorText;
        
        /// <summary>
        /// Takes the nested input struct by value, so the stored copy does not follow later changes
        /// to the caller's variable, apart from the shared array noted above.
        /// </summary>
        public SRemoteExecOutParam(string uuidME, tGAgent.SRemoteExecInParam sRefInParams, long llExecRefID, int lRemExecErrorCode, string wstrOutput, int gmtStart, int ulDuration, int lAMErrorCode, string lAMErrorText)
        {
            this.uuidME = uuidME;
            this.sRefInParams = sRefInParams;
            this.llExecRefID = llExecRefID;
            this.lRemExecErrorCode = lRemExecErrorCode;
            this.wstrOutput = wstrOutput;
            this.gmtStart = gmtStart;
            this.ulDuration = ulDuration;
            this.lAMErrorCode = lAMErrorCode;
            this.lAMErrorText = lAMErrorText;
        }
    }
}

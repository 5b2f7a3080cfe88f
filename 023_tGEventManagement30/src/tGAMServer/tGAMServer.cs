/*
 * Declares IIOP.NET mappings for the tGAMServer IDL module. It holds string and short constants,
 * each kept as ConstVal in a sealed class whose private constructor stops it from being
 * instantiated. It also holds one struct that pairs a category entry with a sequence of
 * tGCommon.SIdWNamePair entries. Each RepositoryID attribute ties a type to its IDL name, and
 * peers match types by that string rather than by the C# name.
 */
namespace tGAMServer
{
    using System;
    using Ch.Elca.Iiop.Idl;
    
    
    /// <summary>
    /// ConstVal is a C# const, so every caller compiles its text in. Changing it takes a rebuild of
    /// each assembly that reads it, not just this one. WideChar(false) maps it to an IDL string
    /// rather than a wstring.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IDM_CV_AM_30:1.0")]
    public sealed class IDM_CV_AM_30 : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "f394189e-6909-4eec-93e2-4d7921a8899a";
        
        private IDM_CV_AM_30()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IDM_OT_MN:1.0")]
    public sealed class IDM_OT_MN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "dd66c321-c049-479d-ab95-1c3e2949e2d7";
        
        private IDM_OT_MN()
        {
        }
    }
    
    /// <summary>
    /// Fields go on the wire in the order set by ExplicitSerializationOrderNr, so renumbering them
    /// breaks agreement with peers built from the same IDL.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderedAttribute()]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/SCatClsOrCntSet:1.0")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SCatClsOrCntSet : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [ExplicitSerializationOrderNrAttribute(0)]
        public tGCommon.SIdWNamePair sCategory;
        
        /// <summary>
        /// IdlSequence(0) marks an unbounded sequence. The constructor stores the caller's array
        /// reference, not a copy, so later edits to that array show through this struct.
        /// </summary>
        [ExplicitSerializationOrderNrAttribute(1)]
        [IdlSequenceAttribute(0)]
        public tGCommon.SIdWNamePair[] seqClsOrCnt;
        
        public SCatClsOrCntSet(tGCommon.SIdWNamePair sCategory, tGCommon.SIdWNamePair[] seqClsOrCnt)
        {
            this.sCategory = sCategory;
            this.seqClsOrCnt = seqClsOrCnt;
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EVT_BROADCAST_UUID:1.0")]
    public sealed class EVT_BROADCAST_UUID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "ffffffff-ffff-ffff-ffff-ffffffffffff";
        
        private EVT_BROADCAST_UUID()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EVT_UNKNOWN_SRV_UUID:1.0")]
    public sealed class EVT_UNKNOWN_SRV_UUID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [StringValueAttribute()]
        [WideCharAttribute(false)]
        public const string ConstVal = "ffffffff-ffff-ffff-ffff-fffffffffffe";
        
        private EVT_UNKNOWN_SRV_UUID()
        {
        }
    }
    
    /// <summary>
    /// The priority constants ascend LOW, DEFAULT, HIGH, URGENT as 0, 16, 128, 240, so comparing
    /// the shorts numerically keeps that order.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_LOW:1.0")]
    public sealed class EV_PRIO_LOW : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 0;
        
        private EV_PRIO_LOW()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_DEFAULT:1.0")]
    public sealed class EV_PRIO_DEFAULT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 16;
        
        private EV_PRIO_DEFAULT()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_HIGH:1.0")]
    public sealed class EV_PRIO_HIGH : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 128;
        
        private EV_PRIO_HIGH()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/EV_PRIO_URGENT:1.0")]
    public sealed class EV_PRIO_URGENT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        public const short ConstVal = 240;
        
        private EV_PRIO_URGENT()
        {
        }
    }
}

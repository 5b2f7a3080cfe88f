/*
 * Holds one counter sample as a marshalled IDL struct: a double value, a double weight and an int
 * time stamp, sent in that order.
 */
namespace tGAMServer.IManagedObject_package {
    
    
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedObject/SCounterEntry</para>
    ///<para>repository id: IDL:tGAMServer/IManagedObject/SCounterEntry:1.0</para>
    ///<para>name: SCounterEntry</para>
    ///<para>idl name: SCounterEntry</para>
    ///<para>namespace: tGAMServer.IManagedObject_package</para>
    ///</summary>
    [global::Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedObject/SCounterEntry:1.0")]
    [global::Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [global::System.Serializable()]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SCounterEntry : global::Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Order numbers 0 to 2 fix the wire order as value, weight, then time stamp. Reordering
        /// the fields in source alone keeps the wire format, but changing the numbers changes it.
        /// </summary>
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public double dValue;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public double dWeight;
        
        [global::Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int TimeStamp;
        
        public SCounterEntry(double dValue, double dWeight, int TimeStamp) {
            this.dValue = dValue;
            this.dWeight = dWeight;
            this.TimeStamp = TimeStamp;
        }
    }
}

/*
 * Carries four 32-bit int fields, lCntID, lSampleRateSec, lValuesInBuffer and LastMeasureInGMT, as
 * an IDL struct whose wire order is fixed by order numbers 0 to 3.
 */
namespace tGAMServer.IManagedObject_package {
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/IManagedObject/SSamplerInfo</para>
    ///<para>repository id: IDL:tGAMServer/IManagedObject/SSamplerInfo:1.0</para>
    ///<para>name: SSamplerInfo</para>
    ///<para>idl name: SSamplerInfo</para>
    ///<para>namespace: tGAMServer.IManagedObject_package</para>
    ///</summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/IManagedObject/SSamplerInfo:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SSamplerInfo : Ch.Elca.Iiop.Idl.IIdlEntity {

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public int lCntID;

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public int lSampleRateSec;

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public int lValuesInBuffer;

        /// <summary>
        /// This is a 32-bit int, so any time value the peer sends must fit the int range; the
        /// struct does no conversion.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public int LastMeasureInGMT;

        /// <summary>
        /// Assigns the four values unchanged, and nothing ties lValuesInBuffer to any buffer size.
        /// </summary>
        public SSamplerInfo(int lCntID, int lSampleRateSec, int lValuesInBuffer, int LastMeasureInGMT) {
            this.lCntID = lCntID;
            this.lSampleRateSec = lSampleRateSec;
            this.lValuesInBuffer = lValuesInBuffer;
            this.LastMeasureInGMT = LastMeasureInGMT;
        }
    }
}

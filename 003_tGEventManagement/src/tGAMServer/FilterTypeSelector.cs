namespace tGAMServer {
    /// <summary>
    ///<para>rmiregistry name: IDL:tGAMServer/FilterTypeSelector</para>
    ///<para>repository id: IDL:tGAMServer/FilterTypeSelector:1.0</para>
    ///<para>name: FilterTypeSelector</para>
    ///<para>idl name: FilterTypeSelector</para>
    ///<para>namespace: tGAMServer</para>
    ///<para>Note: Implements custom marshalling, as current mapping of unions may result into large source codes.</para>
    ///</summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMServer/FilterTypeSelector:1.0")]
    [Ch.Elca.Iiop.Idl.IdlUnionAttribute()]
    [System.Serializable()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct FilterTypeSelector : Ch.Elca.Iiop.Idl.IIdlEntity, System.Runtime.Serialization.ISerializable {

        /// <summary>
        /// Starts false in a default struct. Every getter throws until one of the setters or
        /// SetDefault has run.
        /// </summary>
        private bool m_initalized;
        /// <summary>
        /// True selects DISP_MO and false selects UNIQ_MO. A bool covers both cases, so no default
        /// branch is ever reachable.
        /// </summary>
        private bool m_discriminator;
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        private string m_dispMO;
        private SMOUniqueFilter m_uniqMO;
        public bool IsInitalized {
            get {
                return this.m_initalized;
            }
        }
        /// <summary>
        /// Used by the reflection lookups below. Renaming m_dispMO or m_uniqMO breaks
        /// GetFieldForDiscriminator.
        /// </summary>
        public static System.Type s_type = typeof(FilterTypeSelector);
        /// <summary>
        ///<para>defines the discriminator set for the union</para>
        ///<para>this method returns true, if the union contains a value for the tag DISP_MO.</para>
        ///<para>this method returns false, if the union contains a value for the tag UNIQ_MO.</para>
        /// </summary>
        public bool Discriminator {
            get {
                return this.m_discriminator;
            }
        }
        /// <summary>
        /// Both bool values are listed, which tells IIOP.NET that the union has no default case.
        /// </summary>
        private static object[] GetCoveredDiscrValues() {
            return new object[] {
                    true,
                    false};
        }
        /// <summary>
        ///<para>returns the value with the tag DISP_MO.</para>
        /// </summary>
        /// <exception cref="omg.org.CORBA.BAD_OPERATION">this exception is raised, whenever the union does not contain the value DISP_MO</exception>
        /// <exception cref="omg.org.CORBA.BAD_OPERATION">this exception is raised, if the union has currently no value set</exception>
        [return: Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [return: Ch.Elca.Iiop.Idl.StringValueAttribute()]
        public string GetdispMO() {
            // Throws when the struct is uninitialised or holds UNIQ_MO. Minor code 34 is passed
            // with Completed_MayBe.
            bool matchValue = ((bool)(true));
            if ((this.m_initalized != matchValue)) {
                throw new omg.org.CORBA.BAD_OPERATION(34, omg.org.CORBA.CompletionStatus.Completed_MayBe);
            }
            if ((this.m_discriminator != matchValue)) {
                throw new omg.org.CORBA.BAD_OPERATION(34, omg.org.CORBA.CompletionStatus.Completed_MayBe);
            }
            return this.m_dispMO;
        }
        /// <summary>
        ///<para>sets the value with the tag DISP_MO.</para>
        /// </summary>
        public void SetdispMO([Ch.Elca.Iiop.Idl.WideCharAttribute(true)] [Ch.Elca.Iiop.Idl.StringValueAttribute()] string val) {
            // Only the discriminator changes. An older m_uniqMO value stays in memory, but the
            // getters and serialisation ignore it.
            this.m_initalized = true;
            this.m_dispMO = ((string)(val));
            this.m_discriminator = ((bool)(true));
        }
        /// <summary>
        ///<para>returns the value with the tag UNIQ_MO.</para>
        /// </summary>
        /// <exception cref="omg.org.CORBA.BAD_OPERATION">this exception is raised, whenever the union does not contain the value UNIQ_MO</exception>
        /// <exception cref="omg.org.CORBA.BAD_OPERATION">this exception is raised, if the union has currently no value set</exception>
        public SMOUniqueFilter GetuniqMO() {
            bool matchValue = ((bool)(true));
            if ((this.m_initalized != matchValue)) {
                throw new omg.org.CORBA.BAD_OPERATION(34, omg.org.CORBA.CompletionStatus.Completed_MayBe);
            }
            // The struct must have been set, and must hold UNIQ_MO, which is discriminator false.
            if ((this.m_discriminator != ((bool)(false)))) {
                throw new omg.org.CORBA.BAD_OPERATION(34, omg.org.CORBA.CompletionStatus.Completed_MayBe);
            }
            return this.m_uniqMO;
        }
        /// <summary>
        ///<para>sets the value with the tag UNIQ_MO.</para>
        /// </summary>
        public void SetuniqMO(SMOUniqueFilter val) {
            // m_dispMO is not cleared when switching to UNIQ_MO. The discriminator alone decides
            // which field is read.
            this.m_initalized = true;
            this.m_uniqMO = ((SMOUniqueFilter)(val));
            this.m_discriminator = ((bool)(false));
        }
        /// <summary>
        ///<para>sets the default field. The diriminator will be set to discrVal.</para>
        /// </summary>
        public void SetDefault(bool discrVal) {
            // The condition is never true for a bool, so this throw never runs. Any discrVal marks
            // the union initialised without a value.
            bool matchValue = ((bool)(true));
            this.m_initalized = true;
            this.m_discriminator = ((bool)(discrVal));
            if ((((this.m_discriminator != matchValue)
                        && (this.m_discriminator != ((bool)(false)))) 
                        == false)) {
                throw new omg.org.CORBA.BAD_PARAM(34, omg.org.CORBA.CompletionStatus.Completed_MayBe);
            }
        }
        /// <summary>
        /// Maps the discriminator to the field that holds its value. The final null is unreachable
        /// for a bool.
        /// </summary>
        private static System.Reflection.FieldInfo GetFieldForDiscriminator(bool discrVal) {
            bool matchValue = ((bool)(true));
            if ((discrVal == matchValue)) {
                return s_type.GetField("m_dispMO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            }
            else {
                if ((discrVal == ((bool)(false)))) {
                    return s_type.GetField("m_uniqMO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                }
            }
            return null;
        }
        /// <summary>
        /// Null because the union has no default member, since both bool values are covered.
        /// </summary>
        private static System.Reflection.FieldInfo GetDefaultField() {
            return null;
        }
        /// <summary>
        ///<para>Gets the data of the object in serialized form. This method is used, when the remote-object
        ///is not mapped to a c#-remote-object. This method calls the method marshal of the corresponding
        ///delegate. This is the internal delegate marshalling implementation.</para>
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // Only the active member is written. An uninitialised union writes just m_initalized.
            bool matchValue = ((bool)(true));
            info.AddValue("m_initalized", this.m_initalized, typeof(bool));
            if ((this.m_initalized == ((bool)(true)))) {
                info.AddValue("m_discriminator", this.m_discriminator, typeof(bool));
                if ((this.m_discriminator == matchValue)) {
                    info.AddValue("m_dispMO", this.m_dispMO, typeof(string));
                }
                else {
                    if ((this.m_discriminator == ((bool)(false)))) {
                        info.AddValue("m_uniqMO", this.m_uniqMO, typeof(SMOUniqueFilter));
                    }
                }
            }
        }
        /// <summary>
        ///<para>Constructs a new transientobject. This constructor is used if a remote object is
        ///received. This constructor is only needed because the remote object implements
        ///the Interface system.runtime.serialization.ISerializable.</para>
        /// </summary>
        private FilterTypeSelector(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // The fields are reset first because a struct constructor must assign every field
            // before the conditional reads below.
            bool matchValue = ((bool)(true));
            this.m_initalized = ((bool)(info.GetValue("m_initalized", typeof(bool))));
            this.m_discriminator = false;
            this.m_dispMO = null;
            this.m_uniqMO = default(SMOUniqueFilter);
            if ((this.m_initalized == ((bool)(true)))) {
                this.m_discriminator = ((bool)(info.GetValue("m_discriminator", typeof(bool))));
                if ((this.m_discriminator == matchValue)) {
                    this.m_dispMO = ((string)(info.GetValue("m_dispMO", typeof(string))));
                }
                else {
                    if ((this.m_discriminator == ((bool)(false)))) {
                        this.m_uniqMO = ((SMOUniqueFilter)(info.GetValue("m_uniqMO", typeof(SMOUniqueFilter))));
                    }
                }
            }
        }
    }
}

/*
 * Maps the tGAMObjectSearch IDL union to a struct that holds at most one active array of search
 * results, chosen by an eSearchObject discriminator. Each of the four setters stores its array,
 * sets the matching discriminator and marks the union initialized. Each getter throws
 * BAD_OPERATION unless the union is initialized and the discriminator matches. SetDefault covers
 * discriminator values that have no member. GetObjectData and the private constructor serialize
 * the initialized flag, the discriminator and only the active array.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop.Idl;

namespace tGAMObjectSearch {
	[Serializable]
	[StructLayout(LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/SearchResultSelector:1.0")]
	[IdlUnion]
	public struct SearchResultSelector : IIdlEntity, System.Runtime.Serialization.ISerializable {
		/// <summary>
		/// False in a default-constructed struct; only the setters and SetDefault set it, and
		/// nothing in this struct sets it back to false.
		/// </summary>
		private bool m_initalized;
		public bool IsInitalized {
			get {
				return this.m_initalized;
			}
		}
		/// <summary>
		/// Type used by GetFieldForDiscriminator to look up the private member fields by name.
		/// </summary>
		public static System.Type s_type = typeof(SearchResultSelector);
		
		private eSearchObject m_discriminator;
		
		public eSearchObject Discriminator {
			get {
				return this.m_discriminator;
			}
		}
		
		/// <summary>
		/// Lists the four discriminator values that carry data; SetDefault rejects exactly these.
		/// </summary>
		private static object[] GetCoveredDiscrValues() {
			object[] result;
			result = new object[4];
			result[0] = eSearchObject.SO_MN;
			result[1] = eSearchObject.SO_DC;
			result[2] = eSearchObject.SO_MOT;
			result[3] = eSearchObject.SO_MO;
			return result;
		}
		
		/// <summary>
		/// Setting another member does not clear this array. After SetOQRL_MN and then SetOQRL_DC,
		/// the MN data stays in the struct but cannot be reached through a getter and is not
		/// serialized.
		/// </summary>
		[IdlSequence(0L)]
		private SMNSearchResult[] m_OQRL_MN;
		
		[return: IdlSequence(0L)]
		public SMNSearchResult[] GetOQRL_MN() {
			// Checked before the discriminator so that a struct never set fails whatever value its
			// default discriminator holds; both failures use minor code 0x22.
			if (m_initalized != true) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			if (this.m_discriminator != eSearchObject.SO_MN) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			return this.m_OQRL_MN;
		}
		/// <summary>
		/// Stores the array as given, null included; setting the discriminator here is what lets
		/// GetOQRL_MN succeed afterwards.
		/// </summary>
		public void SetOQRL_MN([IdlSequence(0L)] SMNSearchResult[] val) {
			this.m_initalized = true;
			this.m_OQRL_MN = val;
			this.m_discriminator = eSearchObject.SO_MN;
		}
		
		[IdlSequence(0L)]
		private SDCSearchResult[] m_OQRL_DC;
		
		[return: IdlSequence(0L)]
		public SDCSearchResult[] GetOQRL_DC() {
			if (m_initalized != true) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			if (this.m_discriminator != eSearchObject.SO_DC) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			return this.m_OQRL_DC;
		}
		public void SetOQRL_DC([IdlSequence(0L)] SDCSearchResult[] val) {
			this.m_initalized = true;
			this.m_OQRL_DC = val;
			this.m_discriminator = eSearchObject.SO_DC;
		}
		
		[IdlSequence(0L)]
		private SMOTSearchResult[] m_OQRL_MOT;
		
		[return: IdlSequence(0L)]
		public SMOTSearchResult[] GetOQRL_MOT() {
			if (m_initalized != true) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			if (this.m_discriminator != eSearchObject.SO_MOT) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			return this.m_OQRL_MOT;
		}
		public void SetOQRL_MOT([IdlSequence(0L)] SMOTSearchResult[] val) {
			this.m_initalized = true;
			this.m_OQRL_MOT = val;
			this.m_discriminator = eSearchObject.SO_MOT;
		}
		
		[IdlSequence(0L)]
		private SMOSearchResult[] m_OQRL_MO;
		
		[return: IdlSequence(0L)]
		public SMOSearchResult[] GetOQRL_MO() {
			if (m_initalized != true) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			if (this.m_discriminator != eSearchObject.SO_MO) {
				throw new omg.org.CORBA.BAD_OPERATION(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
			}
			return this.m_OQRL_MO;
		}
		public void SetOQRL_MO([IdlSequence(0L)] SMOSearchResult[] val) {
			this.m_initalized = true;
			this.m_OQRL_MO = val;
			this.m_discriminator = eSearchObject.SO_MO;
		}
		
		/// <summary>
		/// For discriminator values outside the four covered ones, marks the union initialized with
		/// no member data. Any covered value throws BAD_PARAM, because those cases need their array
		/// through the matching setter.
		/// </summary>
		public void SetDefault(eSearchObject discrVal) {
			this.m_initalized = true;
			this.m_discriminator = discrVal;
			switch (m_discriminator) {
				case eSearchObject.SO_MN:
				case eSearchObject.SO_DC:
				case eSearchObject.SO_MOT:
				case eSearchObject.SO_MO: {
					throw new omg.org.CORBA.BAD_PARAM(0x22, omg.org.CORBA.CompletionStatus.Completed_MayBe);
				}
				default: {
					break;
				}
			}
		}
		
		/// <summary>
		/// Returns the private field behind a discriminator. The names must match the field
		/// declarations exactly, because a mismatch makes GetField return null. Uncovered values
		/// also yield null, matching the default branch.
		/// </summary>
		private static System.Reflection.FieldInfo GetFieldForDiscriminator(eSearchObject discrVal) {
			System.Reflection.FieldInfo result;
			switch (discrVal) {
				case eSearchObject.SO_MN: {
					result = s_type.GetField("m_OQRL_MN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					break;
				}
				case eSearchObject.SO_DC: {
					result = s_type.GetField("m_OQRL_DC", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					break;
				}
				case eSearchObject.SO_MOT: {
					result = s_type.GetField("m_OQRL_MOT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					break;
				}
				case eSearchObject.SO_MO: {
					result = s_type.GetField("m_OQRL_MO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					break;
				}
				default: {
					result = null;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// The union has no default member, so there is no field to return.
		/// </summary>
		private static System.Reflection.FieldInfo GetDefaultField() {
			return null;
		}

		/// <summary>
		/// Always writes m_initalized. Only when it is true does it write the discriminator and
		/// then the active array, so a union set through SetDefault stores just the discriminator.
		/// </summary>
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			info.AddValue("m_initalized", m_initalized, typeof(bool));
			if (m_initalized) {
				info.AddValue("m_discriminator", m_discriminator, typeof(tGAMObjectSearch.eSearchObject));
				switch (m_discriminator) {
					case eSearchObject.SO_MN: {
						info.AddValue("m_OQRL_MN", m_OQRL_MN, typeof(tGAMObjectSearch.SMNSearchResult[]));
						break;
					}
					case eSearchObject.SO_DC: {
						info.AddValue("m_OQRL_DC", m_OQRL_DC, typeof(tGAMObjectSearch.SDCSearchResult[]));
						break;
					}
					case eSearchObject.SO_MOT: {
						info.AddValue("m_OQRL_MOT", m_OQRL_MOT, typeof(tGAMObjectSearch.SMOTSearchResult[]));
						break;
					}
					case eSearchObject.SO_MO: {
						info.AddValue("m_OQRL_MO", m_OQRL_MO, typeof(tGAMObjectSearch.SMOSearchResult[]));
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Reads the same keys GetObjectData writes, so key names and switch cases must stay in
		/// step with it. Chaining to this() starts every field at its default, which leaves the
		/// inactive arrays null.
		/// </summary>
		private SearchResultSelector(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
			m_initalized = (bool)info.GetValue("m_initalized", typeof(bool));
			if (m_initalized) {
				m_discriminator = (tGAMObjectSearch.eSearchObject)info.GetValue("m_discriminator", typeof(tGAMObjectSearch.eSearchObject));
				switch (m_discriminator) {
					case eSearchObject.SO_MN: {
						m_OQRL_MN = (tGAMObjectSearch.SMNSearchResult[])info.GetValue("m_OQRL_MN", typeof(tGAMObjectSearch.SMNSearchResult[]));
						break;
					}
					case eSearchObject.SO_DC: {
						m_OQRL_DC = (tGAMObjectSearch.SDCSearchResult[])info.GetValue("m_OQRL_DC", typeof(tGAMObjectSearch.SDCSearchResult[]));
						break;
					}
					case eSearchObject.SO_MOT: {
						m_OQRL_MOT = (tGAMObjectSearch.SMOTSearchResult[])info.GetValue("m_OQRL_MOT", typeof(tGAMObjectSearch.SMOTSearchResult[]));
						break;
					}
					case eSearchObject.SO_MO: {
						m_OQRL_MO = (tGAMObjectSearch.SMOSearchResult[])info.GetValue("m_OQRL_MO", typeof(tGAMObjectSearch.SMOSearchResult[]));
						break;
					}
				}
			}
		}
	} // SearchResultSelector

} // tGAMObjectSearch

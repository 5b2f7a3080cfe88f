/*
 * Exception carrying an ACReturn that describes an IDM failure; it is built from an existing
 * ACReturn or a bare IDMRetCode and is deserialized through the protected serialization
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Resources;

using Zalvarex.Utils.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Misc;

namespace Zalvarex.Idm.Appcon.ACException {
    /// <summary>
    /// IDM return Exception.
    /// </summary>
    [Serializable]
    public class IdmReturnException : ACExceptionBase {
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="retCode">acreturn object</param>
        public IdmReturnException(ACReturn retCode) : base(retCode) {}

        /// <summary>
        /// Wraps the code in the internal IDMReturn, which tags it with ACRetCode.Idm, so callers
        /// can throw from an enum value alone.
        /// </summary>
        public IdmReturnException(IDMRetCode retCode) : base(new IDMReturn(retCode)) { }

        #region Serialization
        /// <summary>
        /// deserialize
        /// </summary>
        protected IdmReturnException(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
    } // IDMReturnException

} // namespace Zalvarex.Idm.Appcon.ACException

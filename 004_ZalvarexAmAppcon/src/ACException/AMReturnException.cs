/*
 * Exception that carries an ACReturn. The AMRetCode constructor first wraps the code in an
 * AMReturn. The protected constructor lets the base rebuild the exception from serialized data.
 * ManagedObject and ManagedObjectType throw it when a server call fails during construction.
 */
using System;
using System.Runtime.Serialization;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Appcon.ACException;
using IfAppConEx = Zalvarex.Am.Appcon.ACException;
using IfAppConRx = Zalvarex.Am.AppConStrings;

namespace Zalvarex.Am.Appcon.ACException
{
    [Serializable]
    class AmReturnException : ACExceptionBase
    {
        public AmReturnException(ACReturn retCode) : base(retCode) { }

        public AmReturnException(AMRetCode retCode): base(new AMReturn(retCode)) { }

#region ISerializable Members

        protected AmReturnException(SerializationInfo info,
                                    StreamingContext context) : base(info, context) { }
#endregion ISerializable Members

    }
}

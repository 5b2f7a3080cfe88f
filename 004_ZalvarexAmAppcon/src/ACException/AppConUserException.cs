/*
 * Public exception that the event queries throw when a query returns an error. It carries the
 * ACReturn, or it wraps an AMRetCode in an AMReturn first.
 */
using System;
using System.Runtime.Serialization;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Appcon.ACException;

namespace Zalvarex.Am.Appcon.ACException
{
    [Serializable]
    public class AppConUserException : ACExceptionBase
    {
        public AppConUserException(ACReturn retCode) : base(retCode) { }

        public AppConUserException(AMRetCode retCode) : base(new AMReturn(retCode)) { }

#region ISerializable Members

        protected AppConUserException(SerializationInfo info,
                                      StreamingContext context) : base(info, context) { }
#endregion ISerializable Members

    }
}

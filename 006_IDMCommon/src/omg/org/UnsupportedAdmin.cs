/*
 * Defines a CORBA user exception that carries an unbounded PropertyError sequence. IIOP sends it
 * through the ordered field, and a paired save and restore carries it through .NET serialization.
 */
using System;
using System.Runtime.Serialization;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop;

namespace omg.org {
namespace CosNotification {
  [Serializable, RepositoryID("IDL:omg.org/CosNotification/UnsupportedAdmin:1.0")]
  [ExplicitSerializationOrdered]
  public class UnsupportedAdmin : AbstractUserException, IIdlEntity {

    [ExplicitSerializationOrderNr(0)]
    [IdlSequence(0)]
    public  PropertyError[] admin_err;

    /// <summary>
    /// Saves admin_err under the key admin_err. The protected constructor must read it back with
    /// that same key and type, or deserialization loses it.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      info.AddValue("admin_err", admin_err, typeof(PropertyError[]));
    }

    #region Constructors
    protected UnsupportedAdmin(SerializationInfo info, StreamingContext context) : base(info, context) {
      this.admin_err = (PropertyError[]) info.GetValue("admin_err", typeof(PropertyError[]));
    }
    public UnsupportedAdmin() : base() {
    }
    #endregion Constructors
  }
}
}

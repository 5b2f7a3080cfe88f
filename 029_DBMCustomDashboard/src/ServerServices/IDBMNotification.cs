/*
 * Callback interface whose single operation accepts an OMG CosNotification StructuredEvent and
 * returns nothing.
 */
namespace ServerServices{
using Ch.Elca.Iiop.Idl;


[InterfaceType(IdlTypeInterface.ConcreteInterface)]
[RepositoryID("IDL:ServerServices/IDBMNotification:1.0")]
public interface IDBMNotification : Ch.Elca.Iiop.Idl.IIdlEntity {
    

    /**
     * @idl Operation <p>    <code>notification</code>    </p>
    */
    [FromIdlName("notification")]
    void notification(omg.org.CosNotification.StructuredEvent sStructuredEvent);
}

}

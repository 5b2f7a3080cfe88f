/*
 * Holds two IDL integer constants as IIOP.NET constant classes, each sealed with a private
 * constructor so that only its 32-bit ConstVal, 0 or 1, is usable.
 */
namespace tGAMObjectSearch
{
  /// <summary>
  /// The repository ID binds this constant to its IDL name.
  /// </summary>
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_OBJ_NO:1.0")]
  public sealed class OQT_ORDER_BY_OBJ_NO : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 0;
    private OQT_ORDER_BY_OBJ_NO()
    {
    }
  }

  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGAMObjectSearch/OQT_ORDER_BY_UUID:1.0")]
  public sealed class OQT_ORDER_BY_UUID : Ch.Elca.Iiop.Idl.IIdlEntity
  {
    public const System.Int32 ConstVal = 1;
    private OQT_ORDER_BY_UUID()
    {
    }
  }

}

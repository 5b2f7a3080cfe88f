/*
 * Concrete user type that ConvertObject creates; it adds nothing to AbstractSbUser.
 */
namespace TELVAVEL.WMDL.SB
{
    class SbUser : AbstractSbUser
    {
    }
}
